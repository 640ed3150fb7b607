/*
 * A borderless window, hidden from the taskbar, that shows only the orange title centred on a dark
 * background at the centre of the screen.
 */
using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// The start-up splash, shown by the queue window and closed by its timerSplash.
    /// </summary>
    public class Splash : Form
    {
        private Label labelTitle;

        public Splash()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Dock = DockStyle.Fill;
            this.labelTitle.Font = new Font("Verdana", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = Color.DarkOrange;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "V6";
            this.labelTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Splash
            // 
            this.BackColor = Color.FromArgb(25, 25, 30);
            this.ClientSize = new Size(400, 220);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
