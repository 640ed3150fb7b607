/*
 * Shows probe text read-only in a fixed-width, non-wrapping box with both scroll bars, so column
 * alignment survives.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace V6
{
    /// <summary>
    /// Shows the text a probe tool printed about a clip (mediainfo, exiftool or ffmpeg's stderr),
    /// titled with the clip's file name.
    /// </summary>
    public class FormClipInfo : Form
    {
        private TextBox textBoxInfo;

        public FormClipInfo(string info, string file)
        {
            InitializeComponent();
            textBoxInfo.Text = info;
            // A null file keeps the default title Clip Info.
            if (file != null) Text = Path.GetFileName(file);
        }

        private void InitializeComponent()
        {
            this.textBoxInfo = new TextBox();
            this.SuspendLayout();
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.BackColor = Color.FromArgb(25, 25, 30);
            this.textBoxInfo.Dock = DockStyle.Fill;
            this.textBoxInfo.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxInfo.ForeColor = Color.DarkGray;
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.ReadOnly = true;
            this.textBoxInfo.ScrollBars = ScrollBars.Both;
            this.textBoxInfo.WordWrap = false;
            // 
            // FormClipInfo
            // 
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.textBoxInfo);
            this.Name = "FormClipInfo";
            this.Text = "Clip Info";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
