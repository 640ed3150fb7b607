using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// EXIF Data window. The callers only create and show it, so it holds nothing else.
    /// </summary>
    public class ExifData : Form
    {
        public ExifData()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ExifData
            // 
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(480, 320);
            this.ForeColor = Color.DarkGray;
            this.Name = "ExifData";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "EXIF Data";
            this.ResumeLayout(false);
        }
    }
}
