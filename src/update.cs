/*
 * A fixed tool window, centered on its parent, with a label and two buttons; only Okay is wired
 * here, and it closes the form, while Download has no handler attached in this class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// The answer of the update check: the queue window fills the text and buttons for an
    /// up-to-date, major or maintenance result.
    /// </summary>
    public class update : Form
    {
        public int majorUpdate;
        public Label labelUpdate;
        public Button buttonDL;
        public Button button9;

        public update()
        {
            InitializeComponent();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.labelUpdate = new Label();
            this.buttonDL = new Button();
            this.button9 = new Button();
            this.SuspendLayout();
            // 
            // labelUpdate
            // 
            this.labelUpdate.Location = new Point(12, 14);
            this.labelUpdate.Name = "labelUpdate";
            this.labelUpdate.Size = new Size(336, 40);
            // 
            // buttonDL
            // 
            this.buttonDL.Location = new Point(148, 62);
            this.buttonDL.Name = "buttonDL";
            this.buttonDL.Size = new Size(95, 24);
            this.buttonDL.Text = "Download";
            // 
            // button9
            // 
            this.button9.Location = new Point(253, 62);
            this.button9.Name = "button9";
            this.button9.Size = new Size(95, 24);
            this.button9.Text = "Okay";
            this.button9.Click += new EventHandler(this.button9_Click);
            // 
            // update
            // 
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(360, 96);
            this.Controls.Add(this.labelUpdate);
            this.Controls.Add(this.buttonDL);
            this.Controls.Add(this.button9);
            this.ForeColor = Color.DarkGray;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "update";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Update";
            this.ResumeLayout(false);
        }
    }
}
