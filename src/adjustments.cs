/*
 * Sends each saturation, brightness and output-range change to the owning formPlayer through
 * remoteMPV as soon as it happens. labelSpeed and textBoxXY have no handlers and only show what
 * other code writes into them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// The player's picture adjustments: saturation and brightness that the player hands to mpv,
    /// the output range (radioButton1 full, radioButton2 limited), the playback speed and the
    /// cursor position over the picture.
    /// </summary>
    public class adjustments : Form
    {
        public Label labelSpeed;
        public RadioButton radioButton1;
        public RadioButton radioButton2;
        public TextBox textBoxBright;
        public TextBox textBoxSat;
        public TextBox textBoxXY;
        private Label label1;
        private Label label2;

        public adjustments()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The owner keeps this one instance and shows it again, so closing only hides it.
        /// </summary>
        private void adjustments_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }

        // Each change goes to the player's mpv as it is made, as the player's file open sends them.
        private void textBoxSat_TextChanged(object sender, EventArgs e)
        {
            (Owner as formPlayer)?.remoteMPV("saturation", textBoxSat.Text);
        }

        /// <summary>
        /// With no formPlayer owner, the null-conditional call does nothing. InitializeComponent
        /// sets Text to "0" before attaching these handlers, so building the form sends nothing.
        /// </summary>
        private void textBoxBright_TextChanged(object sender, EventArgs e)
        {
            (Owner as formPlayer)?.remoteMPV("brightness", textBoxBright.Text);
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both buttons when the choice moves, once for the button
            // being cleared and once for the one being set. Acting only on the checked one sends
            // one command per switch: clicking radioButton2 sends "limited" a single time.
            if (((RadioButton)sender).Checked)
                (Owner as formPlayer)?.remoteMPV("video-output-levels", sender == radioButton1 ? "full" : "limited");
        }

        private void InitializeComponent()
        {
            this.labelSpeed = new Label();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.textBoxBright = new TextBox();
            this.textBoxSat = new TextBox();
            this.textBoxXY = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Saturation";
            // 
            // textBoxSat
            // 
            this.textBoxSat.Location = new Point(90, 12);
            this.textBoxSat.Name = "textBoxSat";
            this.textBoxSat.Size = new Size(60, 20);
            this.textBoxSat.Text = "0";
            this.textBoxSat.TextChanged += new EventHandler(this.textBoxSat_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Brightness";
            // 
            // textBoxBright
            // 
            this.textBoxBright.Location = new Point(90, 38);
            this.textBoxBright.Name = "textBoxBright";
            this.textBoxBright.Size = new Size(60, 20);
            this.textBoxBright.Text = "0";
            this.textBoxBright.TextChanged += new EventHandler(this.textBoxBright_TextChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(12, 68);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "Full range";
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(110, 68);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "Limited (709)";
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            // 
            // labelSpeed
            // 
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.Location = new Point(12, 98);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.Text = "Normal";
            // 
            // textBoxXY
            // 
            this.textBoxXY.Location = new Point(110, 95);
            this.textBoxXY.Name = "textBoxXY";
            this.textBoxXY.ReadOnly = true;
            this.textBoxXY.Size = new Size(120, 20);
            // 
            // adjustments
            // 
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(250, 128);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxSat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxBright);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.labelSpeed);
            this.Controls.Add(this.textBoxXY);
            this.ForeColor = Color.DarkGray;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "adjustments";
            this.FormClosing += new FormClosingEventHandler(this.adjustments_FormClosing);
            this.Text = "Adjustments";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
