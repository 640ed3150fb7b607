using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// About window. The callers only create and show it, so it holds nothing else.
    /// </summary>
    public class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AboutBox1
            // 
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(480, 320);
            this.ForeColor = Color.DarkGray;
            this.Name = "AboutBox1";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
