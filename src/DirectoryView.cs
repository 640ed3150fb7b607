/*
 * Lets the user browse drives and folders in a lazily filled tree and pick one. The constructor
 * adds one root node per logical drive, and expanding a node swaps its placeholder for its
 * subfolders. Selecting a node copies its full path, held in Tag, into the path box. OK hands that
 * path back and closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// A folder picker. Mode 1 leaves the chosen folder in the open Converter's textBoxRootDir,
    /// which getRootDir reads once the dialog closes.
    /// </summary>
    public class DirectoryView : Form
    {
        private int mode;
        private TreeView treeView1;
        private TextBox textBoxPath;
        private Button buttonOK;

        public DirectoryView(int mode)
        {
            InitializeComponent();
            this.mode = mode;
            // Each drive root gets a placeholder child, so its contents are listed only when it is
            // expanded.
            foreach (string drive in Directory.GetLogicalDrives()) treeView1.Nodes.Add(folderNode(drive));
        }

        // A folder node carries one empty child until it is expanded, so the plus sign shows.
        private static TreeNode folderNode(string path)
        {
            // For a drive root such as C:\ the trimmed name is empty, so the whole path is shown;
            // for C:\Video\Clips the label is Clips.
            TreeNode node = new TreeNode(Path.GetFileName(path.TrimEnd('\\', '/')) == "" ? path : Path.GetFileName(path.TrimEnd('\\', '/')));
            node.Tag = path;
            node.Nodes.Add("");
            return node;
        }

        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Clearing drops the placeholder and any earlier children, so every expansion relists
            // the folder; if listing throws (for example access denied) the node stays empty.
            e.Node.Nodes.Clear();
            try
            {
                foreach (string dir in Directory.GetDirectories((string)e.Node.Tag)) e.Node.Nodes.Add(folderNode(dir));
            }
            catch { }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            textBoxPath.Text = (string)e.Node.Tag;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Typed text is accepted as well as a selection; nothing is written unless it names an
            // existing folder, and mode 1 needs a Converter as Owner.
            if (mode == 1 && Directory.Exists(textBoxPath.Text))
                ((Converter)Owner).textBoxRootDir.Text = textBoxPath.Text;
            Close();
        }

        private void InitializeComponent()
        {
            this.treeView1 = new TreeView();
            this.textBoxPath = new TextBox();
            this.buttonOK = new Button();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeView1.BackColor = Color.FromArgb(25, 25, 30);
            this.treeView1.ForeColor = Color.DarkGray;
            this.treeView1.Location = new Point(8, 8);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new Size(384, 320);
            this.treeView1.BeforeExpand += new TreeViewCancelEventHandler(this.treeView1_BeforeExpand);
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // textBoxPath
            // 
            this.textBoxPath.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxPath.Location = new Point(8, 338);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new Size(296, 20);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.Location = new Point(312, 336);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(80, 24);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // DirectoryView
            // 
            this.AcceptButton = this.buttonOK;
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(400, 368);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.textBoxPath);
            this.Controls.Add(this.buttonOK);
            this.ForeColor = Color.DarkGray;
            this.Name = "DirectoryView";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Choose Folder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
