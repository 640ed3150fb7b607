using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// EDL window. The callers only create and show it, so it holds nothing else.
    /// </summary>
    public class FormEDL : Form
    {
        public FormEDL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The owner keeps this one instance and shows it again, so closing only hides it.
        /// </summary>
        private void FormEDL_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormEDL
            // 
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(480, 320);
            this.ForeColor = Color.DarkGray;
            this.Name = "FormEDL";
            this.FormClosing += new FormClosingEventHandler(this.FormEDL_FormClosing);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "EDL";
            this.ResumeLayout(false);
        }
    }
}
