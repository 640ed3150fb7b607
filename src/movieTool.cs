using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// Media Merge window. The callers only create and show it, so it holds nothing else.
    /// </summary>
    public class movieTool : Form
    {
        public movieTool()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // movieTool
            // 
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(480, 320);
            this.ForeColor = Color.DarkGray;
            this.Name = "movieTool";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Media Merge";
            this.ResumeLayout(false);
        }
    }
}
