using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// The subtitle strip the player lays along its lower edge. The player hands it the in and
    /// out timecodes of the marked range and resets its line counter when a clip opens.
    /// </summary>
    public class subtitles : Form
    {
        public string inTC;
        public string outTC;
        public int listCounter;

        public subtitles()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // subtitles
            // 
            this.BackColor = Color.FromArgb(25, 25, 30);
            this.ClientSize = new Size(640, 96);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "subtitles";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Subtitles";
            this.ResumeLayout(false);
        }
    }
}
