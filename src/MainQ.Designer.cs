using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    public partial class MainQ
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel8 = new Panel();
            this.label5 = new Label();
            this.labelTitle = new Label();
            this.label21 = new Label();
            this.label64 = new Label();
            this.labelX = new Label();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.label9 = new Label();
            this.label1NumClips = new Label();
            this.label20 = new Label();
            this.labelRez1 = new Label();
            this.label27 = new Label();
            this.labelFPS1 = new Label();
            this.label14 = new Label();
            this.labelDur = new Label();
            this.label26 = new Label();
            this.labelNumFrames = new Label();
            this.label16 = new Label();
            this.labelChannels = new Label();
            this.label43 = new Label();
            this.labelLumaRange = new Label();
            this.label422 = new Label();
            this.labelI = new Label();
            this.panel4 = new Panel();
            this.panel2 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.listView1 = new ListView();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem83 = new ToolStripMenuItem();
            this.importSEDLToolStripMenuItem = new ToolStripMenuItem();
            this.viewClipInfoToolStripMenuItem = new ToolStripMenuItem();
            this.eXIFDataToolStripMenuItem = new ToolStripMenuItem();
            this.removeSelectedFromListToolStripMenuItem = new ToolStripMenuItem();
            this.clearListToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripMenuItem();
            this.toolStripMenuItem15 = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem17 = new ToolStripMenuItem();
            this.mediaMergeToolToolStripMenuItem = new ToolStripMenuItem();
            this.audioSurroundToolToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem19 = new ToolStripMenuItem();
            this.toolStripMenuItem42 = new ToolStripMenuItem();
            this.reformanceMonitorToolStripMenuItem = new ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem39 = new ToolStripMenuItem();
            this.aboutToolStripMenuItem = new ToolStripMenuItem();
            this.aboutHDAWUToolStripMenuItem = new ToolStripMenuItem();
            this.button3 = new Button();
            this.panelVScroll = new Panel();
            this.panelReName = new Panel();
            this.label23 = new Label();
            this.checkBoxRename = new CheckBox();
            this.textBoxPrefix = new TextBox();
            this.checkBoxTimeStamp = new CheckBox();
            this.labelTS = new Label();
            this.contextMenuStripTS = new ContextMenuStrip(this.components);
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.toolStripMenuItem10 = new ToolStripMenuItem();
            this.toolStripMenuItem11 = new ToolStripMenuItem();
            this.toolStripMenuItem12 = new ToolStripMenuItem();
            this.label35 = new Label();
            this.checkBoxReSeq = new CheckBox();
            this.label36 = new Label();
            this.textBoxSimple = new TextBox();
            this.checkBoxDrop = new CheckBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.panel3 = new Panel();
            this.label37 = new Label();
            this.label11 = new Label();
            this.buttonYes = new Button();
            this.buttonNo = new Button();
            this.labelMOP = new Label();
            this.panelMPView = new Panel();
            this.trackBar1 = new TrackBar();
            this.buttonPrev = new Button();
            this.buttonPlay = new Button();
            this.buttonStop = new Button();
            this.buttonNext = new Button();
            this.buttonPlayAll = new Button();
            this.checkBox2 = new CheckBox();
            this.checkBoxLock = new CheckBox();
            this.label1 = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.labelFrameNum = new Label();
            this.label3 = new Label();
            this.labelTC = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.timerSeconds = new System.Windows.Forms.Timer(this.components);
            this.timerSplash = new System.Windows.Forms.Timer(this.components);
            this.timerWait = new System.Windows.Forms.Timer(this.components);
            this.bwPlay = new BackgroundWorker();
            this.backgroundWorkerMPV = new BackgroundWorker();
            this.notifyIconQ = new NotifyIcon(this.components);
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.panel8.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panelReName.SuspendLayout();
            this.contextMenuStripTS.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.FromArgb(40, 40, 45);
            this.panel8.Controls.Add(this.label5);
            this.panel8.Controls.Add(this.labelTitle);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Controls.Add(this.label64);
            this.panel8.Controls.Add(this.labelX);
            this.panel8.Dock = DockStyle.Top;
            this.panel8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel8.Location = new Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(1100, 20);
            this.panel8.Paint += new PaintEventHandler(this.panel8_Paint);
            this.panel8.MouseDown += new MouseEventHandler(this.panel8_MouseDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ContextMenuStrip = this.contextMenuStrip2;
            this.label5.ForeColor = Color.Gainsboro;
            this.label5.Location = new Point(8, 3);
            this.label5.Name = "label5";
            this.label5.Text = "Menu";
            this.toolTip1.SetToolTip(this.label5, "Main menu");
            this.label5.Click += new EventHandler(this.label5_Click_1);
            this.label5.MouseEnter += new EventHandler(this.label5_MouseEnter);
            this.label5.MouseLeave += new EventHandler(this.label5_MouseLeave);
            this.label5.MouseDown += new MouseEventHandler(this.label5_MouseDown);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.ForeColor = Color.DarkGray;
            this.labelTitle.Location = new Point(480, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "V6 Media Pool";
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = Color.DarkGray;
            this.label21.Location = new Point(1032, 0);
            this.label21.Name = "label21";
            this.label21.Text = "_";
            this.toolTip1.SetToolTip(this.label21, "Minimize to tray");
            this.label21.Click += new EventHandler(this.label21_Click);
            this.label21.MouseEnter += new EventHandler(this.label21_MouseEnter);
            this.label21.MouseLeave += new EventHandler(this.label21_MouseLeave);
            // 
            // label64
            // 
            this.label64.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label64.AutoSize = true;
            this.label64.Font = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = Color.DarkGray;
            this.label64.Location = new Point(1054, 3);
            this.label64.Name = "label64";
            this.label64.Text = "^";
            this.toolTip1.SetToolTip(this.label64, "Collapse / expand");
            this.label64.Click += new EventHandler(this.label64_Click);
            this.label64.MouseEnter += new EventHandler(this.label64_MouseEnter);
            this.label64.MouseLeave += new EventHandler(this.label64_MouseLeave);
            // 
            // labelX
            // 
            this.labelX.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX.AutoSize = true;
            this.labelX.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelX.ForeColor = Color.DarkGray;
            this.labelX.Location = new Point(1078, 2);
            this.labelX.Name = "labelX";
            this.labelX.Text = "x";
            this.labelX.Click += new EventHandler(this.labelX_Click);
            this.labelX.MouseEnter += new EventHandler(this.labelX_MouseEnter);
            this.labelX.MouseLeave += new EventHandler(this.labelX_MouseLeave);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainer1.BackColor = Color.FromArgb(40, 40, 45);
            this.splitContainer1.Location = new Point(3, 22);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = Color.FromArgb(25, 25, 30);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.panelReName);
            this.splitContainer1.Panel1.Controls.Add(this.panel4);
            this.splitContainer1.Panel1.Resize += new EventHandler(this.splitContainer1_Panel1_Resize);
            this.splitContainer1.Panel1.SizeChanged += new EventHandler(this.splitContainer1_Panel1_SizeChanged);
            this.splitContainer1.Panel1.MouseDown += new MouseEventHandler(this.splitContainer1_Panel1_MouseDown);
            this.splitContainer1.Panel1MinSize = 250;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = Color.FromArgb(25, 25, 30);
            this.splitContainer1.Panel2.Controls.Add(this.labelMOP);
            this.splitContainer1.Panel2.Controls.Add(this.panelMPView);
            this.splitContainer1.Panel2.Controls.Add(this.trackBar1);
            this.splitContainer1.Panel2.Controls.Add(this.buttonPrev);
            this.splitContainer1.Panel2.Controls.Add(this.buttonPlay);
            this.splitContainer1.Panel2.Controls.Add(this.buttonStop);
            this.splitContainer1.Panel2.Controls.Add(this.buttonNext);
            this.splitContainer1.Panel2.Controls.Add(this.buttonPlayAll);
            this.splitContainer1.Panel2.Controls.Add(this.checkBox2);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxLock);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.labelFrameNum);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.labelTC);
            this.splitContainer1.Panel2.MouseDown += new MouseEventHandler(this.splitContainer1_Panel2_MouseDown);
            this.splitContainer1.Panel2MinSize = 300;
            this.splitContainer1.Size = new Size(1094, 600);
            this.splitContainer1.SplitterDistance = 420;
            this.splitContainer1.SplitterWidth = 4;
            this.splitContainer1.SplitterMoved += new SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.Resize += new EventHandler(this.splitContainer1_Resize);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.FromArgb(40, 40, 45);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label1NumClips);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.labelRez1);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.labelFPS1);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.labelDur);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.labelNumFrames);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.labelChannels);
            this.panel1.Controls.Add(this.label43);
            this.panel1.Controls.Add(this.labelLumaRange);
            this.panel1.Controls.Add(this.label422);
            this.panel1.Controls.Add(this.labelI);
            this.panel1.ForeColor = Color.DimGray;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(404, 44);
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseDown += new MouseEventHandler(this.panel1_MouseDown_1);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(4, 6);
            this.label9.Name = "label9";
            this.label9.Text = "Clips";
            // 
            // label1NumClips
            // 
            this.label1NumClips.AutoSize = true;
            this.label1NumClips.ForeColor = Color.DarkGray;
            this.label1NumClips.Location = new Point(40, 6);
            this.label1NumClips.Name = "label1NumClips";
            this.label1NumClips.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(78, 6);
            this.label20.Name = "label20";
            this.label20.Text = "Res";
            // 
            // labelRez1
            // 
            this.labelRez1.AutoSize = true;
            this.labelRez1.ForeColor = Color.DarkGray;
            this.labelRez1.Location = new Point(106, 6);
            this.labelRez1.Name = "labelRez1";
            this.labelRez1.Text = "|";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(186, 6);
            this.label27.Name = "label27";
            this.label27.Text = "FPS";
            // 
            // labelFPS1
            // 
            this.labelFPS1.AutoSize = true;
            this.labelFPS1.ForeColor = Color.DarkGray;
            this.labelFPS1.Location = new Point(214, 6);
            this.labelFPS1.Name = "labelFPS1";
            this.labelFPS1.Text = "|";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(266, 6);
            this.label14.Name = "label14";
            this.label14.Text = "Duration";
            // 
            // labelDur
            // 
            this.labelDur.AutoSize = true;
            this.labelDur.ForeColor = Color.DarkGray;
            this.labelDur.Location = new Point(318, 6);
            this.labelDur.Name = "labelDur";
            this.labelDur.Text = "00:00:00.00";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(4, 25);
            this.label26.Name = "label26";
            this.label26.Text = "Frames";
            // 
            // labelNumFrames
            // 
            this.labelNumFrames.AutoSize = true;
            this.labelNumFrames.ForeColor = Color.DarkGray;
            this.labelNumFrames.Location = new Point(50, 25);
            this.labelNumFrames.Name = "labelNumFrames";
            this.labelNumFrames.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(112, 25);
            this.label16.Name = "label16";
            this.label16.Text = "Ch";
            // 
            // labelChannels
            // 
            this.labelChannels.AutoSize = true;
            this.labelChannels.ForeColor = Color.DarkGray;
            this.labelChannels.Location = new Point(134, 25);
            this.labelChannels.Name = "labelChannels";
            this.labelChannels.Text = "|";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new Point(164, 25);
            this.label43.Name = "label43";
            this.label43.Text = "Luma";
            // 
            // labelLumaRange
            // 
            this.labelLumaRange.AutoSize = true;
            this.labelLumaRange.ForeColor = Color.DarkGray;
            this.labelLumaRange.Location = new Point(198, 25);
            this.labelLumaRange.Name = "labelLumaRange";
            this.labelLumaRange.Text = "|";
            // 
            // label422
            // 
            this.label422.AutoSize = true;
            this.label422.ForeColor = Color.DarkGray;
            this.label422.Location = new Point(256, 25);
            this.label422.Name = "label422";
            this.label422.Text = "4:2:0 source";
            // 
            // labelI
            // 
            this.labelI.AutoSize = true;
            this.labelI.ForeColor = Color.DarkOrange;
            this.labelI.Location = new Point(340, 25);
            this.labelI.Name = "labelI";
            this.labelI.Text = "Interlaced";
            this.labelI.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.button3);
            this.panel4.Controls.Add(this.panelVScroll);
            this.panel4.Location = new Point(0, 46);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(420, 554);
            this.panel4.MouseDown += new MouseEventHandler(this.panel4_MouseDown);
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.BackColor = Color.FromArgb(25, 25, 30);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.listView1);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(404, 554);
            // 
            // pictureBox1
            // 
            this.pictureBox1.AllowDrop = true;
            this.pictureBox1.BackColor = Color.FromArgb(25, 25, 30);
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip2;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(404, 554);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Drop media files here, or right-click to add files");
            this.pictureBox1.DragDrop += new DragEventHandler(this.pictureBox1_DragDrop);
            this.pictureBox1.DragEnter += new DragEventHandler(this.listView1_DragEnter);
            // 
            // listView1
            // 
            this.listView1.AllowDrop = true;
            this.listView1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.listView1.BackColor = Color.FromArgb(25, 25, 30);
            this.listView1.BorderStyle = BorderStyle.None;
            this.listView1.ContextMenuStrip = this.contextMenuStrip2;
            this.listView1.ForeColor = Color.DarkGray;
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listView1.Location = new Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.OwnerDraw = true;
            this.listView1.Size = new Size(404, 554);
            this.listView1.View = View.Details;
            this.listView1.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(this.listView1_DrawColumnHeader);
            this.listView1.DrawItem += new DrawListViewItemEventHandler(this.listView1_DrawItem);
            this.listView1.DrawSubItem += new DrawListViewSubItemEventHandler(this.listView1_DrawSubItem);
            this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.Click += new EventHandler(this.listView1_Click);
            this.listView1.DragDrop += new DragEventHandler(this.listView1_DragDrop);
            this.listView1.DragEnter += new DragEventHandler(this.listView1_DragEnter);
            this.listView1.DragOver += new DragEventHandler(this.listView1_DragOver);
            this.listView1.MouseDoubleClick += new MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.MouseDown += new MouseEventHandler(this.listView1_MouseDown);
            this.listView1.MouseMove += new MouseEventHandler(this.listView1_MouseMove);
            this.listView1.Resize += new EventHandler(this.listView1_Resize);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.BackColor = Color.FromArgb(50, 50, 55);
            this.contextMenuStrip2.ForeColor = Color.Gainsboro;
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem83,
            this.importSEDLToolStripMenuItem,
            this.viewClipInfoToolStripMenuItem,
            this.eXIFDataToolStripMenuItem,
            this.removeSelectedFromListToolStripMenuItem,
            this.clearListToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem9,
            this.toolStripMenuItem15,
            this.toolStripMenuItem1,
            this.toolStripMenuItem17,
            this.mediaMergeToolToolStripMenuItem,
            this.audioSurroundToolToolStripMenuItem,
            this.toolStripMenuItem19,
            this.toolStripMenuItem42,
            this.reformanceMonitorToolStripMenuItem,
            this.preferencesToolStripMenuItem,
            this.toolStripMenuItem39,
            this.aboutToolStripMenuItem,
            this.aboutHDAWUToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.ShowImageMargin = false;
            this.contextMenuStrip2.Size = new Size(200, 510);
            this.contextMenuStrip2.Opening += new CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Add Files...";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "Load Playlist...";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem83
            // 
            this.toolStripMenuItem83.Name = "toolStripMenuItem83";
            this.toolStripMenuItem83.Text = "Save Playlist...";
            this.toolStripMenuItem83.Click += new EventHandler(this.toolStripMenuItem83_Click);
            // 
            // importSEDLToolStripMenuItem
            // 
            this.importSEDLToolStripMenuItem.Name = "importSEDLToolStripMenuItem";
            this.importSEDLToolStripMenuItem.Text = "Import S-EDL...";
            this.importSEDLToolStripMenuItem.Click += new EventHandler(this.importSEDLToolStripMenuItem_Click);
            // 
            // viewClipInfoToolStripMenuItem
            // 
            this.viewClipInfoToolStripMenuItem.Name = "viewClipInfoToolStripMenuItem";
            this.viewClipInfoToolStripMenuItem.Text = "View Clip Info";
            this.viewClipInfoToolStripMenuItem.Click += new EventHandler(this.viewClipInfoToolStripMenuItem_Click_1);
            // 
            // eXIFDataToolStripMenuItem
            // 
            this.eXIFDataToolStripMenuItem.Name = "eXIFDataToolStripMenuItem";
            this.eXIFDataToolStripMenuItem.Text = "EXIF Data";
            this.eXIFDataToolStripMenuItem.Click += new EventHandler(this.eXIFDataToolStripMenuItem_Click_1);
            // 
            // removeSelectedFromListToolStripMenuItem
            // 
            this.removeSelectedFromListToolStripMenuItem.Name = "removeSelectedFromListToolStripMenuItem";
            this.removeSelectedFromListToolStripMenuItem.Text = "Remove Selected From List";
            this.removeSelectedFromListToolStripMenuItem.Click += new EventHandler(this.removeSelectedFromListToolStripMenuItem_Click);
            // 
            // clearListToolStripMenuItem
            // 
            this.clearListToolStripMenuItem.Name = "clearListToolStripMenuItem";
            this.clearListToolStripMenuItem.Text = "Clear List";
            this.clearListToolStripMenuItem.Click += new EventHandler(this.clearListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "Player Window";
            this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Converter...";
            this.toolStripMenuItem5.Click += new EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Text = "Rename Files...";
            this.toolStripMenuItem9.Click += new EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Text = "Gang View";
            this.toolStripMenuItem15.Click += new EventHandler(this.toolStripMenuItem15_Click_1);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "EXIF Tool...";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Text = "Metadata and Album Art...";
            this.toolStripMenuItem17.Click += new EventHandler(this.toolStripMenuItem17_Click_1);
            // 
            // mediaMergeToolToolStripMenuItem
            // 
            this.mediaMergeToolToolStripMenuItem.Name = "mediaMergeToolToolStripMenuItem";
            this.mediaMergeToolToolStripMenuItem.Text = "Media Merge Tool...";
            this.mediaMergeToolToolStripMenuItem.Click += new EventHandler(this.mediaMergeToolToolStripMenuItem_Click_1);
            // 
            // audioSurroundToolToolStripMenuItem
            // 
            this.audioSurroundToolToolStripMenuItem.Name = "audioSurroundToolToolStripMenuItem";
            this.audioSurroundToolToolStripMenuItem.Text = "Audio Surround Tool...";
            this.audioSurroundToolToolStripMenuItem.Click += new EventHandler(this.audioSurroundToolToolStripMenuItem_Click_1);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Text = "Audio Scope...";
            this.toolStripMenuItem19.Click += new EventHandler(this.toolStripMenuItem19_Click_1);
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            this.toolStripMenuItem42.Text = "Query Tool...";
            this.toolStripMenuItem42.Click += new EventHandler(this.toolStripMenuItem42_Click);
            // 
            // reformanceMonitorToolStripMenuItem
            // 
            this.reformanceMonitorToolStripMenuItem.Name = "reformanceMonitorToolStripMenuItem";
            this.reformanceMonitorToolStripMenuItem.Text = "Performance Monitor";
            this.reformanceMonitorToolStripMenuItem.Click += new EventHandler(this.reformanceMonitorToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Text = "Preferences...";
            this.preferencesToolStripMenuItem.Click += new EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            this.toolStripMenuItem39.Text = "Check for Updates";
            this.toolStripMenuItem39.Click += new EventHandler(this.toolStripMenuItem39_Click_1);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // aboutHDAWUToolStripMenuItem
            // 
            this.aboutHDAWUToolStripMenuItem.Name = "aboutHDAWUToolStripMenuItem";
            this.aboutHDAWUToolStripMenuItem.Text = "Exit";
            this.aboutHDAWUToolStripMenuItem.Click += new EventHandler(this.aboutHDAWUToolStripMenuItem_Click);
            // 
            // button3
            // 
            this.button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button3.BackColor = Color.FromArgb(50, 50, 55);
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Webdings", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
            this.button3.ForeColor = Color.DarkGray;
            this.button3.Location = new Point(406, 0);
            this.button3.Name = "button3";
            this.button3.Size = new Size(14, 16);
            this.button3.Text = "5";
            this.toolTip1.SetToolTip(this.button3, "Scroll list to top");
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // panelVScroll
            // 
            this.panelVScroll.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.panelVScroll.BackColor = Color.FromArgb(50, 50, 55);
            this.panelVScroll.Location = new Point(406, 18);
            this.panelVScroll.Name = "panelVScroll";
            this.panelVScroll.Size = new Size(14, 536);
            this.toolTip1.SetToolTip(this.panelVScroll, "Drag to scroll the list");
            this.panelVScroll.MouseDown += new MouseEventHandler(this.panelVScroll_MouseDown);
            this.panelVScroll.MouseEnter += new EventHandler(this.panelVScroll_MouseEnter);
            this.panelVScroll.MouseMove += new MouseEventHandler(this.panelVScroll_MouseMove);
            this.panelVScroll.MouseUp += new MouseEventHandler(this.panelVScroll_MouseUp);
            // 
            // panelReName
            // 
            this.panelReName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelReName.BackColor = Color.FromArgb(40, 40, 45);
            this.panelReName.Controls.Add(this.panel3);
            this.panelReName.Controls.Add(this.label23);
            this.panelReName.Controls.Add(this.checkBoxRename);
            this.panelReName.Controls.Add(this.textBoxPrefix);
            this.panelReName.Controls.Add(this.checkBoxTimeStamp);
            this.panelReName.Controls.Add(this.labelTS);
            this.panelReName.Controls.Add(this.label35);
            this.panelReName.Controls.Add(this.checkBoxReSeq);
            this.panelReName.Controls.Add(this.label36);
            this.panelReName.Controls.Add(this.textBoxSimple);
            this.panelReName.Controls.Add(this.checkBoxDrop);
            this.panelReName.Controls.Add(this.button1);
            this.panelReName.Controls.Add(this.button2);
            this.panelReName.ForeColor = Color.Gainsboro;
            this.panelReName.Location = new Point(0, 46);
            this.panelReName.Name = "panelReName";
            this.panelReName.Size = new Size(420, 554);
            this.panelReName.Visible = false;
            this.panelReName.MouseDown += new MouseEventHandler(this.panelReName_MouseDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = Color.DarkOrange;
            this.label23.Location = new Point(12, 10);
            this.label23.Name = "label23";
            this.label23.Text = "Rename Files in List";
            // 
            // checkBoxRename
            // 
            this.checkBoxRename.AutoSize = true;
            this.checkBoxRename.Location = new Point(14, 44);
            this.checkBoxRename.Name = "checkBoxRename";
            this.checkBoxRename.Text = "Add prefix";
            // 
            // textBoxPrefix
            // 
            this.textBoxPrefix.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxPrefix.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPrefix.ForeColor = Color.White;
            this.textBoxPrefix.Location = new Point(170, 42);
            this.textBoxPrefix.Name = "textBoxPrefix";
            this.textBoxPrefix.Size = new Size(200, 21);
            // 
            // checkBoxTimeStamp
            // 
            this.checkBoxTimeStamp.AutoSize = true;
            this.checkBoxTimeStamp.Location = new Point(14, 74);
            this.checkBoxTimeStamp.Name = "checkBoxTimeStamp";
            this.checkBoxTimeStamp.Text = "Add timestamp";
            // 
            // labelTS
            // 
            this.labelTS.BackColor = Color.FromArgb(90, 90, 100);
            this.labelTS.ContextMenuStrip = this.contextMenuStripTS;
            this.labelTS.Cursor = Cursors.Hand;
            this.labelTS.ForeColor = Color.White;
            this.labelTS.Location = new Point(170, 73);
            this.labelTS.Name = "labelTS";
            this.labelTS.Size = new Size(110, 19);
            this.labelTS.Text = "yy_M_d_H_m_s";
            this.labelTS.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelTS, "Timestamp format (file modified date) - click to change");
            this.labelTS.Click += new EventHandler(this.labelTS_Click);
            this.labelTS.MouseEnter += new EventHandler(this.labelTS_MouseEnter);
            this.labelTS.MouseLeave += new EventHandler(this.labelTS_MouseLeave);
            // 
            // contextMenuStripTS
            // 
            this.contextMenuStripTS.BackColor = Color.FromArgb(50, 50, 55);
            this.contextMenuStripTS.ForeColor = Color.Gainsboro;
            this.contextMenuStripTS.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12});
            this.contextMenuStripTS.Name = "contextMenuStripTS";
            this.contextMenuStripTS.ShowImageMargin = false;
            this.contextMenuStripTS.Size = new Size(140, 136);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "yy_M_d_H_m_s";
            this.toolStripMenuItem6.Click += new EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "yy-M-d-H-m-s";
            this.toolStripMenuItem7.Click += new EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "yyMdHms";
            this.toolStripMenuItem8.Click += new EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Text = "M_d_H_m_s";
            this.toolStripMenuItem10.Click += new EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Text = "M-d-H-m-s";
            this.toolStripMenuItem11.Click += new EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Text = "MdHms";
            this.toolStripMenuItem12.Click += new EventHandler(this.toolStripMenuItem12_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = Color.DimGray;
            this.label35.Location = new Point(286, 76);
            this.label35.Name = "label35";
            this.label35.Text = "click to change";
            // 
            // checkBoxReSeq
            // 
            this.checkBoxReSeq.AutoSize = true;
            this.checkBoxReSeq.Location = new Point(14, 104);
            this.checkBoxReSeq.Name = "checkBoxReSeq";
            this.checkBoxReSeq.Text = "Sequence number";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new Point(170, 106);
            this.label36.Name = "label36";
            this.label36.Text = "start at";
            // 
            // textBoxSimple
            // 
            this.textBoxSimple.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxSimple.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSimple.ForeColor = Color.White;
            this.textBoxSimple.Location = new Point(220, 103);
            this.textBoxSimple.Name = "textBoxSimple";
            this.textBoxSimple.Size = new Size(60, 21);
            this.textBoxSimple.Text = "1";
            // 
            // checkBoxDrop
            // 
            this.checkBoxDrop.AutoSize = true;
            this.checkBoxDrop.Location = new Point(14, 134);
            this.checkBoxDrop.Name = "checkBoxDrop";
            this.checkBoxDrop.Text = "Drop original filename";
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(90, 90, 100);
            this.button1.FlatAppearance.BorderColor = Color.DimGray;
            this.button1.FlatAppearance.MouseOverBackColor = Color.DarkOrange;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(14, 170);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 24);
            this.button1.Text = "Rename...";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = Color.FromArgb(90, 90, 100);
            this.button2.FlatAppearance.BorderColor = Color.DimGray;
            this.button2.FlatAppearance.MouseOverBackColor = Color.Firebrick;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(112, 170);
            this.button2.Name = "button2";
            this.button2.Size = new Size(90, 24);
            this.button2.Text = "Close";
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(50, 50, 55);
            this.panel3.Controls.Add(this.label37);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.buttonYes);
            this.panel3.Controls.Add(this.buttonNo);
            this.panel3.Location = new Point(14, 206);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(356, 96);
            this.panel3.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Tahoma", 26F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = Color.OrangeRed;
            this.label37.Location = new Point(8, 8);
            this.label37.Name = "label37";
            this.label37.Text = "!";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(46, 16);
            this.label11.Name = "label11";
            this.label11.Text = "Rename every file in the list on disk? This cannot be undone.";
            // 
            // buttonYes
            // 
            this.buttonYes.BackColor = Color.FromArgb(90, 90, 100);
            this.buttonYes.FlatAppearance.BorderColor = Color.DimGray;
            this.buttonYes.FlatAppearance.MouseOverBackColor = Color.DarkOrange;
            this.buttonYes.FlatStyle = FlatStyle.Flat;
            this.buttonYes.ForeColor = Color.White;
            this.buttonYes.Location = new Point(160, 58);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new Size(80, 24);
            this.buttonYes.Text = "Yes";
            this.buttonYes.Click += new EventHandler(this.buttonYes_Click);
            // 
            // buttonNo
            // 
            this.buttonNo.BackColor = Color.FromArgb(90, 90, 100);
            this.buttonNo.FlatAppearance.BorderColor = Color.DimGray;
            this.buttonNo.FlatAppearance.MouseOverBackColor = Color.Firebrick;
            this.buttonNo.FlatStyle = FlatStyle.Flat;
            this.buttonNo.ForeColor = Color.White;
            this.buttonNo.Location = new Point(250, 58);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new Size(80, 24);
            this.buttonNo.Text = "No";
            this.buttonNo.Click += new EventHandler(this.buttonNo_Click);
            // 
            // labelMOP
            // 
            this.labelMOP.AutoSize = true;
            this.labelMOP.BackColor = Color.Black;
            this.labelMOP.ForeColor = Color.DarkOrange;
            this.labelMOP.Location = new Point(10, 10);
            this.labelMOP.Name = "labelMOP";
            this.labelMOP.Text = "Audio only - no picture";
            this.labelMOP.Visible = false;
            // 
            // panelMPView
            // 
            this.panelMPView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelMPView.BackColor = Color.Black;
            this.panelMPView.Location = new Point(0, 0);
            this.panelMPView.Name = "panelMPView";
            this.panelMPView.Size = new Size(670, 540);
            // 
            // trackBar1
            // 
            this.trackBar1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.trackBar1.AutoSize = false;
            this.trackBar1.BackColor = Color.FromArgb(25, 25, 30);
            this.trackBar1.Location = new Point(0, 542);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new Size(670, 24);
            this.trackBar1.TickStyle = TickStyle.None;
            this.trackBar1.Scroll += new EventHandler(this.trackBar1_Scroll);
            this.trackBar1.ValueChanged += new EventHandler(this.trackBar1_ValueChanged);
            this.trackBar1.MouseDown += new MouseEventHandler(this.trackBar1_MouseDown);
            this.trackBar1.MouseUp += new MouseEventHandler(this.trackBar1_MouseUp);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonPrev.BackColor = Color.FromArgb(50, 50, 55);
            this.buttonPrev.FlatAppearance.BorderColor = Color.DimGray;
            this.buttonPrev.FlatStyle = FlatStyle.Flat;
            this.buttonPrev.Font = new Font("Webdings", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
            this.buttonPrev.ForeColor = Color.Gainsboro;
            this.buttonPrev.Location = new Point(4, 570);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new Size(30, 26);
            this.buttonPrev.Text = "9";
            this.toolTip1.SetToolTip(this.buttonPrev, "Previous clip");
            this.buttonPrev.Click += new EventHandler(this.buttonPrev_Click_1);
            // 
            // buttonPlay
            // 
            this.buttonPlay.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonPlay.BackColor = Color.FromArgb(50, 50, 55);
            this.buttonPlay.FlatAppearance.BorderColor = Color.DimGray;
            this.buttonPlay.FlatStyle = FlatStyle.Flat;
            this.buttonPlay.Font = new Font("Webdings", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
            this.buttonPlay.ForeColor = Color.Gainsboro;
            this.buttonPlay.Location = new Point(36, 570);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new Size(30, 26);
            this.buttonPlay.Text = "4";
            this.toolTip1.SetToolTip(this.buttonPlay, "Play / pause (Space)");
            this.buttonPlay.Click += new EventHandler(this.buttonPlay_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonStop.BackColor = Color.FromArgb(50, 50, 55);
            this.buttonStop.FlatAppearance.BorderColor = Color.DimGray;
            this.buttonStop.FlatStyle = FlatStyle.Flat;
            this.buttonStop.Font = new Font("Webdings", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
            this.buttonStop.ForeColor = Color.Gainsboro;
            this.buttonStop.Location = new Point(68, 570);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new Size(30, 26);
            this.buttonStop.Text = "<";
            this.toolTip1.SetToolTip(this.buttonStop, "Stop");
            this.buttonStop.Click += new EventHandler(this.buttonStop_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonNext.BackColor = Color.FromArgb(50, 50, 55);
            this.buttonNext.FlatAppearance.BorderColor = Color.DimGray;
            this.buttonNext.FlatStyle = FlatStyle.Flat;
            this.buttonNext.Font = new Font("Webdings", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
            this.buttonNext.ForeColor = Color.Gainsboro;
            this.buttonNext.Location = new Point(100, 570);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new Size(30, 26);
            this.buttonNext.Text = ":";
            this.toolTip1.SetToolTip(this.buttonNext, "Next clip");
            this.buttonNext.Click += new EventHandler(this.buttonNext_Click_1);
            // 
            // buttonPlayAll
            // 
            this.buttonPlayAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonPlayAll.BackColor = Color.FromArgb(50, 50, 55);
            this.buttonPlayAll.BackgroundImageLayout = ImageLayout.Zoom;
            this.buttonPlayAll.FlatAppearance.BorderColor = Color.DimGray;
            this.buttonPlayAll.FlatStyle = FlatStyle.Flat;
            this.buttonPlayAll.Font = new Font("Webdings", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
            this.buttonPlayAll.ForeColor = Color.DarkOrange;
            this.buttonPlayAll.Location = new Point(140, 570);
            this.buttonPlayAll.Name = "buttonPlayAll";
            this.buttonPlayAll.Size = new Size(30, 26);
            this.buttonPlayAll.Text = "4";
            this.toolTip1.SetToolTip(this.buttonPlayAll, "Play all clips in the list");
            this.buttonPlayAll.Click += new EventHandler(this.buttonPlayAll_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkBox2.Appearance = Appearance.Button;
            this.checkBox2.BackColor = Color.FromArgb(50, 50, 55);
            this.checkBox2.BackgroundImageLayout = ImageLayout.Zoom;
            this.checkBox2.FlatAppearance.BorderColor = Color.DimGray;
            this.checkBox2.FlatAppearance.CheckedBackColor = Color.Firebrick;
            this.checkBox2.FlatStyle = FlatStyle.Flat;
            this.checkBox2.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.ForeColor = Color.Gainsboro;
            this.checkBox2.Location = new Point(180, 570);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(36, 26);
            this.checkBox2.Text = "Mute";
            this.checkBox2.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBox2, "Mute");
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBoxLock
            // 
            this.checkBoxLock.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkBoxLock.Appearance = Appearance.Button;
            this.checkBoxLock.BackColor = Color.FromArgb(50, 50, 55);
            this.checkBoxLock.BackgroundImageLayout = ImageLayout.Zoom;
            this.checkBoxLock.FlatAppearance.BorderColor = Color.DimGray;
            this.checkBoxLock.FlatAppearance.CheckedBackColor = Color.DarkOrange;
            this.checkBoxLock.FlatStyle = FlatStyle.Flat;
            this.checkBoxLock.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxLock.ForeColor = Color.Gainsboro;
            this.checkBoxLock.Location = new Point(218, 570);
            this.checkBoxLock.Name = "checkBoxLock";
            this.checkBoxLock.Size = new Size(36, 26);
            this.checkBoxLock.Text = "Lock";
            this.checkBoxLock.TextAlign = ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxLock, "Lock the list (no loading or editing)");
            this.checkBoxLock.CheckedChanged += new EventHandler(this.checkBoxLock_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(270, 576);
            this.label1.Name = "label1";
            this.label1.Text = "0";
            this.label1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(300, 576);
            this.label4.Name = "label4";
            this.label4.Text = "no";
            this.label4.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(406, 576);
            this.label2.Name = "label2";
            this.label2.Text = "Frame";
            // 
            // labelFrameNum
            // 
            this.labelFrameNum.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.labelFrameNum.Font = new Font("Consolas", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelFrameNum.ForeColor = Color.DarkGray;
            this.labelFrameNum.Location = new Point(446, 574);
            this.labelFrameNum.Name = "labelFrameNum";
            this.labelFrameNum.Size = new Size(70, 18);
            this.labelFrameNum.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.DimGray;
            this.label3.Location = new Point(526, 576);
            this.label3.Name = "label3";
            this.label3.Text = "TC";
            // 
            // labelTC
            // 
            this.labelTC.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.labelTC.Font = new Font("Consolas", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTC.ForeColor = Color.DarkOrange;
            this.labelTC.Location = new Point(550, 574);
            this.labelTC.Name = "labelTC";
            this.labelTC.Size = new Size(114, 18);
            this.labelTC.Text = "00:00:00:00";
            // 
            // toolTip1
            // 
            this.toolTip1.Draw += new DrawToolTipEventHandler(this.toolTip1_Draw);
            // 
            // timerSeconds
            // 
            this.timerSeconds.Interval = 250;
            this.timerSeconds.Tick += new EventHandler(this.timerSeconds_Tick);
            // 
            // timerSplash
            // 
            this.timerSplash.Interval = 2500;
            this.timerSplash.Tick += new EventHandler(this.timerSplash_Tick);
            // 
            // timerWait
            // 
            this.timerWait.Interval = 500;
            this.timerWait.Tick += new EventHandler(this.timerWait_Tick);
            // 
            // bwPlay
            // 
            this.bwPlay.DoWork += new DoWorkEventHandler(this.bwPlay_DoWork);
            this.bwPlay.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwPlay_RunWorkerCompleted_1);
            // 
            // backgroundWorkerMPV
            // 
            this.backgroundWorkerMPV.WorkerSupportsCancellation = true;
            this.backgroundWorkerMPV.DoWork += new DoWorkEventHandler(this.backgroundWorkerMPV_DoWork);
            this.backgroundWorkerMPV.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerMPV_RunWorkerCompleted);
            // 
            // notifyIconQ
            // 
            this.notifyIconQ.Icon = SystemIcons.Application;
            this.notifyIconQ.Text = "V6 - double-click to restore";
            this.notifyIconQ.DoubleClick += new EventHandler(this.notifyIconQ_DoubleClick);
            // 
            // MainQ
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(25, 25, 30);
            this.ClientSize = new Size(1100, 640);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel8);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Gainsboro;
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.MinimumSize = new Size(764, 110);
            this.Name = "MainQ";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "V6";
            this.Activated += new EventHandler(this.MainQ_Activated);
            this.Deactivate += new EventHandler(this.MainQ_Deactivate);
            this.FormClosing += new FormClosingEventHandler(this.MainQ_FormClosing);
            this.Load += new EventHandler(this.MainQ_Load);
            this.ResizeBegin += new EventHandler(this.MainQ_ResizeBegin);
            this.ResizeEnd += new EventHandler(this.MainQ_ResizeEnd);
            this.Click += new EventHandler(this.MainQ_Click);
            this.KeyUp += new KeyEventHandler(this.MainQ_KeyUp);
            this.MouseDown += new MouseEventHandler(this.MainQ_MouseDown);
            this.Move += new EventHandler(this.MainQ_Move);
            this.Resize += new EventHandler(this.MainQ_Resize);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panelReName.ResumeLayout(false);
            this.panelReName.PerformLayout();
            this.contextMenuStripTS.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
