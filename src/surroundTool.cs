using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// Audio Surround Tool window. The callers only create and show it, so it holds nothing else.
    /// </summary>
    public class surroundTool : Form
    {
        public surroundTool()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // surroundTool
            // 
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(480, 320);
            this.ForeColor = Color.DarkGray;
            this.Name = "surroundTool";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Audio Surround Tool";
            this.ResumeLayout(false);
        }
    }
}
