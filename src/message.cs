/*
 * Shows a small borderless note that stays out of the taskbar, with the label filling the form;
 * StartPosition is Manual, so the caller places it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// A small borderless note that the player windows place over themselves. Enabling
    /// timerVanish hides it again.
    /// </summary>
    public class message : Form
    {
        private IContainer components;
        public Label labelMessage;
        public Timer timerVanish;

        public message()
        {
            InitializeComponent();
        }

        private void timerVanish_Tick(object sender, EventArgs e)
        {
            // Turning the timer off before hiding means each enable gives one hide, 1500 ms later,
            // rather than a repeating tick.
            timerVanish.Enabled = false;
            Hide();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelMessage = new Label();
            this.timerVanish = new Timer(this.components);
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Dock = DockStyle.Fill;
            this.labelMessage.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.ForeColor = Color.White;
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // timerVanish
            // 
            this.timerVanish.Interval = 1500;
            this.timerVanish.Tick += new EventHandler(this.timerVanish_Tick);
            // 
            // message
            // 
            this.BackColor = Color.FromArgb(25, 25, 30);
            this.ClientSize = new Size(260, 36);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "message";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
