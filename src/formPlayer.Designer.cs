using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    public partial class formPlayer
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pictureBox1 = new PictureBox();
            this.panelAbout = new Panel();
            this.logoPictureBox = new PictureBox();
            this.label7 = new Label();
            this.labelVer = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.labelPlus = new Label();
            this.labelFileName = new Label();
            this.labelCurrTime = new Label();
            this.panel5 = new Panel();
            this.label6 = new Label();
            this.labelSliceTime = new Label();
            this.labelDur = new Label();
            this.labelTime = new Label();
            this.labelRez1 = new Label();
            this.labelFPS1 = new Label();
            this.label15 = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label21 = new Label();
            this.labelMax = new Label();
            this.labelExit = new Label();
            this.trackBar1 = new TrackBar();
            this.panel2 = new Panel();
            this.buttonStop = new Button();
            this.buttonPlayPause = new Button();
            this.button5 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.button6 = new Button();
            this.panel1 = new Panel();
            this.textBoxHour = new TextBox();
            this.label30 = new Label();
            this.textBoxMin = new TextBox();
            this.label31 = new Label();
            this.textBoxSec = new TextBox();
            this.labelTCChar = new Label();
            this.textBoxFrames = new TextBox();
            this.panel4 = new Panel();
            this.label13 = new Label();
            this.label2 = new Label();
            this.label14 = new Label();
            this.label5 = new Label();
            this.textBoxFM = new TextBox();
            this.panelIn = new Panel();
            this.buttonIn = new Button();
            this.labelInTC = new Label();
            this.labelMarkIn = new Label();
            this.panelOut = new Panel();
            this.buttonOut = new Button();
            this.labelOutTC = new Label();
            this.labelMarkOut = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.checkBoxZoom = new CheckBox();
            this.checkBoxSub = new CheckBox();
            this.buttonDAR = new Button();
            this.labelDAR = new Label();
            this.buttonRotate = new Button();
            this.labelDegrees = new Label();
            this.button2 = new Button();
            this.panelVol = new Panel();
            this.button1 = new Button();
            this.label8 = new Label();
            this.labelVol = new Label();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.clipInfoToolStripMenuItem = new ToolStripMenuItem();
            this.exifDataToolStripMenuItem = new ToolStripMenuItem();
            this.audioLanguageToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem11 = new ToolStripMenuItem();
            this.toolStripMenuItem16 = new ToolStripMenuItem();
            this.toolStripMenuItem20 = new ToolStripMenuItem();
            this.toolStripMenuItem19 = new ToolStripMenuItem();
            this.mPVManuaToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem33 = new ToolStripMenuItem();
            this.toolStripMenuItem27 = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.contextMenuStripDAR = new ContextMenuStrip(this.components);
            this.toolStripMenuItem10 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem64 = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripMenuItem();
            this.toolStripMenuItem82 = new ToolStripMenuItem();
            this.toolStripMenuItem70 = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripMenuItem();
            this.contextMenuStripRotate = new ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripMenuItem13 = new ToolStripMenuItem();
            this.toolStripMenuItem23 = new ToolStripMenuItem();
            this.toolStripMenuItem14 = new ToolStripMenuItem();
            this.contextMenuStripCal = new ContextMenuStrip(this.components);
            this.toolStripMenuItem26 = new ToolStripMenuItem();
            this.toolStripMenuItem21 = new ToolStripMenuItem();
            this.toolStripMenuItem25 = new ToolStripMenuItem();
            this.toolStripMenuItem24 = new ToolStripMenuItem();
            this.toolStripMenuItem22 = new ToolStripMenuItem();
            this.toolStripMenuItem29 = new ToolStripMenuItem();
            this.toolStripMenuItem36 = new ToolStripMenuItem();
            this.toolStripMenuItem35 = new ToolStripMenuItem();
            this.toolStripMenuItem31 = new ToolStripMenuItem();
            this.toolStripMenuItem30 = new ToolStripMenuItem();
            this.toolStripMenuItem32 = new ToolStripMenuItem();
            this.contextMenuStripSubs = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem12 = new ToolStripMenuItem();
            this.toolStripMenuItem15 = new ToolStripMenuItem();
            this.toolStripMenuItem17 = new ToolStripMenuItem();
            this.toolStripMenuItem18 = new ToolStripMenuItem();
            this.toolStripMenuItem34 = new ToolStripMenuItem();
            this.toolStripMenuItem37 = new ToolStripMenuItem();
            this.contextMenuStripLang = new ContextMenuStrip(this.components);
            this.toolStripMenuItem38 = new ToolStripMenuItem();
            this.clearSelectionsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem39 = new ToolStripMenuItem();
            this.toolStripMenuItem40 = new ToolStripMenuItem();
            this.toolStripMenuItem41 = new ToolStripMenuItem();
            this.removeSelectedFromListToolStripMenuItem = new ToolStripMenuItem();
            this.openFileDialog1 = new OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerVanish = new System.Windows.Forms.Timer(this.components);
            this.timerDelay = new System.Windows.Forms.Timer(this.components);
            this.timerSplash = new System.Windows.Forms.Timer(this.components);
            this.timerHidePlus = new System.Windows.Forms.Timer(this.components);
            this.bwRender = new BackgroundWorker();
            this.toolTip1 = new ToolTip(this.components);
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelAbout.SuspendLayout();
            ((ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.trackBar1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelIn.SuspendLayout();
            this.panelOut.SuspendLayout();
            this.panelVol.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox1.BackColor = Color.Black;
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip2;
            this.pictureBox1.Location = new Point(2, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(1280, 720);
            this.pictureBox1.DragDrop += new DragEventHandler(this.pictureBox1_DragDrop);
            this.pictureBox1.DragEnter += new DragEventHandler(this.pictureBox1_DragEnter);
            this.pictureBox1.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // panelAbout
            // 
            this.panelAbout.Anchor = AnchorStyles.None;
            this.panelAbout.BackColor = Color.FromArgb(50, 50, 55);
            this.panelAbout.Controls.Add(this.logoPictureBox);
            this.panelAbout.Controls.Add(this.label7);
            this.panelAbout.Controls.Add(this.labelVer);
            this.panelAbout.Controls.Add(this.label9);
            this.panelAbout.Controls.Add(this.label10);
            this.panelAbout.Controls.Add(this.linkLabel1);
            this.panelAbout.Font = new Font("Verdana", 8.25F);
            this.panelAbout.Location = new Point(442, 280);
            this.panelAbout.Name = "panelAbout";
            this.panelAbout.Size = new Size(400, 180);
            this.panelAbout.MouseDown += new MouseEventHandler(this.panelAbout_MouseDown);
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.BackColor = Color.FromArgb(40, 40, 45);
            this.logoPictureBox.Location = new Point(20, 20);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new Size(64, 64);
            this.logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Verdana", 14.25F, FontStyle.Bold);
            this.label7.ForeColor = Color.DarkOrange;
            this.label7.Location = new Point(100, 20);
            this.label7.Name = "label7";
            this.label7.Text = "Player";
            // 
            // labelVer
            // 
            this.labelVer.AutoSize = true;
            this.labelVer.Location = new Point(102, 52);
            this.labelVer.Name = "labelVer";
            this.labelVer.Text = "Version";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(102, 72);
            this.label9.Name = "label9";
            this.label9.Text = "mpv video player";
            // 
            // label10
            // 
            this.label10.Location = new Point(20, 100);
            this.label10.Name = "label10";
            this.label10.Size = new Size(360, 40);
            this.label10.Text = "Right-click the picture for the menu (Open file...), or drop a file on the title or control bar.";
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = Color.DarkOrange;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkColor = Color.Silver;
            this.linkLabel1.Location = new Point(20, 150);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Text = "mpv.io";
            // 
            // labelPlus
            // 
            this.labelPlus.AutoSize = true;
            this.labelPlus.Font = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.labelPlus.ForeColor = Color.DarkOrange;
            this.labelPlus.Location = new Point(3, 3);
            this.labelPlus.Name = "labelPlus";
            this.labelPlus.Text = "+";
            this.labelPlus.Visible = false;
            // 
            // labelFileName
            // 
            this.labelFileName.AutoEllipsis = true;
            this.labelFileName.Font = new Font("Verdana", 8.25F);
            this.labelFileName.Location = new Point(18, 3);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new Size(440, 14);
            this.labelFileName.Text = "No file loaded";
            // 
            // labelCurrTime
            // 
            this.labelCurrTime.Anchor = AnchorStyles.Top;
            this.labelCurrTime.AutoSize = true;
            this.labelCurrTime.Font = new Font("Consolas", 9.75F, FontStyle.Bold);
            this.labelCurrTime.ForeColor = Color.DarkOrange;
            this.labelCurrTime.Location = new Point(560, 2);
            this.labelCurrTime.Name = "labelCurrTime";
            this.labelCurrTime.Text = "00:00:00:00";
            // 
            // panel5
            // 
            this.panel5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.labelSliceTime);
            this.panel5.Controls.Add(this.labelDur);
            this.panel5.Controls.Add(this.labelTime);
            this.panel5.Controls.Add(this.labelRez1);
            this.panel5.Controls.Add(this.labelFPS1);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Font = new Font("Verdana", 6.75F);
            this.panel5.Location = new Point(710, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(480, 16);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0, 2);
            this.label6.Name = "label6";
            this.label6.Text = "Slice";
            // 
            // labelSliceTime
            // 
            this.labelSliceTime.AutoSize = true;
            this.labelSliceTime.ForeColor = Color.White;
            this.labelSliceTime.Location = new Point(34, 2);
            this.labelSliceTime.Name = "labelSliceTime";
            this.labelSliceTime.Text = "00:00:00:00";
            // 
            // labelDur
            // 
            this.labelDur.AutoSize = true;
            this.labelDur.Location = new Point(120, 2);
            this.labelDur.Name = "labelDur";
            this.labelDur.Text = "00:00:00.00";
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new Point(200, 2);
            this.labelTime.Name = "labelTime";
            this.labelTime.Text = "0:0:0:0";
            // 
            // labelRez1
            // 
            this.labelRez1.AutoSize = true;
            this.labelRez1.Location = new Point(280, 2);
            this.labelRez1.Name = "labelRez1";
            this.labelRez1.Text = "0x0";
            // 
            // labelFPS1
            // 
            this.labelFPS1.AutoSize = true;
            this.labelFPS1.Location = new Point(350, 2);
            this.labelFPS1.Name = "labelFPS1";
            this.labelFPS1.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(390, 2);
            this.label15.Name = "label15";
            this.label15.Text = "fps";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "0";
            this.label1.Visible = false;
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "0";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "0";
            this.label4.Visible = false;
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Verdana", 6.75F);
            this.label21.ForeColor = Color.DimGray;
            this.label21.Location = new Point(1196, 4);
            this.label21.Name = "label21";
            this.label21.Text = "Player";
            // 
            // labelMax
            // 
            this.labelMax.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelMax.AutoSize = true;
            this.labelMax.Font = new Font("Webdings", 9F);
            this.labelMax.Location = new Point(1244, 2);
            this.labelMax.Name = "labelMax";
            this.labelMax.Text = "1";
            this.labelMax.Visible = false;
            // 
            // labelExit
            // 
            this.labelExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelExit.AutoSize = true;
            this.labelExit.Font = new Font("Verdana", 9F);
            this.labelExit.Location = new Point(1264, 1);
            this.labelExit.Name = "labelExit";
            this.labelExit.Text = "x";
            this.labelExit.Click += new EventHandler(this.labelExit_Click);
            this.labelExit.MouseEnter += new EventHandler(this.labelExit_MouseEnter);
            this.labelExit.MouseLeave += new EventHandler(this.labelExit_MouseLeave);
            // 
            // trackBar1
            // 
            this.trackBar1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.trackBar1.AutoSize = false;
            this.trackBar1.BackColor = Color.FromArgb(40, 40, 45);
            this.trackBar1.Location = new Point(2, 742);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new Size(1280, 24);
            this.trackBar1.TickStyle = TickStyle.None;
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel2.Controls.Add(this.buttonStop);
            this.panel2.Controls.Add(this.buttonPlayPause);
            this.panel2.Controls.Add(this.button5);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.button6);
            this.panel2.Font = new Font("Webdings", 12F);
            this.panel2.ForeColor = Color.White;
            this.panel2.Location = new Point(4, 770);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(186, 32);
            // 
            // buttonStop
            // 
            this.buttonStop.FlatStyle = FlatStyle.Flat;
            this.buttonStop.Location = new Point(0, 1);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new Size(30, 30);
            this.buttonStop.Text = "<";
            this.buttonStop.Click += new EventHandler(this.buttonStop_Click);
            // 
            // buttonPlayPause
            // 
            this.buttonPlayPause.FlatStyle = FlatStyle.Flat;
            this.buttonPlayPause.Location = new Point(31, 1);
            this.buttonPlayPause.Name = "buttonPlayPause";
            this.buttonPlayPause.Size = new Size(30, 30);
            this.buttonPlayPause.Text = "4";
            this.buttonPlayPause.Click += new EventHandler(this.buttonPlayPause_Click);
            // 
            // button5
            // 
            this.button5.FlatStyle = FlatStyle.Flat;
            this.button5.Location = new Point(62, 1);
            this.button5.Name = "button5";
            this.button5.Size = new Size(30, 30);
            this.button5.Text = "7";
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // button3
            // 
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Location = new Point(93, 1);
            this.button3.Name = "button3";
            this.button3.Size = new Size(30, 30);
            this.button3.Text = "9";
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Location = new Point(124, 1);
            this.button4.Name = "button4";
            this.button4.Size = new Size(30, 30);
            this.button4.Text = ":";
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button6
            // 
            this.button6.FlatStyle = FlatStyle.Flat;
            this.button6.Location = new Point(155, 1);
            this.button6.Name = "button6";
            this.button6.Size = new Size(30, 30);
            this.button6.Text = "8";
            this.button6.Click += new EventHandler(this.button6_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel1.BackColor = Color.FromArgb(25, 25, 30);
            this.panel1.Controls.Add(this.textBoxHour);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.textBoxMin);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.textBoxSec);
            this.panel1.Controls.Add(this.labelTCChar);
            this.panel1.Controls.Add(this.textBoxFrames);
            this.panel1.Font = new Font("Consolas", 11.25F, FontStyle.Bold);
            this.panel1.ForeColor = Color.DarkOrange;
            this.panel1.Location = new Point(196, 774);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(140, 24);
            // 
            // textBoxHour
            // 
            this.textBoxHour.BackColor = Color.FromArgb(25, 25, 30);
            this.textBoxHour.BorderStyle = BorderStyle.None;
            this.textBoxHour.Location = new Point(2, 3);
            this.textBoxHour.Name = "textBoxHour";
            this.textBoxHour.ReadOnly = true;
            this.textBoxHour.Size = new Size(24, 18);
            this.textBoxHour.Text = "00";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(26, 3);
            this.label30.Name = "label30";
            this.label30.Text = ":";
            // 
            // textBoxMin
            // 
            this.textBoxMin.BackColor = Color.FromArgb(25, 25, 30);
            this.textBoxMin.BorderStyle = BorderStyle.None;
            this.textBoxMin.Location = new Point(37, 3);
            this.textBoxMin.Name = "textBoxMin";
            this.textBoxMin.ReadOnly = true;
            this.textBoxMin.Size = new Size(24, 18);
            this.textBoxMin.Text = "00";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(61, 3);
            this.label31.Name = "label31";
            this.label31.Text = ":";
            // 
            // textBoxSec
            // 
            this.textBoxSec.BackColor = Color.FromArgb(25, 25, 30);
            this.textBoxSec.BorderStyle = BorderStyle.None;
            this.textBoxSec.Location = new Point(72, 3);
            this.textBoxSec.Name = "textBoxSec";
            this.textBoxSec.ReadOnly = true;
            this.textBoxSec.Size = new Size(24, 18);
            this.textBoxSec.Text = "00";
            // 
            // labelTCChar
            // 
            this.labelTCChar.AutoSize = true;
            this.labelTCChar.Location = new Point(96, 3);
            this.labelTCChar.Name = "labelTCChar";
            this.labelTCChar.Text = ":";
            // 
            // textBoxFrames
            // 
            this.textBoxFrames.BackColor = Color.FromArgb(25, 25, 30);
            this.textBoxFrames.BorderStyle = BorderStyle.None;
            this.textBoxFrames.Location = new Point(107, 3);
            this.textBoxFrames.Name = "textBoxFrames";
            this.textBoxFrames.ReadOnly = true;
            this.textBoxFrames.Size = new Size(24, 18);
            this.textBoxFrames.Text = "00";
            // 
            // panel4
            // 
            this.panel4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.textBoxFM);
            this.panel4.Font = new Font("Verdana", 8.25F);
            this.panel4.Location = new Point(342, 772);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(226, 28);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(0, 7);
            this.label13.Name = "label13";
            this.label13.Text = "Frame";
            this.label13.Click += new EventHandler(this.label13_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(42, 7);
            this.label2.Name = "label2";
            this.label2.Text = "0";
            this.label2.MouseDown += new MouseEventHandler(this.label2_MouseDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(90, 7);
            this.label14.Name = "label14";
            this.label14.Text = "of";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(110, 7);
            this.label5.Name = "label5";
            this.label5.Text = "0";
            this.label5.DragDrop += new DragEventHandler(this.label5_DragDrop);
            this.label5.DragEnter += new DragEventHandler(this.label5_DragEnter);
            this.label5.DragOver += new DragEventHandler(this.label5_DragOver);
            this.label5.MouseDown += new MouseEventHandler(this.label5_MouseDown);
            // 
            // textBoxFM
            // 
            this.textBoxFM.AllowDrop = true;
            this.textBoxFM.BackColor = Color.FromArgb(25, 25, 30);
            this.textBoxFM.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxFM.ForeColor = Color.White;
            this.textBoxFM.Location = new Point(162, 3);
            this.textBoxFM.Name = "textBoxFM";
            this.textBoxFM.Size = new Size(62, 21);
            this.textBoxFM.DragDrop += new DragEventHandler(this.textBoxFM_DragDrop);
            this.textBoxFM.DragEnter += new DragEventHandler(this.textBoxFM_DragEnter);
            this.textBoxFM.KeyDown += new KeyEventHandler(this.textBoxFM_KeyDown);
            this.textBoxFM.KeyUp += new KeyEventHandler(this.textBoxFM_KeyUp);
            // 
            // panelIn
            // 
            this.panelIn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panelIn.Controls.Add(this.buttonIn);
            this.panelIn.Controls.Add(this.labelInTC);
            this.panelIn.Controls.Add(this.labelMarkIn);
            this.panelIn.Font = new Font("Verdana", 6.75F);
            this.panelIn.Location = new Point(576, 770);
            this.panelIn.Name = "panelIn";
            this.panelIn.Size = new Size(150, 32);
            // 
            // buttonIn
            // 
            this.buttonIn.FlatStyle = FlatStyle.Flat;
            this.buttonIn.ForeColor = Color.White;
            this.buttonIn.Location = new Point(0, 1);
            this.buttonIn.Name = "buttonIn";
            this.buttonIn.Size = new Size(36, 30);
            this.buttonIn.Text = "IN";
            this.buttonIn.Click += new EventHandler(this.buttonIn_Click);
            // 
            // labelInTC
            // 
            this.labelInTC.AutoSize = true;
            this.labelInTC.Font = new Font("Consolas", 9.75F);
            this.labelInTC.ForeColor = Color.LimeGreen;
            this.labelInTC.Location = new Point(40, 1);
            this.labelInTC.Name = "labelInTC";
            this.labelInTC.Text = "00:00:00:00";
            // 
            // labelMarkIn
            // 
            this.labelMarkIn.AutoSize = true;
            this.labelMarkIn.Location = new Point(41, 18);
            this.labelMarkIn.Name = "labelMarkIn";
            this.labelMarkIn.Text = "0";
            // 
            // panelOut
            // 
            this.panelOut.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panelOut.Controls.Add(this.buttonOut);
            this.panelOut.Controls.Add(this.labelOutTC);
            this.panelOut.Controls.Add(this.labelMarkOut);
            this.panelOut.Font = new Font("Verdana", 6.75F);
            this.panelOut.Location = new Point(730, 770);
            this.panelOut.Name = "panelOut";
            this.panelOut.Size = new Size(150, 32);
            // 
            // buttonOut
            // 
            this.buttonOut.FlatStyle = FlatStyle.Flat;
            this.buttonOut.ForeColor = Color.White;
            this.buttonOut.Location = new Point(0, 1);
            this.buttonOut.Name = "buttonOut";
            this.buttonOut.Size = new Size(36, 30);
            this.buttonOut.Text = "OUT";
            this.buttonOut.Click += new EventHandler(this.buttonOut_Click);
            // 
            // labelOutTC
            // 
            this.labelOutTC.AutoSize = true;
            this.labelOutTC.Font = new Font("Consolas", 9.75F);
            this.labelOutTC.ForeColor = Color.IndianRed;
            this.labelOutTC.Location = new Point(40, 1);
            this.labelOutTC.Name = "labelOutTC";
            this.labelOutTC.Text = "00:00:00:00";
            // 
            // labelMarkOut
            // 
            this.labelMarkOut.AutoSize = true;
            this.labelMarkOut.Location = new Point(41, 18);
            this.labelMarkOut.Name = "labelMarkOut";
            this.labelMarkOut.Text = "0";
            // 
            // panelVol
            // 
            this.panelVol.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.panelVol.Controls.Add(this.label11);
            this.panelVol.Controls.Add(this.label12);
            this.panelVol.Controls.Add(this.checkBoxZoom);
            this.panelVol.Controls.Add(this.checkBoxSub);
            this.panelVol.Controls.Add(this.buttonDAR);
            this.panelVol.Controls.Add(this.labelDAR);
            this.panelVol.Controls.Add(this.buttonRotate);
            this.panelVol.Controls.Add(this.labelDegrees);
            this.panelVol.Controls.Add(this.button2);
            this.panelVol.Controls.Add(this.button1);
            this.panelVol.Controls.Add(this.label8);
            this.panelVol.Controls.Add(this.labelVol);
            this.panelVol.Font = new Font("Verdana", 6.75F);
            this.panelVol.Location = new Point(942, 770);
            this.panelVol.Name = "panelVol";
            this.panelVol.Size = new Size(340, 32);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ContextMenuStrip = this.contextMenuStripCal;
            this.label11.Location = new Point(0, 3);
            this.label11.Name = "label11";
            this.label11.Text = "CAL";
            this.label11.MouseEnter += new EventHandler(this.label11_MouseEnter);
            this.label11.MouseLeave += new EventHandler(this.label11_MouseLeave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ContextMenuStrip = this.contextMenuStripLang;
            this.label12.Location = new Point(0, 19);
            this.label12.Name = "label12";
            this.label12.Text = "LANG";
            this.label12.MouseEnter += new EventHandler(this.label12_MouseEnter);
            this.label12.MouseLeave += new EventHandler(this.label12_MouseLeave);
            // 
            // checkBoxZoom
            // 
            this.checkBoxZoom.AutoSize = true;
            this.checkBoxZoom.Location = new Point(40, 0);
            this.checkBoxZoom.Name = "checkBoxZoom";
            this.checkBoxZoom.Text = "Zoom";
            this.checkBoxZoom.CheckedChanged += new EventHandler(this.checkBoxZoom_CheckedChanged);
            // 
            // checkBoxSub
            // 
            this.checkBoxSub.AutoSize = true;
            this.checkBoxSub.ContextMenuStrip = this.contextMenuStripSubs;
            this.checkBoxSub.Location = new Point(40, 16);
            this.checkBoxSub.Name = "checkBoxSub";
            this.checkBoxSub.Text = "Subs";
            this.checkBoxSub.CheckedChanged += new EventHandler(this.checkBoxSub_CheckedChanged);
            // 
            // buttonDAR
            // 
            this.buttonDAR.ContextMenuStrip = this.contextMenuStripDAR;
            this.buttonDAR.FlatStyle = FlatStyle.Flat;
            this.buttonDAR.ForeColor = Color.White;
            this.buttonDAR.Location = new Point(98, 0);
            this.buttonDAR.Name = "buttonDAR";
            this.buttonDAR.Size = new Size(44, 18);
            this.buttonDAR.Text = "DAR";
            // 
            // labelDAR
            // 
            this.labelDAR.Location = new Point(98, 19);
            this.labelDAR.Name = "labelDAR";
            this.labelDAR.AutoSize = true;
            this.labelDAR.Text = "Original";
            // 
            // buttonRotate
            // 
            this.buttonRotate.ContextMenuStrip = this.contextMenuStripRotate;
            this.buttonRotate.FlatStyle = FlatStyle.Flat;
            this.buttonRotate.ForeColor = Color.White;
            this.buttonRotate.Location = new Point(146, 0);
            this.buttonRotate.Name = "buttonRotate";
            this.buttonRotate.Size = new Size(44, 18);
            this.buttonRotate.Text = "Rotate";
            // 
            // labelDegrees
            // 
            this.labelDegrees.Location = new Point(146, 19);
            this.labelDegrees.Name = "labelDegrees";
            this.labelDegrees.AutoSize = true;
            this.labelDegrees.Text = "0\u00b0";
            // 
            // button2
            // 
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(194, 1);
            this.button2.Name = "button2";
            this.button2.Size = new Size(38, 30);
            this.button2.Text = "EDL";
            this.button2.Click += new EventHandler(this.button2_Click_2);
            // 
            // button1
            // 
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(236, 1);
            this.button1.Name = "button1";
            this.button1.Size = new Size(40, 30);
            this.button1.Text = "Mute";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(282, 10);
            this.label8.Name = "label8";
            this.label8.Text = "Vol";
            // 
            // labelVol
            // 
            this.labelVol.AutoSize = true;
            this.labelVol.ForeColor = Color.White;
            this.labelVol.Location = new Point(306, 10);
            this.labelVol.Name = "labelVol";
            this.labelVol.Text = "100";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ForeColor = Color.Gainsboro;
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem2,
            this.clipInfoToolStripMenuItem,
            this.exifDataToolStripMenuItem,
            this.audioLanguageToolStripMenuItem,
            this.toolStripMenuItem11,
            this.toolStripMenuItem16,
            this.toolStripMenuItem20,
            this.toolStripMenuItem19,
            this.mPVManuaToolStripMenuItem,
            this.toolStripMenuItem33,
            this.toolStripMenuItem27,
            this.aboutToolStripMenuItem,
            this.toolStripMenuItem6});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.toolStripMenuItem2.Text = "Open file...";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            this.clipInfoToolStripMenuItem.Text = "Clip info";
            this.clipInfoToolStripMenuItem.Click += new EventHandler(this.clipInfoToolStripMenuItem_Click);
            this.exifDataToolStripMenuItem.Text = "EXIF data";
            this.exifDataToolStripMenuItem.Click += new EventHandler(this.exifDataToolStripMenuItem_Click);
            this.audioLanguageToolStripMenuItem.DropDown = this.contextMenuStripLang;
            this.audioLanguageToolStripMenuItem.Text = "Audio language";
            this.toolStripMenuItem11.DropDown = this.contextMenuStripSubs;
            this.toolStripMenuItem11.Text = "Subtitles";
            this.toolStripMenuItem16.DropDown = this.contextMenuStripDAR;
            this.toolStripMenuItem16.Text = "Aspect ratio";
            this.toolStripMenuItem20.DropDown = this.contextMenuStripRotate;
            this.toolStripMenuItem20.Text = "Rotate";
            this.toolStripMenuItem19.DropDown = this.contextMenuStripCal;
            this.toolStripMenuItem19.Text = "Calibration test patterns";
            this.mPVManuaToolStripMenuItem.Text = "Adjustments...";
            this.mPVManuaToolStripMenuItem.Click += new EventHandler(this.mPVManuaToolStripMenuItem_Click);
            this.toolStripMenuItem33.Text = "EDL...";
            this.toolStripMenuItem33.Click += new EventHandler(this.button2_Click_2);
            this.toolStripMenuItem27.Text = "Reset marks";
            this.toolStripMenuItem27.Click += new EventHandler(this.toolStripMenuItem27_Click);
            this.aboutToolStripMenuItem.Text = "About";
            this.toolStripMenuItem6.Text = "Close player";
            this.toolStripMenuItem6.Click += new EventHandler(this.toolStripMenuItem6_Click);
            // 
            // contextMenuStripDAR
            // 
            this.contextMenuStripDAR.ForeColor = Color.Gainsboro;
            this.contextMenuStripDAR.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem3,
            this.toolStripMenuItem5,
            this.toolStripMenuItem64,
            this.toolStripMenuItem7,
            this.toolStripMenuItem82,
            this.toolStripMenuItem70,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.contextMenuStripDAR.Name = "contextMenuStripDAR";
            this.toolStripMenuItem10.Text = "Original";
            this.toolStripMenuItem3.Text = "4:3";
            this.toolStripMenuItem5.Text = "16:9";
            this.toolStripMenuItem64.Text = "1.66:1";
            this.toolStripMenuItem7.Text = "1.85:1";
            this.toolStripMenuItem82.Text = "2:1";
            this.toolStripMenuItem70.Text = "2.35:1";
            this.toolStripMenuItem8.Text = "2.39:1";
            this.toolStripMenuItem9.Text = "1:1";
            // 
            // contextMenuStripRotate
            // 
            this.contextMenuStripRotate.ForeColor = Color.Gainsboro;
            this.contextMenuStripRotate.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem13,
            this.toolStripMenuItem23,
            this.toolStripMenuItem14});
            this.contextMenuStripRotate.Name = "contextMenuStripRotate";
            this.toolStripMenuItem4.Text = "0\u00b0";
            this.toolStripMenuItem13.Text = "90\u00b0";
            this.toolStripMenuItem23.Text = "180\u00b0";
            this.toolStripMenuItem14.Text = "270\u00b0";
            // 
            // contextMenuStripCal
            // 
            this.contextMenuStripCal.ForeColor = Color.Gainsboro;
            this.contextMenuStripCal.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem26,
            this.toolStripMenuItem21,
            this.toolStripMenuItem25,
            this.toolStripMenuItem24,
            this.toolStripMenuItem22,
            this.toolStripMenuItem29,
            this.toolStripMenuItem36,
            this.toolStripMenuItem35,
            this.toolStripMenuItem31,
            this.toolStripMenuItem30,
            this.toolStripMenuItem32});
            this.contextMenuStripCal.Name = "contextMenuStripCal";
            this.toolStripMenuItem26.Text = "Test pattern 1";
            this.toolStripMenuItem26.Click += new EventHandler(this.toolStripMenuItem26_Click);
            this.toolStripMenuItem21.Text = "Test pattern 2";
            this.toolStripMenuItem21.Click += new EventHandler(this.toolStripMenuItem21_Click);
            this.toolStripMenuItem25.Text = "Test pattern 3";
            this.toolStripMenuItem25.Click += new EventHandler(this.toolStripMenuItem25_Click);
            this.toolStripMenuItem24.Text = "Test pattern 4";
            this.toolStripMenuItem24.Click += new EventHandler(this.toolStripMenuItem24_Click);
            this.toolStripMenuItem22.Text = "Test pattern 5";
            this.toolStripMenuItem22.Click += new EventHandler(this.toolStripMenuItem22_Click);
            this.toolStripMenuItem29.Text = "Star chart";
            this.toolStripMenuItem29.Click += new EventHandler(this.toolStripMenuItem29_Click);
            this.toolStripMenuItem36.Text = "Color steps";
            this.toolStripMenuItem36.Click += new EventHandler(this.toolStripMenuItem36_Click);
            this.toolStripMenuItem35.Text = "Color clipping";
            this.toolStripMenuItem35.Click += new EventHandler(this.toolStripMenuItem35_Click);
            this.toolStripMenuItem31.Text = "Grayscale steps";
            this.toolStripMenuItem31.Click += new EventHandler(this.toolStripMenuItem31_Click);
            this.toolStripMenuItem30.Text = "Grayscale ramp";
            this.toolStripMenuItem30.Click += new EventHandler(this.toolStripMenuItem30_Click);
            this.toolStripMenuItem32.Text = "Download test patterns...";
            this.toolStripMenuItem32.Click += new EventHandler(this.toolStripMenuItem32_Click);
            // 
            // contextMenuStripSubs
            // 
            this.contextMenuStripSubs.ForeColor = Color.Gainsboro;
            this.contextMenuStripSubs.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem12,
            this.toolStripMenuItem15,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripMenuItem34,
            this.toolStripMenuItem37});
            this.contextMenuStripSubs.Name = "contextMenuStripSubs";
            this.toolStripMenuItem1.Text = "Off";
            this.toolStripMenuItem12.Text = "Track 1";
            this.toolStripMenuItem15.Text = "Track 2";
            this.toolStripMenuItem17.Text = "Track 3";
            this.toolStripMenuItem18.Text = "Track 4";
            this.toolStripMenuItem34.Text = "Load subtitle file...";
            this.toolStripMenuItem37.Text = "Subtitle window";
            // 
            // contextMenuStripLang
            // 
            this.contextMenuStripLang.ForeColor = Color.Gainsboro;
            this.contextMenuStripLang.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem38,
            this.clearSelectionsToolStripMenuItem,
            this.toolStripMenuItem39,
            this.toolStripMenuItem40,
            this.toolStripMenuItem41,
            this.removeSelectedFromListToolStripMenuItem});
            this.contextMenuStripLang.Name = "contextMenuStripLang";
            this.toolStripMenuItem38.Text = "English";
            this.toolStripMenuItem38.Click += new EventHandler(this.toolStripMenuItem38_Click);
            this.clearSelectionsToolStripMenuItem.Text = "French";
            this.clearSelectionsToolStripMenuItem.Click += new EventHandler(this.clearSelectionsToolStripMenuItem_Click);
            this.toolStripMenuItem39.Text = "German";
            this.toolStripMenuItem40.Text = "Spanish";
            this.toolStripMenuItem41.Text = "Italian";
            this.removeSelectedFromListToolStripMenuItem.Text = "Remove selected from list";
            // 
            // timer1
            // 
            this.timer1.Interval = 40;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // timerVanish
            // 
            this.timerVanish.Interval = 2000;
            // 
            // timerDelay
            // 
            this.timerDelay.Interval = 500;
            this.timerDelay.Tick += new EventHandler(this.timerDelay_Tick);
            // 
            // timerSplash
            // 
            this.timerSplash.Interval = 3000;
            this.timerSplash.Tick += new EventHandler(this.timerSplash_Tick);
            // 
            // timerHidePlus
            // 
            this.timerHidePlus.Interval = 1000;
            this.timerHidePlus.Tick += new EventHandler(this.timerHidePlus_Tick);
            // 
            // bwRender
            // 
            this.bwRender.DoWork += new DoWorkEventHandler(this.bwRender_DoWork);
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = Color.FromArgb(50, 50, 55);
            this.toolTip1.ForeColor = Color.Gainsboro;
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.Draw += new DrawToolTipEventHandler(this.toolTip1_Draw);
            // 
            // formPlayer
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(40, 40, 45);
            this.ClientSize = new Size(1284, 806);
            this.ContextMenuStrip = this.contextMenuStrip2;
            this.Controls.Add(this.panelAbout);
            this.Controls.Add(this.labelPlus);
            this.Controls.Add(this.labelFileName);
            this.Controls.Add(this.labelCurrTime);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.labelMax);
            this.Controls.Add(this.labelExit);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panelIn);
            this.Controls.Add(this.panelOut);
            this.Controls.Add(this.panelVol);
            this.Controls.Add(this.pictureBox1);
            this.ForeColor = Color.DarkGray;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "formPlayer";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Player";
            this.Activated += new EventHandler(this.formPlayer_Activated);
            this.Deactivate += new EventHandler(this.formPlayer_Deactivate);
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(this.Form1_Load);
            this.ResizeBegin += new EventHandler(this.formPlayer_ResizeBegin);
            this.ResizeEnd += new EventHandler(this.formPlayer_ResizeEnd);
            this.DragDrop += new DragEventHandler(this.formPlayer_DragDrop);
            this.DragEnter += new DragEventHandler(this.formPlayer_DragEnter);
            this.Move += new EventHandler(this.formPlayer_Move);
            this.Resize += new EventHandler(this.formPlayer_Resize);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelAbout.ResumeLayout(false);
            this.panelAbout.PerformLayout();
            ((ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((ISupportInitialize)(this.trackBar1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelIn.ResumeLayout(false);
            this.panelIn.PerformLayout();
            this.panelOut.ResumeLayout(false);
            this.panelOut.PerformLayout();
            this.panelVol.ResumeLayout(false);
            this.panelVol.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
