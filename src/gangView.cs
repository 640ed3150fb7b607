using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// Gang View window. The callers only create and show it, so it holds nothing else.
    /// </summary>
    public class gangView : Form
    {
        public gangView()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // gangView
            // 
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(480, 320);
            this.ForeColor = Color.DarkGray;
            this.Name = "gangView";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Gang View";
            this.ResumeLayout(false);
        }
    }
}
