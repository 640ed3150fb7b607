using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// Audio Scope window. The callers only create and show it, so it holds nothing else.
    /// </summary>
    public class AudioScope : Form
    {
        public AudioScope(string audioFile)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AudioScope
            // 
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(480, 320);
            this.ForeColor = Color.DarkGray;
            this.Name = "AudioScope";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Audio Scope";
            this.ResumeLayout(false);
        }
    }
}
