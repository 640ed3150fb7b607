using System;
using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// Preferences: overwrite without asking, the copyright written into renders, SRT output and
    /// the log folder. The converter finds this window as "UIPrefs"; the queue window stores the
    /// values in Settings when it closes.
    /// </summary>
    public class UIprefs : Form
    {
        public CheckBox checkBoxOverwrite;
        public CheckBox checkBoxSRT;
        public TextBox textBoxCopyright;
        public TextBox textBoxLogDir;
        private Label label1;
        private Label label2;
        private Label labelX;
        private FolderBrowserDialog folderBrowserDialog1;

        public UIprefs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The queue window keeps this one instance and shows it again, so closing only hides it.
        /// </summary>
        private void UIprefs_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as application exit or system shutdown, pass through, so
            // this window never blocks the program from ending.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }

        private void labelX_Click(object sender, EventArgs e)
        {
            // The form has no border, so this "x" label is its only close control.
            Hide();
        }

        private void checkBoxSRT_CheckedChanged(object sender, EventArgs e)
        {
            // srtOn is an int setting, so the tick becomes 1 or 0.
            V6.Properties.Settings.Default.srtOn = checkBoxSRT.Checked ? 1 : 0;
        }

        private void textBoxCopyright_TextChanged(object sender, EventArgs e)
        {
            V6.Properties.Settings.Default.copyright = textBoxCopyright.Text;
        }

        /// <summary>
        /// The chosen folder becomes the queue window's log folder, which it saves on close.
        /// </summary>
        private void textBoxLogDir_MouseUp(object sender, MouseEventArgs e)
        {
            // The dialog opens at the current folder. On cancel, both the text box and the queue
            // window's value stay as they were.
            folderBrowserDialog1.SelectedPath = textBoxLogDir.Text;
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK) return;
            textBoxLogDir.Text = folderBrowserDialog1.SelectedPath;
            ((MainQ)Application.OpenForms["MainQ"]).logFileDir = textBoxLogDir.Text;
        }

        private void InitializeComponent()
        {
            this.checkBoxOverwrite = new CheckBox();
            this.checkBoxSRT = new CheckBox();
            this.textBoxCopyright = new TextBox();
            this.textBoxLogDir = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.labelX = new Label();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Location = new Point(400, 3);
            this.labelX.Name = "labelX";
            this.labelX.Text = "x";
            this.labelX.Click += new EventHandler(this.labelX_Click);
            // 
            // checkBoxOverwrite
            // 
            this.checkBoxOverwrite.AutoSize = true;
            this.checkBoxOverwrite.Location = new Point(14, 24);
            this.checkBoxOverwrite.Name = "checkBoxOverwrite";
            this.checkBoxOverwrite.Text = "Overwrite existing renders without asking";
            // 
            // checkBoxSRT
            // 
            this.checkBoxSRT.AutoSize = true;
            this.checkBoxSRT.Location = new Point(14, 50);
            this.checkBoxSRT.Name = "checkBoxSRT";
            this.checkBoxSRT.Text = "Write SRT subtitles";
            this.checkBoxSRT.CheckedChanged += new EventHandler(this.checkBoxSRT_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(14, 82);
            this.label1.Name = "label1";
            this.label1.Text = "Copyright";
            // 
            // textBoxCopyright
            // 
            this.textBoxCopyright.Location = new Point(90, 79);
            this.textBoxCopyright.Name = "textBoxCopyright";
            this.textBoxCopyright.Size = new Size(320, 20);
            this.textBoxCopyright.TextChanged += new EventHandler(this.textBoxCopyright_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 110);
            this.label2.Name = "label2";
            this.label2.Text = "Log folder";
            // 
            // textBoxLogDir
            // 
            this.textBoxLogDir.Location = new Point(90, 107);
            this.textBoxLogDir.Name = "textBoxLogDir";
            this.textBoxLogDir.ReadOnly = true;
            this.textBoxLogDir.Size = new Size(320, 20);
            // MouseUp, not Click: Mono's TextBox raises no Click for a mouse click.
            this.textBoxLogDir.MouseUp += new MouseEventHandler(this.textBoxLogDir_MouseUp);
            // 
            // UIprefs
            // 
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(420, 140);
            this.Controls.Add(this.labelX);
            this.Controls.Add(this.checkBoxOverwrite);
            this.Controls.Add(this.checkBoxSRT);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCopyright);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxLogDir);
            this.ForeColor = Color.DarkGray;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "UIPrefs";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Preferences";
            this.FormClosing += new FormClosingEventHandler(this.UIprefs_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
