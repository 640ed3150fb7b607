/*
 * Lays out two matching rows, each a track bar from 0 to 100, a small grey panel and two labels
 * starting at "0". All of them are public for the owner to drive, and a user close only hides the
 * window.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// The level meter window: a track bar, a colour panel and two value labels per channel,
    /// which the queue window resets when a clip stops.
    /// </summary>
    public class VU : Form
    {
        public TrackBar trackBar1;
        public TrackBar trackBar2;
        public Panel panelL;
        public Panel panelR;
        public Label labelLeft;
        public Label labelRight;
        public Label labelLP;
        public Label labelRP;

        public VU()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The queue window keeps this one instance and shows it again, so closing only hides it.
        /// </summary>
        private void VU_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Non-user closes, such as application exit, pass through so shutdown is not blocked.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }

        private void InitializeComponent()
        {
            this.trackBar1 = new TrackBar();
            this.trackBar2 = new TrackBar();
            this.panelL = new Panel();
            this.panelR = new Panel();
            this.labelLeft = new Label();
            this.labelRight = new Label();
            this.labelLP = new Label();
            this.labelRP = new Label();
            ((ISupportInitialize)(this.trackBar1)).BeginInit();
            ((ISupportInitialize)(this.trackBar2)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new Point(12, 12);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new Size(260, 45);
            this.trackBar1.TickStyle = TickStyle.None;
            // 
            // panelL
            // 
            this.panelL.BackColor = Color.DimGray;
            this.panelL.Location = new Point(280, 14);
            this.panelL.Name = "panelL";
            this.panelL.Size = new Size(16, 16);
            // 
            // labelLeft
            // 
            this.labelLeft.Location = new Point(304, 14);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new Size(40, 16);
            this.labelLeft.Text = "0";
            // 
            // labelLP
            // 
            this.labelLP.Location = new Point(350, 14);
            this.labelLP.Name = "labelLP";
            this.labelLP.Size = new Size(40, 16);
            this.labelLP.Text = "0";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new Point(12, 52);
            this.trackBar2.Maximum = 100;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new Size(260, 45);
            this.trackBar2.TickStyle = TickStyle.None;
            // 
            // panelR
            // 
            this.panelR.BackColor = Color.DimGray;
            this.panelR.Location = new Point(280, 54);
            this.panelR.Name = "panelR";
            this.panelR.Size = new Size(16, 16);
            // 
            // labelRight
            // 
            this.labelRight.Location = new Point(304, 54);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new Size(40, 16);
            this.labelRight.Text = "0";
            // 
            // labelRP
            // 
            this.labelRP.Location = new Point(350, 54);
            this.labelRP.Name = "labelRP";
            this.labelRP.Size = new Size(40, 16);
            this.labelRP.Text = "0";
            // 
            // VU
            // 
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(400, 92);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.panelL);
            this.Controls.Add(this.labelLeft);
            this.Controls.Add(this.labelLP);
            this.Controls.Add(this.trackBar2);
            this.Controls.Add(this.panelR);
            this.Controls.Add(this.labelRight);
            this.Controls.Add(this.labelRP);
            this.ForeColor = Color.DarkGray;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "VU";
            this.Text = "VU";
            this.FormClosing += new FormClosingEventHandler(this.VU_FormClosing);
            ((ISupportInitialize)(this.trackBar1)).EndInit();
            ((ISupportInitialize)(this.trackBar2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
