using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace V6
{
    public partial class Converter
    {
        private IContainer components = null;
        private Panel panel3;
        private Label labelTitle;
        private Label labelPID;
        private Label labelPkill;
        private Button button4;
        private Button buttonNext;
        private Label label21;
        private Label label64;
        private Label labelX;
        private Panel panel14;
        private Label labelCapCodec;
        private PictureBox pictureBoxLogo;
        private Label labelCodec;
        private Label labelCapProfile;
        private Label labelProfile;
        private Label labelCapWrapper;
        private RadioButton radioButton10;
        private RadioButton radioButton9;
        private RadioButton radioButtonAVI;
        private Label labelCapThreads;
        private Label labelThreads;
        private TextBox textBoxThreads;
        private Panel panel16;
        private Label labelCapAudio;
        private Label labelAcodec;
        private Label labelCapBitrate;
        private Label labelAACBitrate;
        private Panel panel9;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private TextBox textBoxCRF;
        private TrackBar trackBarQual;
        private CheckBox checkBox2Pass;
        private CheckBox checkBoxPriority;
        private CheckBox checkBox709;
        private CheckBox checkBox1;
        private TextBox textBox1;
        private CheckBox checkBoxBurn;
        private Panel panel18;
        private Label labelCapCrop;
        private Label labelCrop;
        private Label labelCapAspect;
        private Label labelAspect;
        private Label labelCapScale;
        private Label labelScale;
        private TextBox textBoxWidth;
        private Label labelCapBy;
        private TextBox textBoxHeight;
        private Label labelCapDeint;
        private Label labelDeinterlace;
        private Label labelI;
        private Label labelCapTC;
        private Label labelTC;
        private Label labelCapLUT;
        private Label labelLUT;
        private Label labelCapCurve;
        private Label labelCurve;
        private Label labelCapFont;
        private Label labelFont;
        private Label labelHex;
        private Panel panel17;
        private Label labelCapBlur;
        private TextBox textBoxBlur;
        private CheckBox checkBoxVert;
        private TrackBar trackBar2;
        private Panel panel6;
        private Label labelCapSpeed;
        private Label labelFactor;
        private Label labelCapCurrFPS;
        private Label labelCurrFPS;
        private CheckBox checkBoxFPS;
        private TextBox textBoxSpeed;
        private Label label19;
        private CheckBox checkBoxPTSAudio;
        private Label labelMOS;
        private TrackBar trackBarFPS;
        private Label label20;
        private Panel panel2;
        private Label labelCapRoot;
        public TextBox textBoxRootDir;
        private CheckBox checkBoxSubDir;
        private TextBox textBoxPrefix;
        private Button buttonConvert;
        private Button button5;
        private Label labelCapClips;
        private Label label1NumClips;
        private PictureBox pictureBoxThumb;
        private Label labelCurrFile;
        private Label labelConvertStatus;
        private SplitContainer splitContainer1;
        private Label labelTime;
        private Label labelLog;
        private Panel panelMon;
        private CheckBox checkBoxMonitor;
        private Label labelCapCPU;
        private Label labelCPUAll;
        private Label labelCPU0;
        private Label labelCPU1;
        private Label labelCPU2;
        private Label labelCPU3;
        private Label labelMemTot;
        private PictureBox pictureBoxHDD;
        private Label labelSpace;
        private Panel panelWarning;
        private Label labelWarning;
        private Button button6;
        private Panel panelMessage;
        private Label labelMessage;
        private Button button1;
        private Panel panelPresets;
        private Label labelCapPreset;
        private TextBox textBoxPreset;
        private Button button7;
        private Label labelCapPresets;
        private ComboBox comboBox1;
        private Button button9;
        private Button button8;
        private ContextMenuStrip contextMenuStripCodec;
        private ContextMenuStrip contextMenuStripScales;
        private ContextMenuStrip contextMenuStripAudio;
        private ContextMenuStrip contextMenuStripAACBitrate;
        private ContextMenuStrip contextMenuStripCrops;
        private ContextMenuStrip contextMenuStripDAR;
        private ContextMenuStrip contextMenuStripInterlaced;
        private ContextMenuStrip contextMenuStripSpeed;
        private ContextMenuStrip contextMenuStripTimeCode;
        private ContextMenuStrip contextMenuStripRootDir;
        private ToolStripMenuItem h264ToolStripMenuItem;
        private ToolStripMenuItem highToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem65;
        private ToolStripMenuItem toolStripMenuItem67;
        private ToolStripMenuItem high422ToolStripMenuItem;
        private ToolStripMenuItem high444ToolStripMenuItem;
        private ToolStripMenuItem h265ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem80;
        private ToolStripMenuItem toolStripMenuItem74;
        private ToolStripMenuItem proResToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem proxyToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem dNxHDRToolStripMenuItem;
        private ToolStripMenuItem dNxHRHQToolStripMenuItem;
        private ToolStripMenuItem dNxHRHQXToolStripMenuItem;
        private ToolStripMenuItem dNxHR444ToolStripMenuItem;
        private ToolStripMenuItem dNxHRSQToolStripMenuItem;
        private ToolStripMenuItem dNxHRLBToolStripMenuItem;
        private ToolStripMenuItem dNxHDHQ10ToolStripMenuItem;
        private ToolStripMenuItem dNxHDHQ8ToolStripMenuItem;
        private ToolStripMenuItem dNxHDSTDToolStripMenuItem;
        private ToolStripMenuItem mJPEGToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem89;
        private ToolStripMenuItem toolStripMenuItem86;
        private ToolStripMenuItem toolStripMenuItem88;
        private ToolStripMenuItem toolStripMenuItem87;
        private ToolStripMenuItem mP4HQToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem69;
        private ToolStripMenuItem toolStripMenuItem71;
        private ToolStripMenuItem hD1280x720ToolStripMenuItem;
        private ToolStripMenuItem vP8VP9ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem93;
        private ToolStripMenuItem toolStripMenuItem92;
        private ToolStripMenuItem grinderToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripMenuItem toolStripMenuItem32;
        private ToolStripMenuItem toolStripMenuItem95;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem webToolStripMenuItem;
        private ToolStripMenuItem vimeo4KToolStripMenuItem;
        private ToolStripMenuItem vimeo1080pToolStripMenuItem;
        private ToolStripMenuItem vimeo720pToolStripMenuItem;
        private ToolStripMenuItem youTube4KToolStripMenuItem;
        private ToolStripMenuItem youTube1080pToolStripMenuItem;
        private ToolStripMenuItem youTube720pToolStripMenuItem;
        private ToolStripMenuItem broadcastToolStripMenuItem;
        private ToolStripMenuItem mPEGMXFToolStripMenuItem;
        private ToolStripMenuItem aVCIntraToolStripMenuItem;
        private ToolStripMenuItem tSStreamToolStripMenuItem;
        private ToolStripMenuItem rawVideoToolStripMenuItem;
        private ToolStripMenuItem qTRLEToolStripMenuItem;
        private ToolStripMenuItem opAtomToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem46;
        private ToolStripMenuItem toolStripMenuItem51;
        private ToolStripMenuItem opAtomXDCAM35ToolStripMenuItem;
        private ToolStripMenuItem opAtom4kToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem50;
        private ToolStripMenuItem discToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem59;
        private ToolStripMenuItem toolStripMenuItem60;
        private ToolStripMenuItem toolStripMenuItem61;
        private ToolStripMenuItem imageSequenceToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripMenuItem toolStripMenuItem41;
        private ToolStripMenuItem toolStripMenuItem45;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem rewrapToolStripMenuItem;
        private ToolStripMenuItem mOVWrapToolStripMenuItem;
        private ToolStripMenuItem mKVWrapToolStripMenuItem;
        private ToolStripMenuItem apolloToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem76;
        private ToolStripMenuItem toolStripMenuItem77;
        private ToolStripMenuItem toolStripMenuItem78;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem gIFToolStripMenuItem;
        private ToolStripMenuItem x4KHDToolStripMenuItem;
        private ToolStripMenuItem audioOnlyToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem85;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem savePresetToolStripMenuItem;
        private ToolStripMenuItem scaleNAToolStripMenuItem;
        private ToolStripMenuItem dCI4KToolStripMenuItem;
        private ToolStripMenuItem dCI2KToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem scale3840x2160ToolStripMenuItem;
        private ToolStripMenuItem scale2560x1440ToolStripMenuItem;
        private ToolStripMenuItem scale1920x1080ToolStripMenuItem;
        private ToolStripMenuItem scale1280x720ToolStripMenuItem;
        private ToolStripMenuItem scale1024x576ToolStripMenuItem;
        private ToolStripMenuItem scale720x576ToolStripMenuItem;
        private ToolStripMenuItem scale720x480ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem73;
        private ToolStripMenuItem toolStripMenuItem96;
        private ToolStripMenuItem copySourceToolStripMenuItem;
        private ToolStripMenuItem alacLosslessToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem43;
        private ToolStripMenuItem toolStripMenuItem44;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem noAudioToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem70;
        private ToolStripMenuItem toolStripMenuItem117;
        private ToolStripMenuItem toolStripMenuItem118;
        private ToolStripMenuItem toolStripMenuItem119;
        private ToolStripMenuItem toolStripMenuItem112;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripMenuItem toolStripMenuItem47;
        private ToolStripMenuItem toolStripMenuItem48;
        private ToolStripMenuItem toolStripMenuItem66;
        private ToolStripMenuItem toolStripMenuItem49;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem dCI2KToHDToolStripMenuItem1;
        private ToolStripMenuItem dCI4KToUHDToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem115;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem64;
        private ToolStripMenuItem toolStripMenuItem82;
        private ToolStripMenuItem toolStripMenuItem116;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem telecineToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem81;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem toolStripMenuItem98;
        private ToolStripMenuItem toolStripMenuItem99;
        private ToolStripMenuItem toolStripMenuItem100;
        private ToolStripMenuItem toolStripMenuItem101;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem toolStripMenuItem104;
        private ToolStripMenuItem toolStripMenuItem103;
        private ToolStripMenuItem toolStripMenuItem102;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem12;
        private BackgroundWorker bwConvert;
        private FontDialog fontDialog1;
        private NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timerSeconds;
        private System.Diagnostics.PerformanceCounter performanceCounterAll;
        private System.Diagnostics.PerformanceCounter performanceCounter1;
        private System.Diagnostics.PerformanceCounter performanceCounter2;
        private System.Diagnostics.PerformanceCounter performanceCounter3;
        private System.Diagnostics.PerformanceCounter performanceCounter4;
        private System.Diagnostics.PerformanceCounter performanceCounterMem;

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel3 = new Panel();
            this.labelTitle = new Label();
            this.labelPID = new Label();
            this.labelPkill = new Label();
            this.button4 = new Button();
            this.buttonNext = new Button();
            this.label21 = new Label();
            this.label64 = new Label();
            this.labelX = new Label();
            this.panel14 = new Panel();
            this.labelCapCodec = new Label();
            this.pictureBoxLogo = new PictureBox();
            this.labelCodec = new Label();
            this.labelCapProfile = new Label();
            this.labelProfile = new Label();
            this.labelCapWrapper = new Label();
            this.radioButton10 = new RadioButton();
            this.radioButton9 = new RadioButton();
            this.radioButtonAVI = new RadioButton();
            this.labelCapThreads = new Label();
            this.labelThreads = new Label();
            this.textBoxThreads = new TextBox();
            this.panel16 = new Panel();
            this.labelCapAudio = new Label();
            this.labelAcodec = new Label();
            this.labelCapBitrate = new Label();
            this.labelAACBitrate = new Label();
            this.panel9 = new Panel();
            this.radioButton5 = new RadioButton();
            this.radioButton6 = new RadioButton();
            this.textBoxCRF = new TextBox();
            this.trackBarQual = new TrackBar();
            this.checkBox2Pass = new CheckBox();
            this.checkBoxPriority = new CheckBox();
            this.checkBox709 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.textBox1 = new TextBox();
            this.checkBoxBurn = new CheckBox();
            this.panel18 = new Panel();
            this.labelCapCrop = new Label();
            this.labelCrop = new Label();
            this.labelCapAspect = new Label();
            this.labelAspect = new Label();
            this.labelCapScale = new Label();
            this.labelScale = new Label();
            this.textBoxWidth = new TextBox();
            this.labelCapBy = new Label();
            this.textBoxHeight = new TextBox();
            this.labelCapDeint = new Label();
            this.labelDeinterlace = new Label();
            this.labelI = new Label();
            this.labelCapTC = new Label();
            this.labelTC = new Label();
            this.labelCapLUT = new Label();
            this.labelLUT = new Label();
            this.labelCapCurve = new Label();
            this.labelCurve = new Label();
            this.labelCapFont = new Label();
            this.labelFont = new Label();
            this.labelHex = new Label();
            this.panel17 = new Panel();
            this.labelCapBlur = new Label();
            this.textBoxBlur = new TextBox();
            this.checkBoxVert = new CheckBox();
            this.trackBar2 = new TrackBar();
            this.panel6 = new Panel();
            this.labelCapSpeed = new Label();
            this.labelFactor = new Label();
            this.labelCapCurrFPS = new Label();
            this.labelCurrFPS = new Label();
            this.checkBoxFPS = new CheckBox();
            this.textBoxSpeed = new TextBox();
            this.label19 = new Label();
            this.checkBoxPTSAudio = new CheckBox();
            this.labelMOS = new Label();
            this.trackBarFPS = new TrackBar();
            this.label20 = new Label();
            this.panel2 = new Panel();
            this.labelCapRoot = new Label();
            this.textBoxRootDir = new TextBox();
            this.checkBoxSubDir = new CheckBox();
            this.textBoxPrefix = new TextBox();
            this.buttonConvert = new Button();
            this.button5 = new Button();
            this.labelCapClips = new Label();
            this.label1NumClips = new Label();
            this.pictureBoxThumb = new PictureBox();
            this.labelCurrFile = new Label();
            this.labelConvertStatus = new Label();
            this.splitContainer1 = new SplitContainer();
            this.labelTime = new Label();
            this.labelLog = new Label();
            this.panelMon = new Panel();
            this.checkBoxMonitor = new CheckBox();
            this.labelCapCPU = new Label();
            this.labelCPUAll = new Label();
            this.labelCPU0 = new Label();
            this.labelCPU1 = new Label();
            this.labelCPU2 = new Label();
            this.labelCPU3 = new Label();
            this.labelMemTot = new Label();
            this.pictureBoxHDD = new PictureBox();
            this.labelSpace = new Label();
            this.panelWarning = new Panel();
            this.labelWarning = new Label();
            this.button6 = new Button();
            this.panelMessage = new Panel();
            this.labelMessage = new Label();
            this.button1 = new Button();
            this.panelPresets = new Panel();
            this.labelCapPreset = new Label();
            this.textBoxPreset = new TextBox();
            this.button7 = new Button();
            this.labelCapPresets = new Label();
            this.comboBox1 = new ComboBox();
            this.button9 = new Button();
            this.button8 = new Button();
            this.contextMenuStripCodec = new ContextMenuStrip(this.components);
            this.contextMenuStripScales = new ContextMenuStrip(this.components);
            this.contextMenuStripAudio = new ContextMenuStrip(this.components);
            this.contextMenuStripAACBitrate = new ContextMenuStrip(this.components);
            this.contextMenuStripCrops = new ContextMenuStrip(this.components);
            this.contextMenuStripDAR = new ContextMenuStrip(this.components);
            this.contextMenuStripInterlaced = new ContextMenuStrip(this.components);
            this.contextMenuStripSpeed = new ContextMenuStrip(this.components);
            this.contextMenuStripTimeCode = new ContextMenuStrip(this.components);
            this.contextMenuStripRootDir = new ContextMenuStrip(this.components);
            this.h264ToolStripMenuItem = new ToolStripMenuItem();
            this.highToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem65 = new ToolStripMenuItem();
            this.toolStripMenuItem67 = new ToolStripMenuItem();
            this.high422ToolStripMenuItem = new ToolStripMenuItem();
            this.high444ToolStripMenuItem = new ToolStripMenuItem();
            this.h265ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem80 = new ToolStripMenuItem();
            this.toolStripMenuItem74 = new ToolStripMenuItem();
            this.proResToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripMenuItem();
            this.toolStripMenuItem10 = new ToolStripMenuItem();
            this.toolStripMenuItem11 = new ToolStripMenuItem();
            this.proxyToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripMenuItem();
            this.dNxHDRToolStripMenuItem = new ToolStripMenuItem();
            this.dNxHRHQToolStripMenuItem = new ToolStripMenuItem();
            this.dNxHRHQXToolStripMenuItem = new ToolStripMenuItem();
            this.dNxHR444ToolStripMenuItem = new ToolStripMenuItem();
            this.dNxHRSQToolStripMenuItem = new ToolStripMenuItem();
            this.dNxHRLBToolStripMenuItem = new ToolStripMenuItem();
            this.dNxHDHQ10ToolStripMenuItem = new ToolStripMenuItem();
            this.dNxHDHQ8ToolStripMenuItem = new ToolStripMenuItem();
            this.dNxHDSTDToolStripMenuItem = new ToolStripMenuItem();
            this.mJPEGToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem89 = new ToolStripMenuItem();
            this.toolStripMenuItem86 = new ToolStripMenuItem();
            this.toolStripMenuItem88 = new ToolStripMenuItem();
            this.toolStripMenuItem87 = new ToolStripMenuItem();
            this.mP4HQToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem69 = new ToolStripMenuItem();
            this.toolStripMenuItem71 = new ToolStripMenuItem();
            this.hD1280x720ToolStripMenuItem = new ToolStripMenuItem();
            this.vP8VP9ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem93 = new ToolStripMenuItem();
            this.toolStripMenuItem92 = new ToolStripMenuItem();
            this.grinderToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem28 = new ToolStripMenuItem();
            this.toolStripMenuItem29 = new ToolStripMenuItem();
            this.toolStripMenuItem30 = new ToolStripMenuItem();
            this.toolStripMenuItem31 = new ToolStripMenuItem();
            this.toolStripMenuItem32 = new ToolStripMenuItem();
            this.toolStripMenuItem95 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.webToolStripMenuItem = new ToolStripMenuItem();
            this.vimeo4KToolStripMenuItem = new ToolStripMenuItem();
            this.vimeo1080pToolStripMenuItem = new ToolStripMenuItem();
            this.vimeo720pToolStripMenuItem = new ToolStripMenuItem();
            this.youTube4KToolStripMenuItem = new ToolStripMenuItem();
            this.youTube1080pToolStripMenuItem = new ToolStripMenuItem();
            this.youTube720pToolStripMenuItem = new ToolStripMenuItem();
            this.broadcastToolStripMenuItem = new ToolStripMenuItem();
            this.mPEGMXFToolStripMenuItem = new ToolStripMenuItem();
            this.aVCIntraToolStripMenuItem = new ToolStripMenuItem();
            this.tSStreamToolStripMenuItem = new ToolStripMenuItem();
            this.rawVideoToolStripMenuItem = new ToolStripMenuItem();
            this.qTRLEToolStripMenuItem = new ToolStripMenuItem();
            this.opAtomToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem46 = new ToolStripMenuItem();
            this.toolStripMenuItem51 = new ToolStripMenuItem();
            this.opAtomXDCAM35ToolStripMenuItem = new ToolStripMenuItem();
            this.opAtom4kToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem50 = new ToolStripMenuItem();
            this.discToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem59 = new ToolStripMenuItem();
            this.toolStripMenuItem60 = new ToolStripMenuItem();
            this.toolStripMenuItem61 = new ToolStripMenuItem();
            this.imageSequenceToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem34 = new ToolStripMenuItem();
            this.toolStripMenuItem41 = new ToolStripMenuItem();
            this.toolStripMenuItem45 = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.rewrapToolStripMenuItem = new ToolStripMenuItem();
            this.mOVWrapToolStripMenuItem = new ToolStripMenuItem();
            this.mKVWrapToolStripMenuItem = new ToolStripMenuItem();
            this.apolloToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem76 = new ToolStripMenuItem();
            this.toolStripMenuItem77 = new ToolStripMenuItem();
            this.toolStripMenuItem78 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.gIFToolStripMenuItem = new ToolStripMenuItem();
            this.x4KHDToolStripMenuItem = new ToolStripMenuItem();
            this.audioOnlyToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem85 = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.savePresetToolStripMenuItem = new ToolStripMenuItem();
            this.scaleNAToolStripMenuItem = new ToolStripMenuItem();
            this.dCI4KToolStripMenuItem = new ToolStripMenuItem();
            this.dCI2KToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.scale3840x2160ToolStripMenuItem = new ToolStripMenuItem();
            this.scale2560x1440ToolStripMenuItem = new ToolStripMenuItem();
            this.scale1920x1080ToolStripMenuItem = new ToolStripMenuItem();
            this.scale1280x720ToolStripMenuItem = new ToolStripMenuItem();
            this.scale1024x576ToolStripMenuItem = new ToolStripMenuItem();
            this.scale720x576ToolStripMenuItem = new ToolStripMenuItem();
            this.scale720x480ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem73 = new ToolStripMenuItem();
            this.toolStripMenuItem96 = new ToolStripMenuItem();
            this.copySourceToolStripMenuItem = new ToolStripMenuItem();
            this.alacLosslessToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripMenuItem43 = new ToolStripMenuItem();
            this.toolStripMenuItem44 = new ToolStripMenuItem();
            this.toolStripMenuItem40 = new ToolStripMenuItem();
            this.toolStripMenuItem42 = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.noAudioToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem70 = new ToolStripMenuItem();
            this.toolStripMenuItem117 = new ToolStripMenuItem();
            this.toolStripMenuItem118 = new ToolStripMenuItem();
            this.toolStripMenuItem119 = new ToolStripMenuItem();
            this.toolStripMenuItem112 = new ToolStripMenuItem();
            this.toolStripMenuItem27 = new ToolStripMenuItem();
            this.toolStripMenuItem47 = new ToolStripMenuItem();
            this.toolStripMenuItem48 = new ToolStripMenuItem();
            this.toolStripMenuItem66 = new ToolStripMenuItem();
            this.toolStripMenuItem49 = new ToolStripMenuItem();
            this.toolStripMenuItem25 = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.dCI2KToHDToolStripMenuItem1 = new ToolStripMenuItem();
            this.dCI4KToUHDToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem115 = new ToolStripMenuItem();
            this.toolStripMenuItem13 = new ToolStripMenuItem();
            this.toolStripMenuItem14 = new ToolStripMenuItem();
            this.toolStripMenuItem16 = new ToolStripMenuItem();
            this.toolStripMenuItem19 = new ToolStripMenuItem();
            this.toolStripMenuItem64 = new ToolStripMenuItem();
            this.toolStripMenuItem82 = new ToolStripMenuItem();
            this.toolStripMenuItem116 = new ToolStripMenuItem();
            this.toolStripMenuItem21 = new ToolStripMenuItem();
            this.telecineToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem22 = new ToolStripMenuItem();
            this.toolStripMenuItem23 = new ToolStripMenuItem();
            this.toolStripMenuItem81 = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.toolStripMenuItem98 = new ToolStripMenuItem();
            this.toolStripMenuItem99 = new ToolStripMenuItem();
            this.toolStripMenuItem100 = new ToolStripMenuItem();
            this.toolStripMenuItem101 = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.toolStripMenuItem104 = new ToolStripMenuItem();
            this.toolStripMenuItem103 = new ToolStripMenuItem();
            this.toolStripMenuItem102 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem12 = new ToolStripMenuItem();
            this.bwConvert = new BackgroundWorker();
            this.fontDialog1 = new FontDialog();
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.timerSeconds = new System.Windows.Forms.Timer(this.components);
            this.performanceCounterAll = new System.Diagnostics.PerformanceCounter();
            this.performanceCounter1 = new System.Diagnostics.PerformanceCounter();
            this.performanceCounter2 = new System.Diagnostics.PerformanceCounter();
            this.performanceCounter3 = new System.Diagnostics.PerformanceCounter();
            this.performanceCounter4 = new System.Diagnostics.PerformanceCounter();
            this.performanceCounterMem = new System.Diagnostics.PerformanceCounter();
            this.panel3.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelMon.SuspendLayout();
            this.panelWarning.SuspendLayout();
            this.panelMessage.SuspendLayout();
            this.panelPresets.SuspendLayout();
            this.contextMenuStripCodec.SuspendLayout();
            this.contextMenuStripScales.SuspendLayout();
            this.contextMenuStripAudio.SuspendLayout();
            this.contextMenuStripAACBitrate.SuspendLayout();
            this.contextMenuStripCrops.SuspendLayout();
            this.contextMenuStripDAR.SuspendLayout();
            this.contextMenuStripInterlaced.SuspendLayout();
            this.contextMenuStripSpeed.SuspendLayout();
            this.contextMenuStripTimeCode.SuspendLayout();
            this.contextMenuStripRootDir.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((ISupportInitialize)(this.trackBarQual)).BeginInit();
            ((ISupportInitialize)(this.trackBar2)).BeginInit();
            ((ISupportInitialize)(this.trackBarFPS)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxThumb)).BeginInit();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxHDD)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(25, 25, 30);
            this.panel3.Controls.Add(this.labelX);
            this.panel3.Controls.Add(this.label64);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.buttonNext);
            this.panel3.Controls.Add(this.button4);
            this.panel3.Controls.Add(this.labelPkill);
            this.panel3.Controls.Add(this.labelPID);
            this.panel3.Controls.Add(this.labelTitle);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.ForeColor = Color.DarkGray;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(930, 20);
            this.panel3.Paint += new PaintEventHandler(this.panel3_Paint);
            this.panel3.MouseDown += new MouseEventHandler(this.panel3_MouseDown);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = Color.DarkGray;
            this.labelTitle.Location = new Point(6, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "V6 Batch Converter";
            this.labelTitle.Click += new EventHandler(this.labelTitle_Click);
            // 
            // labelPID
            // 
            this.labelPID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelPID.AutoSize = true;
            this.labelPID.Location = new Point(640, 3);
            this.labelPID.Name = "labelPID";
            this.labelPID.Text = "PID";
            // 
            // labelPkill
            // 
            this.labelPkill.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelPkill.AutoSize = true;
            this.labelPkill.ForeColor = Color.OrangeRed;
            this.labelPkill.Location = new Point(700, 3);
            this.labelPkill.Name = "labelPkill";
            this.labelPkill.Text = "Kill";
            this.labelPkill.Click += new EventHandler(this.labelPkill_Click);
            // 
            // button4
            // 
            this.button4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button4.BackColor = Color.FromArgb(90, 90, 100);
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.ForeColor = Color.White;
            this.button4.Location = new Point(790, 0);
            this.button4.Name = "button4";
            this.button4.Padding = new Padding(0);
            this.button4.Size = new Size(30, 20);
            this.button4.Text = "<";
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonNext.BackColor = Color.FromArgb(90, 90, 100);
            this.buttonNext.FlatAppearance.BorderSize = 0;
            this.buttonNext.FlatStyle = FlatStyle.Flat;
            this.buttonNext.ForeColor = Color.White;
            this.buttonNext.Location = new Point(824, 0);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Padding = new Padding(0);
            this.buttonNext.Size = new Size(30, 20);
            this.buttonNext.Text = ">";
            this.buttonNext.Click += new EventHandler(this.buttonNext_Click);
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.ForeColor = Color.DarkGray;
            this.label21.Location = new Point(866, 2);
            this.label21.Name = "label21";
            this.label21.Text = "_";
            this.label21.Click += new EventHandler(this.label21_Click);
            this.label21.MouseEnter += new EventHandler(this.label21_MouseEnter);
            this.label21.MouseLeave += new EventHandler(this.label21_MouseLeave);
            // 
            // label64
            // 
            this.label64.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label64.AutoSize = true;
            this.label64.ForeColor = Color.DarkGray;
            this.label64.Location = new Point(884, 3);
            this.label64.Name = "label64";
            this.label64.Text = "^";
            this.label64.Click += new EventHandler(this.label64_Click);
            this.label64.MouseEnter += new EventHandler(this.label64_MouseEnter);
            this.label64.MouseLeave += new EventHandler(this.label64_MouseLeave);
            // 
            // labelX
            // 
            this.labelX.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX.AutoSize = true;
            this.labelX.ForeColor = Color.DarkGray;
            this.labelX.Location = new Point(906, 3);
            this.labelX.Name = "labelX";
            this.labelX.Text = "x";
            this.labelX.Click += new EventHandler(this.labelX_Click);
            this.labelX.MouseEnter += new EventHandler(this.labelX_MouseEnter);
            this.labelX.MouseLeave += new EventHandler(this.labelX_MouseLeave);
            // 
            // panel14
            // 
            this.panel14.BackColor = Color.FromArgb(25, 25, 30);
            this.panel14.Controls.Add(this.textBoxThreads);
            this.panel14.Controls.Add(this.labelThreads);
            this.panel14.Controls.Add(this.labelCapThreads);
            this.panel14.Controls.Add(this.radioButtonAVI);
            this.panel14.Controls.Add(this.radioButton9);
            this.panel14.Controls.Add(this.radioButton10);
            this.panel14.Controls.Add(this.labelCapWrapper);
            this.panel14.Controls.Add(this.labelProfile);
            this.panel14.Controls.Add(this.labelCapProfile);
            this.panel14.Controls.Add(this.labelCodec);
            this.panel14.Controls.Add(this.pictureBoxLogo);
            this.panel14.Controls.Add(this.labelCapCodec);
            this.panel14.ForeColor = Color.DarkGray;
            this.panel14.Location = new Point(6, 26);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(300, 128);
            this.panel14.MouseDown += new MouseEventHandler(this.panel14_MouseDown);
            // 
            // labelCapCodec
            // 
            this.labelCapCodec.AutoSize = true;
            this.labelCapCodec.Location = new Point(8, 10);
            this.labelCapCodec.Name = "labelCapCodec";
            this.labelCapCodec.Text = "Video Codec";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = Color.DodgerBlue;
            this.pictureBoxLogo.Location = new Point(100, 8);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new Size(18, 18);
            this.pictureBoxLogo.Click += new EventHandler(this.pictureBoxLogo_Click);
            // 
            // labelCodec
            // 
            this.labelCodec.BackColor = Color.FromArgb(90, 90, 100);
            this.labelCodec.ContextMenuStrip = this.contextMenuStripCodec;
            this.labelCodec.ForeColor = Color.White;
            this.labelCodec.Location = new Point(122, 8);
            this.labelCodec.Name = "labelCodec";
            this.labelCodec.Size = new Size(170, 18);
            this.labelCodec.Text = "H.264";
            this.labelCodec.TextAlign = ContentAlignment.MiddleCenter;
            this.labelCodec.MouseEnter += new EventHandler(this.labelCodec_MouseEnter);
            this.labelCodec.MouseLeave += new EventHandler(this.labelCodec_MouseLeave);
            // 
            // labelCapProfile
            // 
            this.labelCapProfile.AutoSize = true;
            this.labelCapProfile.Location = new Point(8, 40);
            this.labelCapProfile.Name = "labelCapProfile";
            this.labelCapProfile.Text = "Profile";
            // 
            // labelProfile
            // 
            this.labelProfile.BackColor = Color.FromArgb(90, 90, 100);
            this.labelProfile.ContextMenuStrip = this.contextMenuStripCodec;
            this.labelProfile.ForeColor = Color.White;
            this.labelProfile.Location = new Point(122, 38);
            this.labelProfile.Name = "labelProfile";
            this.labelProfile.Size = new Size(170, 18);
            this.labelProfile.Text = "High";
            this.labelProfile.TextAlign = ContentAlignment.MiddleCenter;
            this.labelProfile.MouseEnter += new EventHandler(this.labelProfile_MouseEnter);
            this.labelProfile.MouseLeave += new EventHandler(this.labelProfile_MouseLeave);
            // 
            // labelCapWrapper
            // 
            this.labelCapWrapper.AutoSize = true;
            this.labelCapWrapper.Location = new Point(8, 70);
            this.labelCapWrapper.Name = "labelCapWrapper";
            this.labelCapWrapper.Text = "Container";
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Checked = true;
            this.radioButton10.Location = new Point(122, 68);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Text = "MP4";
            this.radioButton10.CheckedChanged += new EventHandler(this.radioButton10_CheckedChanged);
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new Point(180, 68);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Text = "MOV";
            this.radioButton9.CheckedChanged += new EventHandler(this.radioButton9_CheckedChanged);
            // 
            // radioButtonAVI
            // 
            this.radioButtonAVI.AutoSize = true;
            this.radioButtonAVI.Location = new Point(238, 68);
            this.radioButtonAVI.Name = "radioButtonAVI";
            this.radioButtonAVI.Text = "AVI";
            // 
            // labelCapThreads
            // 
            this.labelCapThreads.AutoSize = true;
            this.labelCapThreads.Location = new Point(8, 100);
            this.labelCapThreads.Name = "labelCapThreads";
            this.labelCapThreads.Text = "Threads";
            // 
            // labelThreads
            // 
            this.labelThreads.BackColor = Color.FromArgb(90, 90, 100);
            this.labelThreads.ForeColor = Color.DarkGray;
            this.labelThreads.Location = new Point(122, 98);
            this.labelThreads.Name = "labelThreads";
            this.labelThreads.Size = new Size(40, 18);
            this.labelThreads.Text = "0";
            this.labelThreads.TextAlign = ContentAlignment.MiddleCenter;
            this.labelThreads.Click += new EventHandler(this.labelThreads_Click);
            this.labelThreads.MouseEnter += new EventHandler(this.labelThreads_MouseEnter);
            this.labelThreads.MouseLeave += new EventHandler(this.labelThreads_MouseLeave);
            // 
            // textBoxThreads
            // 
            this.textBoxThreads.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxThreads.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxThreads.ForeColor = Color.White;
            this.textBoxThreads.Location = new Point(122, 97);
            this.textBoxThreads.Name = "textBoxThreads";
            this.textBoxThreads.Size = new Size(40, 20);
            this.textBoxThreads.Text = "0";
            this.textBoxThreads.Visible = false;
            this.textBoxThreads.KeyPress += new KeyPressEventHandler(this.textBoxThreads_KeyPress);
            this.textBoxThreads.KeyUp += new KeyEventHandler(this.textBoxThreads_KeyUp);
            // 
            // panel16
            // 
            this.panel16.BackColor = Color.FromArgb(25, 25, 30);
            this.panel16.Controls.Add(this.labelAACBitrate);
            this.panel16.Controls.Add(this.labelCapBitrate);
            this.panel16.Controls.Add(this.labelAcodec);
            this.panel16.Controls.Add(this.labelCapAudio);
            this.panel16.ForeColor = Color.DarkGray;
            this.panel16.Location = new Point(6, 158);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(300, 62);
            this.panel16.MouseDown += new MouseEventHandler(this.panel16_MouseDown);
            // 
            // labelCapAudio
            // 
            this.labelCapAudio.AutoSize = true;
            this.labelCapAudio.Location = new Point(8, 8);
            this.labelCapAudio.Name = "labelCapAudio";
            this.labelCapAudio.Text = "Audio Codec";
            // 
            // labelAcodec
            // 
            this.labelAcodec.BackColor = Color.FromArgb(90, 90, 100);
            this.labelAcodec.ForeColor = Color.White;
            this.labelAcodec.Location = new Point(122, 6);
            this.labelAcodec.Name = "labelAcodec";
            this.labelAcodec.Size = new Size(170, 18);
            this.labelAcodec.Text = "AAC";
            this.labelAcodec.TextAlign = ContentAlignment.MiddleCenter;
            this.labelAcodec.Click += new EventHandler(this.labelAcodec_Click);
            this.labelAcodec.MouseEnter += new EventHandler(this.labelAcodec_MouseEnter);
            this.labelAcodec.MouseLeave += new EventHandler(this.labelAcodec_MouseLeave);
            // 
            // labelCapBitrate
            // 
            this.labelCapBitrate.AutoSize = true;
            this.labelCapBitrate.Location = new Point(8, 38);
            this.labelCapBitrate.Name = "labelCapBitrate";
            this.labelCapBitrate.Text = "Audio Bitrate";
            // 
            // labelAACBitrate
            // 
            this.labelAACBitrate.BackColor = Color.FromArgb(90, 90, 100);
            this.labelAACBitrate.ForeColor = Color.White;
            this.labelAACBitrate.Location = new Point(122, 36);
            this.labelAACBitrate.Name = "labelAACBitrate";
            this.labelAACBitrate.Size = new Size(170, 18);
            this.labelAACBitrate.Text = "192k";
            this.labelAACBitrate.TextAlign = ContentAlignment.MiddleCenter;
            this.labelAACBitrate.Click += new EventHandler(this.labelAACBitrate_Click);
            this.labelAACBitrate.MouseEnter += new EventHandler(this.labelAACBitrate_MouseEnter);
            this.labelAACBitrate.MouseLeave += new EventHandler(this.labelAACBitrate_MouseLeave);
            // 
            // panel9
            // 
            this.panel9.BackColor = Color.FromArgb(25, 25, 30);
            this.panel9.Controls.Add(this.checkBoxBurn);
            this.panel9.Controls.Add(this.textBox1);
            this.panel9.Controls.Add(this.checkBox1);
            this.panel9.Controls.Add(this.checkBox709);
            this.panel9.Controls.Add(this.checkBoxPriority);
            this.panel9.Controls.Add(this.checkBox2Pass);
            this.panel9.Controls.Add(this.trackBarQual);
            this.panel9.Controls.Add(this.textBoxCRF);
            this.panel9.Controls.Add(this.radioButton6);
            this.panel9.Controls.Add(this.radioButton5);
            this.panel9.ForeColor = Color.DarkGray;
            this.panel9.Location = new Point(6, 224);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(300, 172);
            this.panel9.MouseDoubleClick += new MouseEventHandler(this.panel9_MouseDoubleClick);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new Point(8, 6);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Text = "Quality (CRF)";
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new Point(110, 6);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Text = "Bitrate";
            this.radioButton6.CheckedChanged += new EventHandler(this.radioButton6_CheckedChanged);
            // 
            // textBoxCRF
            // 
            this.textBoxCRF.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxCRF.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxCRF.ForeColor = Color.White;
            this.textBoxCRF.Location = new Point(232, 4);
            this.textBoxCRF.Name = "textBoxCRF";
            this.textBoxCRF.Size = new Size(60, 20);
            this.textBoxCRF.Text = "15";
            this.textBoxCRF.KeyPress += new KeyPressEventHandler(this.textBoxCRF_KeyPress);
            // 
            // trackBarQual
            // 
            this.trackBarQual.AutoSize = false;
            this.trackBarQual.BackColor = Color.FromArgb(25, 25, 30);
            this.trackBarQual.Location = new Point(4, 34);
            this.trackBarQual.Maximum = 30;
            this.trackBarQual.Minimum = 1;
            this.trackBarQual.Name = "trackBarQual";
            this.trackBarQual.Size = new Size(292, 24);
            this.trackBarQual.TickStyle = TickStyle.None;
            this.trackBarQual.Value = 16;
            this.trackBarQual.Scroll += new EventHandler(this.trackBarQual_Scroll);
            // 
            // checkBox2Pass
            // 
            this.checkBox2Pass.AutoSize = true;
            this.checkBox2Pass.Location = new Point(8, 68);
            this.checkBox2Pass.Name = "checkBox2Pass";
            this.checkBox2Pass.Text = "2-Pass";
            this.checkBox2Pass.CheckedChanged += new EventHandler(this.checkBox2Pass_CheckedChanged);
            // 
            // checkBoxPriority
            // 
            this.checkBoxPriority.AutoSize = true;
            this.checkBoxPriority.Location = new Point(122, 68);
            this.checkBoxPriority.Name = "checkBoxPriority";
            this.checkBoxPriority.Text = "Low Priority";
            this.checkBoxPriority.CheckedChanged += new EventHandler(this.checkBoxPriority_CheckedChanged);
            // 
            // checkBox709
            // 
            this.checkBox709.AutoSize = true;
            this.checkBox709.Location = new Point(8, 96);
            this.checkBox709.Name = "checkBox709";
            this.checkBox709.Text = "Rec.709";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(122, 96);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "Limit Frames";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.FromArgb(50, 50, 55);
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.ForeColor = Color.White;
            this.textBox1.Location = new Point(232, 94);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(60, 20);
            this.textBox1.Text = "50";
            this.textBox1.KeyPress += new KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox1.KeyUp += new KeyEventHandler(this.textBox1_KeyUp);
            // 
            // checkBoxBurn
            // 
            this.checkBoxBurn.AutoSize = true;
            this.checkBoxBurn.Location = new Point(8, 124);
            this.checkBoxBurn.Name = "checkBoxBurn";
            this.checkBoxBurn.Text = "Burn Timecode";
            // 
            // panel18
            // 
            this.panel18.BackColor = Color.FromArgb(25, 25, 30);
            this.panel18.Controls.Add(this.labelHex);
            this.panel18.Controls.Add(this.labelFont);
            this.panel18.Controls.Add(this.labelCapFont);
            this.panel18.Controls.Add(this.labelCurve);
            this.panel18.Controls.Add(this.labelCapCurve);
            this.panel18.Controls.Add(this.labelLUT);
            this.panel18.Controls.Add(this.labelCapLUT);
            this.panel18.Controls.Add(this.labelTC);
            this.panel18.Controls.Add(this.labelCapTC);
            this.panel18.Controls.Add(this.labelI);
            this.panel18.Controls.Add(this.labelDeinterlace);
            this.panel18.Controls.Add(this.labelCapDeint);
            this.panel18.Controls.Add(this.textBoxHeight);
            this.panel18.Controls.Add(this.labelCapBy);
            this.panel18.Controls.Add(this.textBoxWidth);
            this.panel18.Controls.Add(this.labelScale);
            this.panel18.Controls.Add(this.labelCapScale);
            this.panel18.Controls.Add(this.labelAspect);
            this.panel18.Controls.Add(this.labelCapAspect);
            this.panel18.Controls.Add(this.labelCrop);
            this.panel18.Controls.Add(this.labelCapCrop);
            this.panel18.ForeColor = Color.DarkGray;
            this.panel18.Location = new Point(312, 26);
            this.panel18.Name = "panel18";
            this.panel18.Size = new Size(312, 222);
            this.panel18.MouseDown += new MouseEventHandler(this.panel18_MouseDown);
            // 
            // labelCapCrop
            // 
            this.labelCapCrop.AutoSize = true;
            this.labelCapCrop.Location = new Point(8, 10);
            this.labelCapCrop.Name = "labelCapCrop";
            this.labelCapCrop.Text = "Crop";
            // 
            // labelCrop
            // 
            this.labelCrop.BackColor = Color.FromArgb(90, 90, 100);
            this.labelCrop.ForeColor = Color.White;
            this.labelCrop.Location = new Point(96, 8);
            this.labelCrop.Name = "labelCrop";
            this.labelCrop.Size = new Size(208, 18);
            this.labelCrop.Text = "N/A";
            this.labelCrop.TextAlign = ContentAlignment.MiddleCenter;
            this.labelCrop.Click += new EventHandler(this.labelCrop_Click);
            this.labelCrop.MouseEnter += new EventHandler(this.labelCrop_MouseEnter);
            this.labelCrop.MouseLeave += new EventHandler(this.labelCrop_MouseLeave);
            // 
            // labelCapAspect
            // 
            this.labelCapAspect.AutoSize = true;
            this.labelCapAspect.Location = new Point(8, 34);
            this.labelCapAspect.Name = "labelCapAspect";
            this.labelCapAspect.Text = "Aspect Ratio";
            // 
            // labelAspect
            // 
            this.labelAspect.BackColor = Color.FromArgb(90, 90, 100);
            this.labelAspect.ForeColor = Color.White;
            this.labelAspect.Location = new Point(96, 32);
            this.labelAspect.Name = "labelAspect";
            this.labelAspect.Size = new Size(208, 18);
            this.labelAspect.Text = "N/A";
            this.labelAspect.TextAlign = ContentAlignment.MiddleCenter;
            this.labelAspect.Click += new EventHandler(this.labelAspect_Click);
            this.labelAspect.MouseEnter += new EventHandler(this.labelAspect_MouseEnter);
            this.labelAspect.MouseLeave += new EventHandler(this.labelAspect_MouseLeave);
            // 
            // labelCapScale
            // 
            this.labelCapScale.AutoSize = true;
            this.labelCapScale.Location = new Point(8, 58);
            this.labelCapScale.Name = "labelCapScale";
            this.labelCapScale.Text = "Scale";
            // 
            // labelScale
            // 
            this.labelScale.BackColor = Color.FromArgb(90, 90, 100);
            this.labelScale.ForeColor = Color.White;
            this.labelScale.Location = new Point(96, 56);
            this.labelScale.Name = "labelScale";
            this.labelScale.Size = new Size(90, 18);
            this.labelScale.Text = "N/A";
            this.labelScale.TextAlign = ContentAlignment.MiddleCenter;
            this.labelScale.Click += new EventHandler(this.labelScale_Click);
            this.labelScale.MouseEnter += new EventHandler(this.labelScale_MouseEnter);
            this.labelScale.MouseLeave += new EventHandler(this.labelScale_MouseLeave);
            // 
            // textBoxWidth
            // 
            this.textBoxWidth.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxWidth.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxWidth.ForeColor = Color.White;
            this.textBoxWidth.Location = new Point(190, 55);
            this.textBoxWidth.Name = "textBoxWidth";
            this.textBoxWidth.Size = new Size(50, 20);
            this.textBoxWidth.Text = "1920";
            // 
            // labelCapBy
            // 
            this.labelCapBy.AutoSize = true;
            this.labelCapBy.Location = new Point(242, 58);
            this.labelCapBy.Name = "labelCapBy";
            this.labelCapBy.Text = "x";
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxHeight.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxHeight.ForeColor = Color.White;
            this.textBoxHeight.Location = new Point(254, 55);
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new Size(50, 20);
            this.textBoxHeight.Text = "1080";
            // 
            // labelCapDeint
            // 
            this.labelCapDeint.AutoSize = true;
            this.labelCapDeint.Location = new Point(8, 82);
            this.labelCapDeint.Name = "labelCapDeint";
            this.labelCapDeint.Text = "Interlace";
            // 
            // labelDeinterlace
            // 
            this.labelDeinterlace.BackColor = Color.FromArgb(90, 90, 100);
            this.labelDeinterlace.ForeColor = Color.White;
            this.labelDeinterlace.Location = new Point(96, 80);
            this.labelDeinterlace.Name = "labelDeinterlace";
            this.labelDeinterlace.Size = new Size(190, 18);
            this.labelDeinterlace.Text = "N/A";
            this.labelDeinterlace.TextAlign = ContentAlignment.MiddleCenter;
            this.labelDeinterlace.Click += new EventHandler(this.labelDeinterlace_Click);
            this.labelDeinterlace.MouseEnter += new EventHandler(this.labelDeinterlace_MouseEnter);
            this.labelDeinterlace.MouseLeave += new EventHandler(this.labelDeinterlace_MouseLeave);
            // 
            // labelI
            // 
            this.labelI.AutoSize = true;
            this.labelI.ForeColor = Color.DarkOrange;
            this.labelI.Location = new Point(290, 82);
            this.labelI.Name = "labelI";
            this.labelI.Text = "i";
            this.labelI.Visible = false;
            // 
            // labelCapTC
            // 
            this.labelCapTC.AutoSize = true;
            this.labelCapTC.Location = new Point(8, 106);
            this.labelCapTC.Name = "labelCapTC";
            this.labelCapTC.Text = "Timecode";
            // 
            // labelTC
            // 
            this.labelTC.BackColor = Color.FromArgb(90, 90, 100);
            this.labelTC.ForeColor = Color.White;
            this.labelTC.Location = new Point(96, 104);
            this.labelTC.Name = "labelTC";
            this.labelTC.Size = new Size(208, 18);
            this.labelTC.Text = "Passthrough";
            this.labelTC.TextAlign = ContentAlignment.MiddleCenter;
            this.labelTC.Click += new EventHandler(this.labelTC_Click);
            this.labelTC.MouseEnter += new EventHandler(this.labelTC_MouseEnter);
            this.labelTC.MouseLeave += new EventHandler(this.labelTC_MouseLeave);
            // 
            // labelCapLUT
            // 
            this.labelCapLUT.AutoSize = true;
            this.labelCapLUT.Location = new Point(8, 130);
            this.labelCapLUT.Name = "labelCapLUT";
            this.labelCapLUT.Text = "3D LUT";
            // 
            // labelLUT
            // 
            this.labelLUT.BackColor = Color.FromArgb(90, 90, 100);
            this.labelLUT.ForeColor = Color.White;
            this.labelLUT.Location = new Point(96, 128);
            this.labelLUT.Name = "labelLUT";
            this.labelLUT.Size = new Size(208, 18);
            this.labelLUT.Text = "N/A";
            this.labelLUT.TextAlign = ContentAlignment.MiddleCenter;
            this.labelLUT.Click += new EventHandler(this.labelLUT_Click);
            this.labelLUT.MouseEnter += new EventHandler(this.labelLUT_MouseEnter);
            this.labelLUT.MouseLeave += new EventHandler(this.labelLUT_MouseLeave);
            // 
            // labelCapCurve
            // 
            this.labelCapCurve.AutoSize = true;
            this.labelCapCurve.Location = new Point(8, 154);
            this.labelCapCurve.Name = "labelCapCurve";
            this.labelCapCurve.Text = "Curve";
            // 
            // labelCurve
            // 
            this.labelCurve.BackColor = Color.FromArgb(90, 90, 100);
            this.labelCurve.ForeColor = Color.White;
            this.labelCurve.Location = new Point(96, 152);
            this.labelCurve.Name = "labelCurve";
            this.labelCurve.Size = new Size(208, 18);
            this.labelCurve.Text = "N/A";
            this.labelCurve.TextAlign = ContentAlignment.MiddleCenter;
            this.labelCurve.Click += new EventHandler(this.labelCurve_Click);
            this.labelCurve.MouseEnter += new EventHandler(this.labelCurve_MouseEnter);
            this.labelCurve.MouseLeave += new EventHandler(this.labelCurve_MouseLeave);
            // 
            // labelCapFont
            // 
            this.labelCapFont.AutoSize = true;
            this.labelCapFont.Location = new Point(8, 178);
            this.labelCapFont.Name = "labelCapFont";
            this.labelCapFont.Text = "Font";
            // 
            // labelFont
            // 
            this.labelFont.BackColor = Color.FromArgb(90, 90, 100);
            this.labelFont.ForeColor = Color.White;
            this.labelFont.Location = new Point(96, 176);
            this.labelFont.Name = "labelFont";
            this.labelFont.Size = new Size(208, 18);
            this.labelFont.Text = "arial.ttf 24pt";
            this.labelFont.TextAlign = ContentAlignment.MiddleCenter;
            this.labelFont.Click += new EventHandler(this.labelFont_Click);
            this.labelFont.MouseEnter += new EventHandler(this.labelFont_MouseEnter);
            this.labelFont.MouseLeave += new EventHandler(this.labelFont_MouseLeave);
            // 
            // labelHex
            // 
            this.labelHex.AutoSize = true;
            this.labelHex.Location = new Point(96, 202);
            this.labelHex.Name = "labelHex";
            this.labelHex.Text = "&H00FFFFFF";
            this.labelHex.UseMnemonic = false;
            // 
            // panel17
            // 
            this.panel17.BackColor = Color.FromArgb(25, 25, 30);
            this.panel17.Controls.Add(this.trackBar2);
            this.panel17.Controls.Add(this.checkBoxVert);
            this.panel17.Controls.Add(this.textBoxBlur);
            this.panel17.Controls.Add(this.labelCapBlur);
            this.panel17.ForeColor = Color.DarkGray;
            this.panel17.Location = new Point(312, 252);
            this.panel17.Name = "panel17";
            this.panel17.Size = new Size(312, 56);
            this.panel17.MouseDoubleClick += new MouseEventHandler(this.panel17_MouseDoubleClick);
            // 
            // labelCapBlur
            // 
            this.labelCapBlur.AutoSize = true;
            this.labelCapBlur.Location = new Point(8, 8);
            this.labelCapBlur.Name = "labelCapBlur";
            this.labelCapBlur.Text = "Blur / Sharpen";
            // 
            // textBoxBlur
            // 
            this.textBoxBlur.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxBlur.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxBlur.Cursor = Cursors.SizeWE;
            this.textBoxBlur.ForeColor = Color.White;
            this.textBoxBlur.Location = new Point(96, 5);
            this.textBoxBlur.Name = "textBoxBlur";
            this.textBoxBlur.Size = new Size(50, 20);
            this.textBoxBlur.Text = "0";
            this.textBoxBlur.MouseDown += new MouseEventHandler(this.textBoxBlur_MouseDown);
            this.textBoxBlur.MouseMove += new MouseEventHandler(this.textBoxBlur_MouseMove);
            // 
            // checkBoxVert
            // 
            this.checkBoxVert.AutoSize = true;
            this.checkBoxVert.Location = new Point(160, 7);
            this.checkBoxVert.Name = "checkBoxVert";
            this.checkBoxVert.Text = "Vertical Only";
            // 
            // trackBar2
            // 
            this.trackBar2.AutoSize = false;
            this.trackBar2.BackColor = Color.FromArgb(25, 25, 30);
            this.trackBar2.Location = new Point(4, 30);
            this.trackBar2.Maximum = 100;
            this.trackBar2.Minimum = -100;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new Size(304, 24);
            this.trackBar2.TickStyle = TickStyle.None;
            this.trackBar2.Value = 0;
            this.trackBar2.Scroll += new EventHandler(this.trackBar2_Scroll);
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(25, 25, 30);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.trackBarFPS);
            this.panel6.Controls.Add(this.labelMOS);
            this.panel6.Controls.Add(this.checkBoxPTSAudio);
            this.panel6.Controls.Add(this.label19);
            this.panel6.Controls.Add(this.textBoxSpeed);
            this.panel6.Controls.Add(this.checkBoxFPS);
            this.panel6.Controls.Add(this.labelCurrFPS);
            this.panel6.Controls.Add(this.labelCapCurrFPS);
            this.panel6.Controls.Add(this.labelFactor);
            this.panel6.Controls.Add(this.labelCapSpeed);
            this.panel6.ForeColor = Color.DarkGray;
            this.panel6.Location = new Point(312, 312);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(312, 84);
            this.panel6.Paint += new PaintEventHandler(this.panel6_Paint);
            this.panel6.MouseDoubleClick += new MouseEventHandler(this.panel6_MouseDoubleClick);
            // 
            // labelCapSpeed
            // 
            this.labelCapSpeed.AutoSize = true;
            this.labelCapSpeed.Location = new Point(8, 8);
            this.labelCapSpeed.Name = "labelCapSpeed";
            this.labelCapSpeed.Text = "Speed";
            // 
            // labelFactor
            // 
            this.labelFactor.BackColor = Color.FromArgb(90, 90, 100);
            this.labelFactor.ForeColor = Color.White;
            this.labelFactor.Location = new Point(96, 6);
            this.labelFactor.Name = "labelFactor";
            this.labelFactor.Size = new Size(110, 18);
            this.labelFactor.Text = "FPS Controlled";
            this.labelFactor.TextAlign = ContentAlignment.MiddleCenter;
            this.labelFactor.Click += new EventHandler(this.labelFactor_Click);
            this.labelFactor.MouseEnter += new EventHandler(this.labelFactor_MouseEnter);
            this.labelFactor.MouseLeave += new EventHandler(this.labelFactor_MouseLeave);
            // 
            // labelCapCurrFPS
            // 
            this.labelCapCurrFPS.AutoSize = true;
            this.labelCapCurrFPS.Location = new Point(212, 8);
            this.labelCapCurrFPS.Name = "labelCapCurrFPS";
            this.labelCapCurrFPS.Text = "Source";
            // 
            // labelCurrFPS
            // 
            this.labelCurrFPS.AutoSize = true;
            this.labelCurrFPS.ForeColor = Color.White;
            this.labelCurrFPS.Location = new Point(256, 8);
            this.labelCurrFPS.Name = "labelCurrFPS";
            this.labelCurrFPS.Text = "--";
            // 
            // checkBoxFPS
            // 
            this.checkBoxFPS.AutoSize = true;
            this.checkBoxFPS.Location = new Point(8, 32);
            this.checkBoxFPS.Name = "checkBoxFPS";
            this.checkBoxFPS.Text = "Set FPS";
            this.checkBoxFPS.CheckedChanged += new EventHandler(this.checkBoxFPS_CheckedChanged);
            // 
            // textBoxSpeed
            // 
            this.textBoxSpeed.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxSpeed.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxSpeed.ForeColor = Color.White;
            this.textBoxSpeed.Location = new Point(96, 30);
            this.textBoxSpeed.Name = "textBoxSpeed";
            this.textBoxSpeed.Size = new Size(50, 20);
            this.textBoxSpeed.Text = "23.98";
            this.textBoxSpeed.KeyPress += new KeyPressEventHandler(this.textBoxSpeed_KeyPress);
            this.textBoxSpeed.TextChanged += new EventHandler(this.textBoxSpeed_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(148, 33);
            this.label19.Name = "label19";
            this.label19.Text = "fps";
            this.label19.Click += new EventHandler(this.label19_Click);
            // 
            // checkBoxPTSAudio
            // 
            this.checkBoxPTSAudio.AutoSize = true;
            this.checkBoxPTSAudio.Enabled = false;
            this.checkBoxPTSAudio.Location = new Point(178, 32);
            this.checkBoxPTSAudio.Name = "checkBoxPTSAudio";
            this.checkBoxPTSAudio.Text = "PTS Audio";
            this.checkBoxPTSAudio.CheckedChanged += new EventHandler(this.checkBoxPTSAudio_CheckedChanged);
            // 
            // labelMOS
            // 
            this.labelMOS.AutoSize = true;
            this.labelMOS.ForeColor = Color.OrangeRed;
            this.labelMOS.Location = new Point(262, 34);
            this.labelMOS.Name = "labelMOS";
            this.labelMOS.Text = "MOS";
            this.labelMOS.Visible = false;
            // 
            // trackBarFPS
            // 
            this.trackBarFPS.AutoSize = false;
            this.trackBarFPS.BackColor = Color.FromArgb(25, 25, 30);
            this.trackBarFPS.Location = new Point(4, 56);
            this.trackBarFPS.Maximum = 60;
            this.trackBarFPS.Minimum = 1;
            this.trackBarFPS.Name = "trackBarFPS";
            this.trackBarFPS.Size = new Size(150, 24);
            this.trackBarFPS.TickStyle = TickStyle.None;
            this.trackBarFPS.Value = 24;
            this.trackBarFPS.Scroll += new EventHandler(this.trackBar1_Scroll);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(158, 60);
            this.label20.Name = "label20";
            this.label20.Text = "no audio without PTS Audio";
            this.label20.Click += new EventHandler(this.label20_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(25, 25, 30);
            this.panel2.Controls.Add(this.label1NumClips);
            this.panel2.Controls.Add(this.labelCapClips);
            this.panel2.Controls.Add(this.button5);
            this.panel2.Controls.Add(this.buttonConvert);
            this.panel2.Controls.Add(this.textBoxPrefix);
            this.panel2.Controls.Add(this.checkBoxSubDir);
            this.panel2.Controls.Add(this.textBoxRootDir);
            this.panel2.Controls.Add(this.labelCapRoot);
            this.panel2.ForeColor = Color.DarkGray;
            this.panel2.Location = new Point(6, 402);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(618, 72);
            this.panel2.MouseDown += new MouseEventHandler(this.panel2_MouseDown);
            // 
            // labelCapRoot
            // 
            this.labelCapRoot.AutoSize = true;
            this.labelCapRoot.Location = new Point(8, 8);
            this.labelCapRoot.Name = "labelCapRoot";
            this.labelCapRoot.Text = "Output Folder";
            // 
            // textBoxRootDir
            // 
            this.textBoxRootDir.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxRootDir.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxRootDir.ContextMenuStrip = this.contextMenuStripRootDir;
            this.textBoxRootDir.ForeColor = Color.White;
            this.textBoxRootDir.Location = new Point(96, 5);
            this.textBoxRootDir.Name = "textBoxRootDir";
            this.textBoxRootDir.ReadOnly = true;
            this.textBoxRootDir.Size = new Size(330, 20);
            this.textBoxRootDir.Text = "";
            this.textBoxRootDir.TextChanged += new EventHandler(this.textBoxRootDir_TextChanged);
            this.textBoxRootDir.Click += new EventHandler(this.textBoxRootDir_Click);
            // 
            // checkBoxSubDir
            // 
            this.checkBoxSubDir.AutoSize = true;
            this.checkBoxSubDir.Checked = true;
            this.checkBoxSubDir.Location = new Point(8, 33);
            this.checkBoxSubDir.Name = "checkBoxSubDir";
            this.checkBoxSubDir.Text = "Sub Folder";
            // 
            // textBoxPrefix
            // 
            this.textBoxPrefix.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxPrefix.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPrefix.ForeColor = Color.White;
            this.textBoxPrefix.Location = new Point(96, 31);
            this.textBoxPrefix.Name = "textBoxPrefix";
            this.textBoxPrefix.Size = new Size(330, 20);
            this.textBoxPrefix.Text = "<project name>";
            this.textBoxPrefix.KeyUp += new KeyEventHandler(this.textBoxPrefix_KeyUp);
            this.textBoxPrefix.KeyDown += new KeyEventHandler(this.textBoxPrefix_KeyDown);
            // 
            // buttonConvert
            // 
            this.buttonConvert.BackColor = Color.FromArgb(90, 90, 100);
            this.buttonConvert.FlatStyle = FlatStyle.Flat;
            this.buttonConvert.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonConvert.ForeColor = Color.White;
            this.buttonConvert.Location = new Point(434, 5);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new Size(176, 40);
            this.buttonConvert.Text = "Render New Video";
            this.buttonConvert.Click += new EventHandler(this.buttonConvert_Click);
            // 
            // button5
            // 
            this.button5.BackColor = Color.FromArgb(90, 90, 100);
            this.button5.FlatStyle = FlatStyle.Flat;
            this.button5.ForeColor = Color.White;
            this.button5.Location = new Point(434, 48);
            this.button5.Name = "button5";
            this.button5.Size = new Size(176, 20);
            this.button5.Text = "SQL Log";
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // labelCapClips
            // 
            this.labelCapClips.AutoSize = true;
            this.labelCapClips.Location = new Point(8, 54);
            this.labelCapClips.Name = "labelCapClips";
            this.labelCapClips.Text = "Clips in queue";
            // 
            // label1NumClips
            // 
            this.label1NumClips.AutoSize = true;
            this.label1NumClips.ForeColor = Color.White;
            this.label1NumClips.Location = new Point(96, 54);
            this.label1NumClips.Name = "label1NumClips";
            this.label1NumClips.Text = "0";
            // 
            // pictureBoxThumb
            // 
            this.pictureBoxThumb.BackColor = Color.Black;
            this.pictureBoxThumb.Location = new Point(636, 26);
            this.pictureBoxThumb.Name = "pictureBoxThumb";
            this.pictureBoxThumb.Size = new Size(288, 162);
            this.pictureBoxThumb.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // labelCurrFile
            // 
            this.labelCurrFile.AutoSize = true;
            this.labelCurrFile.ForeColor = Color.DarkGray;
            this.labelCurrFile.ForeColor = Color.White;
            this.labelCurrFile.Location = new Point(636, 194);
            this.labelCurrFile.Name = "labelCurrFile";
            this.labelCurrFile.Text = "";
            // 
            // labelConvertStatus
            // 
            this.labelConvertStatus.BackColor = Color.DarkOrange;
            this.labelConvertStatus.ForeColor = Color.White;
            this.labelConvertStatus.Location = new Point(636, 214);
            this.labelConvertStatus.Name = "labelConvertStatus";
            this.labelConvertStatus.Size = new Size(90, 16);
            this.labelConvertStatus.Text = "<< PASS 1 >>";
            this.labelConvertStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.labelConvertStatus.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(732, 217);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1MinSize = 0;
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new Size(82, 10);
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.Visible = false;
            this.splitContainer1.Panel1.BackColor = Color.DodgerBlue;
            this.splitContainer1.Panel2.BackColor = Color.FromArgb(25, 25, 30);
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.ForeColor = Color.DarkGray;
            this.labelTime.Location = new Point(820, 214);
            this.labelTime.Name = "labelTime";
            this.labelTime.Text = "";
            // 
            // labelLog
            // 
            this.labelLog.AutoSize = true;
            this.labelLog.ForeColor = Color.DarkGray;
            this.labelLog.ForeColor = Color.White;
            this.labelLog.Location = new Point(636, 236);
            this.labelLog.Name = "labelLog";
            this.labelLog.Text = "|";
            // 
            // panelMon
            // 
            this.panelMon.BackColor = Color.FromArgb(25, 25, 30);
            this.panelMon.Controls.Add(this.labelSpace);
            this.panelMon.Controls.Add(this.pictureBoxHDD);
            this.panelMon.Controls.Add(this.labelMemTot);
            this.panelMon.Controls.Add(this.labelCPU3);
            this.panelMon.Controls.Add(this.labelCPU2);
            this.panelMon.Controls.Add(this.labelCPU1);
            this.panelMon.Controls.Add(this.labelCPU0);
            this.panelMon.Controls.Add(this.labelCPUAll);
            this.panelMon.Controls.Add(this.labelCapCPU);
            this.panelMon.Controls.Add(this.checkBoxMonitor);
            this.panelMon.ForeColor = Color.DarkGray;
            this.panelMon.Location = new Point(636, 258);
            this.panelMon.Name = "panelMon";
            this.panelMon.Size = new Size(288, 138);
            // 
            // checkBoxMonitor
            // 
            this.checkBoxMonitor.AutoSize = true;
            this.checkBoxMonitor.Checked = true;
            this.checkBoxMonitor.Location = new Point(8, 6);
            this.checkBoxMonitor.Name = "checkBoxMonitor";
            this.checkBoxMonitor.Text = "Monitor CPU / Memory";
            this.checkBoxMonitor.CheckedChanged += new EventHandler(this.checkBoxMonitor_CheckedChanged);
            // 
            // labelCapCPU
            // 
            this.labelCapCPU.AutoSize = true;
            this.labelCapCPU.Location = new Point(8, 32);
            this.labelCapCPU.Name = "labelCapCPU";
            this.labelCapCPU.Text = "Total     Core 0    Core 1    Core 2    Core 3    Free MB";
            // 
            // labelCPUAll
            // 
            this.labelCPUAll.AutoSize = true;
            this.labelCPUAll.ForeColor = Color.Lime;
            this.labelCPUAll.Location = new Point(8, 52);
            this.labelCPUAll.Name = "labelCPUAll";
            this.labelCPUAll.Text = "0.00";
            // 
            // labelCPU0
            // 
            this.labelCPU0.AutoSize = true;
            this.labelCPU0.ForeColor = Color.Lime;
            this.labelCPU0.Location = new Point(54, 52);
            this.labelCPU0.Name = "labelCPU0";
            this.labelCPU0.Text = "0.00";
            // 
            // labelCPU1
            // 
            this.labelCPU1.AutoSize = true;
            this.labelCPU1.ForeColor = Color.Lime;
            this.labelCPU1.Location = new Point(100, 52);
            this.labelCPU1.Name = "labelCPU1";
            this.labelCPU1.Text = "0.00";
            // 
            // labelCPU2
            // 
            this.labelCPU2.AutoSize = true;
            this.labelCPU2.ForeColor = Color.Lime;
            this.labelCPU2.Location = new Point(146, 52);
            this.labelCPU2.Name = "labelCPU2";
            this.labelCPU2.Text = "0.00";
            // 
            // labelCPU3
            // 
            this.labelCPU3.AutoSize = true;
            this.labelCPU3.ForeColor = Color.Lime;
            this.labelCPU3.Location = new Point(192, 52);
            this.labelCPU3.Name = "labelCPU3";
            this.labelCPU3.Text = "0.00";
            // 
            // labelMemTot
            // 
            this.labelMemTot.AutoSize = true;
            this.labelMemTot.ForeColor = Color.Lime;
            this.labelMemTot.Location = new Point(238, 52);
            this.labelMemTot.Name = "labelMemTot";
            this.labelMemTot.Text = "0";
            // 
            // pictureBoxHDD
            // 
            this.pictureBoxHDD.Location = new Point(8, 96);
            this.pictureBoxHDD.Name = "pictureBoxHDD";
            this.pictureBoxHDD.Size = new Size(32, 32);
            this.pictureBoxHDD.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // labelSpace
            // 
            this.labelSpace.AutoSize = true;
            this.labelSpace.ForeColor = Color.DarkSeaGreen;
            this.labelSpace.Location = new Point(46, 106);
            this.labelSpace.Name = "labelSpace";
            this.labelSpace.Text = "--G Free";
            // 
            // panelWarning
            // 
            this.panelWarning.BackColor = Color.FromArgb(25, 25, 30);
            this.panelWarning.BorderStyle = BorderStyle.FixedSingle;
            this.panelWarning.Controls.Add(this.button6);
            this.panelWarning.Controls.Add(this.labelWarning);
            this.panelWarning.ForeColor = Color.DarkGray;
            this.panelWarning.Location = new Point(265, 170);
            this.panelWarning.Name = "panelWarning";
            this.panelWarning.Size = new Size(400, 110);
            this.panelWarning.Visible = false;
            // 
            // labelWarning
            // 
            this.labelWarning.ForeColor = Color.White;
            this.labelWarning.Location = new Point(20, 20);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new Size(360, 40);
            this.labelWarning.Text = "Warning";
            this.labelWarning.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button6
            // 
            this.button6.BackColor = Color.FromArgb(90, 90, 100);
            this.button6.FlatStyle = FlatStyle.Flat;
            this.button6.ForeColor = Color.White;
            this.button6.Location = new Point(160, 72);
            this.button6.Name = "button6";
            this.button6.Size = new Size(80, 24);
            this.button6.Text = "Okay";
            this.button6.Click += new EventHandler(this.button6_Click);
            // 
            // panelMessage
            // 
            this.panelMessage.BackColor = Color.FromArgb(25, 25, 30);
            this.panelMessage.BorderStyle = BorderStyle.FixedSingle;
            this.panelMessage.Controls.Add(this.button1);
            this.panelMessage.Controls.Add(this.labelMessage);
            this.panelMessage.ForeColor = Color.DarkGray;
            this.panelMessage.Location = new Point(265, 170);
            this.panelMessage.Name = "panelMessage";
            this.panelMessage.Size = new Size(400, 110);
            this.panelMessage.Visible = false;
            // 
            // labelMessage
            // 
            this.labelMessage.ForeColor = Color.White;
            this.labelMessage.Location = new Point(20, 20);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(360, 40);
            this.labelMessage.Text = "A batch is already rendering. Press Kill to stop the current encode.";
            this.labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(90, 90, 100);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(160, 72);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 24);
            this.button1.Text = "Okay";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // panelPresets
            // 
            this.panelPresets.BackColor = Color.FromArgb(25, 25, 30);
            this.panelPresets.BorderStyle = BorderStyle.FixedSingle;
            this.panelPresets.Controls.Add(this.button8);
            this.panelPresets.Controls.Add(this.button9);
            this.panelPresets.Controls.Add(this.comboBox1);
            this.panelPresets.Controls.Add(this.labelCapPresets);
            this.panelPresets.Controls.Add(this.button7);
            this.panelPresets.Controls.Add(this.textBoxPreset);
            this.panelPresets.Controls.Add(this.labelCapPreset);
            this.panelPresets.ForeColor = Color.DarkGray;
            this.panelPresets.Location = new Point(265, 150);
            this.panelPresets.Name = "panelPresets";
            this.panelPresets.Size = new Size(400, 130);
            this.panelPresets.Visible = false;
            // 
            // labelCapPreset
            // 
            this.labelCapPreset.AutoSize = true;
            this.labelCapPreset.Location = new Point(12, 12);
            this.labelCapPreset.Name = "labelCapPreset";
            this.labelCapPreset.Text = "Save current settings as preset";
            // 
            // textBoxPreset
            // 
            this.textBoxPreset.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxPreset.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxPreset.ForeColor = Color.White;
            this.textBoxPreset.Location = new Point(12, 32);
            this.textBoxPreset.Name = "textBoxPreset";
            this.textBoxPreset.Size = new Size(290, 20);
            this.textBoxPreset.Text = "";
            this.textBoxPreset.KeyUp += new KeyEventHandler(this.textBoxPreset_KeyUp);
            this.textBoxPreset.KeyDown += new KeyEventHandler(this.textBoxPreset_KeyDown);
            // 
            // button7
            // 
            this.button7.BackColor = Color.FromArgb(90, 90, 100);
            this.button7.FlatStyle = FlatStyle.Flat;
            this.button7.ForeColor = Color.White;
            this.button7.Location = new Point(308, 31);
            this.button7.Name = "button7";
            this.button7.Size = new Size(80, 22);
            this.button7.Text = "Save";
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // labelCapPresets
            // 
            this.labelCapPresets.AutoSize = true;
            this.labelCapPresets.Location = new Point(12, 64);
            this.labelCapPresets.Name = "labelCapPresets";
            this.labelCapPresets.Text = "Saved presets (right-click to load)";
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = Color.FromArgb(50, 50, 55);
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.ForeColor = Color.White;
            this.comboBox1.Location = new Point(12, 84);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(206, 21);
            this.comboBox1.DrawItem += new DrawItemEventHandler(this.comboBox1_DrawItem);
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button9
            // 
            this.button9.BackColor = Color.FromArgb(90, 90, 100);
            this.button9.FlatStyle = FlatStyle.Flat;
            this.button9.ForeColor = Color.White;
            this.button9.Location = new Point(222, 83);
            this.button9.Name = "button9";
            this.button9.Size = new Size(80, 22);
            this.button9.Text = "Delete";
            this.button9.Click += new EventHandler(this.button9_Click_1);
            // 
            // button8
            // 
            this.button8.BackColor = Color.FromArgb(90, 90, 100);
            this.button8.FlatStyle = FlatStyle.Flat;
            this.button8.ForeColor = Color.White;
            this.button8.Location = new Point(308, 83);
            this.button8.Name = "button8";
            this.button8.Size = new Size(80, 22);
            this.button8.Text = "Close";
            this.button8.Click += new EventHandler(this.button8_Click);
            // 
            // contextMenuStripCodec
            // 
            this.contextMenuStripCodec.Items.AddRange(new ToolStripItem[] {
                this.h264ToolStripMenuItem, this.h265ToolStripMenuItem, this.proResToolStripMenuItem,
                this.dNxHDRToolStripMenuItem, this.mJPEGToolStripMenuItem, this.mP4HQToolStripMenuItem,
                this.vP8VP9ToolStripMenuItem, this.grinderToolStripMenuItem, this.toolStripSeparator1,
                this.webToolStripMenuItem, this.broadcastToolStripMenuItem, this.opAtomToolStripMenuItem,
                this.discToolStripMenuItem, this.imageSequenceToolStripMenuItem, this.rewrapToolStripMenuItem,
                this.apolloToolStripMenuItem, this.toolStripSeparator2, this.gIFToolStripMenuItem,
                this.x4KHDToolStripMenuItem, this.audioOnlyToolStripMenuItem, this.toolStripMenuItem85,
                this.toolStripSeparator3, this.savePresetToolStripMenuItem});
            this.contextMenuStripCodec.Name = "contextMenuStripCodec";
            this.h264ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.highToolStripMenuItem, this.toolStripMenuItem65, this.toolStripMenuItem67,
                this.high422ToolStripMenuItem, this.high444ToolStripMenuItem});
            this.h264ToolStripMenuItem.Text = "H.264";
            this.h264ToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.highToolStripMenuItem.Tag = "H.264";
            this.highToolStripMenuItem.Text = "High";
            this.highToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.highToolStripMenuItem.Click += new EventHandler(this.highToolStripMenuItem_Click);
            this.toolStripMenuItem65.Tag = "H.264";
            this.toolStripMenuItem65.Text = "High422";
            this.toolStripMenuItem65.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem65.Click += new EventHandler(this.toolStripMenuItem65_Click);
            this.toolStripMenuItem67.Tag = "H.264";
            this.toolStripMenuItem67.Text = "High444";
            this.toolStripMenuItem67.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem67.Click += new EventHandler(this.toolStripMenuItem67_Click);
            this.high422ToolStripMenuItem.Tag = "H.264";
            this.high422ToolStripMenuItem.Text = "Main";
            this.high422ToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.high422ToolStripMenuItem.Click += new EventHandler(this.high422ToolStripMenuItem_Click);
            this.high444ToolStripMenuItem.Tag = "H.264";
            this.high444ToolStripMenuItem.Text = "Baseline";
            this.high444ToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.high444ToolStripMenuItem.Click += new EventHandler(this.high444ToolStripMenuItem_Click);
            this.h265ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem80, this.toolStripMenuItem74});
            this.h265ToolStripMenuItem.Text = "H.265";
            this.h265ToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem80.Tag = "H.265";
            this.toolStripMenuItem80.Text = "HEVC";
            this.toolStripMenuItem80.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem80.Click += new EventHandler(this.toolStripMenuItem80_Click);
            this.toolStripMenuItem74.Tag = "H.265";
            this.toolStripMenuItem74.Text = "HVC1";
            this.toolStripMenuItem74.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem74.Click += new EventHandler(this.toolStripMenuItem74_Click);
            this.proResToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem9, this.toolStripMenuItem10, this.toolStripMenuItem11,
                this.proxyToolStripMenuItem, this.toolStripMenuItem7});
            this.proResToolStripMenuItem.Text = "ProRes";
            this.proResToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem9.Tag = "ProRes";
            this.toolStripMenuItem9.Text = "4:2:2 HQ";
            this.toolStripMenuItem9.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem9.Click += new EventHandler(this.toolStripMenuItem9_Click);
            this.toolStripMenuItem10.Tag = "ProRes";
            this.toolStripMenuItem10.Text = "4:2:2 STD";
            this.toolStripMenuItem10.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem10.Click += new EventHandler(this.toolStripMenuItem10_Click);
            this.toolStripMenuItem11.Tag = "ProRes";
            this.toolStripMenuItem11.Text = "4:2:2 LT";
            this.toolStripMenuItem11.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem11.Click += new EventHandler(this.toolStripMenuItem11_Click);
            this.proxyToolStripMenuItem.Tag = "ProRes";
            this.proxyToolStripMenuItem.Text = "4:2:2 Proxy";
            this.proxyToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.proxyToolStripMenuItem.Click += new EventHandler(this.proxyToolStripMenuItem_Click);
            this.toolStripMenuItem7.Tag = "ProRes";
            this.toolStripMenuItem7.Text = "4:4:4 HQ";
            this.toolStripMenuItem7.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem7.Click += new EventHandler(this.toolStripMenuItem7_Click);
            this.dNxHDRToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.dNxHRHQToolStripMenuItem, this.dNxHRHQXToolStripMenuItem, this.dNxHR444ToolStripMenuItem,
                this.dNxHRSQToolStripMenuItem, this.dNxHRLBToolStripMenuItem, this.dNxHDHQ10ToolStripMenuItem,
                this.dNxHDHQ8ToolStripMenuItem, this.dNxHDSTDToolStripMenuItem});
            this.dNxHDRToolStripMenuItem.Text = "DNxHD/R";
            this.dNxHDRToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.dNxHRHQToolStripMenuItem.Tag = "DNxHD/R";
            this.dNxHRHQToolStripMenuItem.Text = "DNxHR HQ";
            this.dNxHRHQToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.dNxHRHQXToolStripMenuItem.Tag = "DNxHD/R";
            this.dNxHRHQXToolStripMenuItem.Text = "DNxHR HQX";
            this.dNxHRHQXToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.dNxHR444ToolStripMenuItem.Tag = "DNxHD/R";
            this.dNxHR444ToolStripMenuItem.Text = "DNxHR 444";
            this.dNxHR444ToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.dNxHRSQToolStripMenuItem.Tag = "DNxHD/R";
            this.dNxHRSQToolStripMenuItem.Text = "DNxHR SQ";
            this.dNxHRSQToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.dNxHRLBToolStripMenuItem.Tag = "DNxHD/R";
            this.dNxHRLBToolStripMenuItem.Text = "DNxHR LB";
            this.dNxHRLBToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.dNxHDHQ10ToolStripMenuItem.Tag = "DNxHD/R";
            this.dNxHDHQ10ToolStripMenuItem.Text = "4:2:2 HQ10";
            this.dNxHDHQ10ToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.dNxHDHQ8ToolStripMenuItem.Tag = "DNxHD/R";
            this.dNxHDHQ8ToolStripMenuItem.Text = "4:2:2 HQ8";
            this.dNxHDHQ8ToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.dNxHDSTDToolStripMenuItem.Tag = "DNxHD/R";
            this.dNxHDSTDToolStripMenuItem.Text = "4:2:2 STD";
            this.dNxHDSTDToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.mJPEGToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem89, this.toolStripMenuItem86, this.toolStripMenuItem88,
                this.toolStripMenuItem87});
            this.mJPEGToolStripMenuItem.Text = "MJPEG";
            this.mJPEGToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem89.Tag = "MJPEG";
            this.toolStripMenuItem89.Text = "50M";
            this.toolStripMenuItem89.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem89.Click += new EventHandler(this.toolStripMenuItem89_Click);
            this.toolStripMenuItem86.Tag = "MJPEG";
            this.toolStripMenuItem86.Text = "36M";
            this.toolStripMenuItem86.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem86.Click += new EventHandler(this.toolStripMenuItem86_Click);
            this.toolStripMenuItem88.Tag = "MJPEG";
            this.toolStripMenuItem88.Text = "100M";
            this.toolStripMenuItem88.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem88.Click += new EventHandler(this.toolStripMenuItem88_Click);
            this.toolStripMenuItem87.Tag = "MJPEG";
            this.toolStripMenuItem87.Text = "220M";
            this.toolStripMenuItem87.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem87.Click += new EventHandler(this.toolStripMenuItem87_Click);
            this.mP4HQToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem69, this.toolStripMenuItem71, this.hD1280x720ToolStripMenuItem});
            this.mP4HQToolStripMenuItem.Text = "MP4 HQ";
            this.toolStripMenuItem69.Text = "UHD 3840x2160 50M";
            this.toolStripMenuItem69.Click += new EventHandler(this.toolStripMenuItem69_Click);
            this.toolStripMenuItem71.Text = "HD 1920x1080 10M";
            this.toolStripMenuItem71.Click += new EventHandler(this.toolStripMenuItem71_Click);
            this.hD1280x720ToolStripMenuItem.Text = "HD 1280x720 6M";
            this.hD1280x720ToolStripMenuItem.Click += new EventHandler(this.hD1280x720ToolStripMenuItem_Click);
            this.vP8VP9ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem93, this.toolStripMenuItem92});
            this.vP8VP9ToolStripMenuItem.Text = "VP8/VP9";
            this.vP8VP9ToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem93.Tag = "VP8/VP9";
            this.toolStripMenuItem93.Text = "VP9";
            this.toolStripMenuItem93.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem93.Click += new EventHandler(this.toolStripMenuItem93_Click);
            this.toolStripMenuItem92.Tag = "VP8/VP9";
            this.toolStripMenuItem92.Text = "VP8";
            this.toolStripMenuItem92.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem92.Click += new EventHandler(this.toolStripMenuItem92_Click);
            this.grinderToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem28, this.toolStripMenuItem29, this.toolStripMenuItem30,
                this.toolStripMenuItem31, this.toolStripMenuItem32, this.toolStripMenuItem95});
            this.grinderToolStripMenuItem.Text = "Grinder";
            this.grinderToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem28.Tag = "Grinder";
            this.toolStripMenuItem28.Text = "GLITCH";
            this.toolStripMenuItem28.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem28.Click += new EventHandler(this.toolStripMenuItem28_Click);
            this.toolStripMenuItem29.Tag = "Grinder";
            this.toolStripMenuItem29.Text = "RED";
            this.toolStripMenuItem29.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem29.Click += new EventHandler(this.toolStripMenuItem29_Click);
            this.toolStripMenuItem30.Tag = "Grinder";
            this.toolStripMenuItem30.Text = "TOON";
            this.toolStripMenuItem30.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem30.Click += new EventHandler(this.toolStripMenuItem30_Click);
            this.toolStripMenuItem31.Tag = "Grinder";
            this.toolStripMenuItem31.Text = "CHALK";
            this.toolStripMenuItem31.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem31.Click += new EventHandler(this.toolStripMenuItem31_Click);
            this.toolStripMenuItem32.Tag = "Grinder";
            this.toolStripMenuItem32.Text = "PEN";
            this.toolStripMenuItem32.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem32.Click += new EventHandler(this.toolStripMenuItem32_Click);
            this.toolStripMenuItem95.Tag = "Grinder";
            this.toolStripMenuItem95.Text = "LOW REZ";
            this.toolStripMenuItem95.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem95.Click += new EventHandler(this.toolStripMenuItem95_Click);
            this.webToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.vimeo4KToolStripMenuItem, this.vimeo1080pToolStripMenuItem, this.vimeo720pToolStripMenuItem,
                this.youTube4KToolStripMenuItem, this.youTube1080pToolStripMenuItem,
                this.youTube720pToolStripMenuItem});
            this.webToolStripMenuItem.Text = "Web Presets";
            this.vimeo4KToolStripMenuItem.Text = "Vimeo 4K";
            this.vimeo4KToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.vimeo1080pToolStripMenuItem.Text = "Vimeo 1080p";
            this.vimeo1080pToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.vimeo720pToolStripMenuItem.Text = "Vimeo 720p";
            this.vimeo720pToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.youTube4KToolStripMenuItem.Text = "YouTube 4K";
            this.youTube4KToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.youTube1080pToolStripMenuItem.Text = "YouTube 1080p";
            this.youTube1080pToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.youTube720pToolStripMenuItem.Text = "YouTube 720p";
            this.youTube720pToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.broadcastToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.mPEGMXFToolStripMenuItem, this.aVCIntraToolStripMenuItem, this.tSStreamToolStripMenuItem,
                this.rawVideoToolStripMenuItem, this.qTRLEToolStripMenuItem});
            this.broadcastToolStripMenuItem.Text = "Broadcast";
            this.mPEGMXFToolStripMenuItem.Text = "MPEG MXF";
            this.mPEGMXFToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.aVCIntraToolStripMenuItem.Text = "AVC Intra";
            this.aVCIntraToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.tSStreamToolStripMenuItem.Text = "TS Stream";
            this.tSStreamToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.rawVideoToolStripMenuItem.Text = "Raw Video";
            this.rawVideoToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.qTRLEToolStripMenuItem.Text = "QT RLE";
            this.qTRLEToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.opAtomToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem46, this.toolStripMenuItem51, this.opAtomXDCAM35ToolStripMenuItem,
                this.opAtom4kToolStripMenuItem, this.toolStripMenuItem50});
            this.opAtomToolStripMenuItem.Text = "MXF OP Atom";
            this.toolStripMenuItem46.Text = "OP Atom DNxHD";
            this.toolStripMenuItem46.Click += new EventHandler(this.toolStripMenuItem46_Click);
            this.toolStripMenuItem51.Text = "OP Atom XDCAM";
            this.toolStripMenuItem51.Click += new EventHandler(this.toolStripMenuItem51_Click);
            this.opAtomXDCAM35ToolStripMenuItem.Text = "OP Atom XDCAM35";
            this.opAtomXDCAM35ToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.opAtom4kToolStripMenuItem.Text = "OP Atom 4k";
            this.opAtom4kToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem50.Text = "OP1a in";
            this.toolStripMenuItem50.Click += new EventHandler(this.toolStripMenuItem50_Click);
            this.discToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem59, this.toolStripMenuItem60, this.toolStripMenuItem61});
            this.discToolStripMenuItem.Text = "Disc";
            this.toolStripMenuItem59.Text = "BluRay Disc";
            this.toolStripMenuItem59.Click += new EventHandler(this.toolStripMenuItem59_Click);
            this.toolStripMenuItem60.Text = "AVCHD Disc";
            this.toolStripMenuItem60.Click += new EventHandler(this.toolStripMenuItem60_Click);
            this.toolStripMenuItem61.Text = "BluRay .MTS";
            this.toolStripMenuItem61.Click += new EventHandler(this.toolStripMenuItem61_Click);
            this.imageSequenceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem34, this.toolStripMenuItem41, this.toolStripMenuItem45,
                this.toolStripMenuItem8});
            this.imageSequenceToolStripMenuItem.Text = "Image Sequence";
            this.toolStripMenuItem34.Text = "PNG";
            this.toolStripMenuItem34.Click += new EventHandler(this.toolStripMenuItem34_Click);
            this.toolStripMenuItem41.Text = "DPX";
            this.toolStripMenuItem41.Click += new EventHandler(this.toolStripMenuItem41_Click);
            this.toolStripMenuItem45.Text = "TIFF";
            this.toolStripMenuItem45.Click += new EventHandler(this.toolStripMenuItem45_Click);
            this.toolStripMenuItem8.Text = "JPEG2000";
            this.toolStripMenuItem8.Click += new EventHandler(this.toolStripMenuItem8_Click);
            this.rewrapToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.mOVWrapToolStripMenuItem, this.mKVWrapToolStripMenuItem});
            this.rewrapToolStripMenuItem.Text = "Rewrap";
            this.mOVWrapToolStripMenuItem.Text = "MOV Wrap";
            this.mOVWrapToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.mKVWrapToolStripMenuItem.Text = "MKV Wrap";
            this.mKVWrapToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.apolloToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem76, this.toolStripMenuItem77, this.toolStripMenuItem78});
            this.apolloToolStripMenuItem.Text = "Apollo";
            this.toolStripMenuItem76.Text = "Unwrap";
            this.toolStripMenuItem76.Click += new EventHandler(this.toolStripMenuItem76_Click);
            this.toolStripMenuItem77.Text = "ProRes STD";
            this.toolStripMenuItem77.Click += new EventHandler(this.toolStripMenuItem77_Click);
            this.toolStripMenuItem78.Text = "Proxy";
            this.toolStripMenuItem78.Click += new EventHandler(this.toolStripMenuItem78_Click);
            this.gIFToolStripMenuItem.Text = "GIF";
            this.gIFToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.x4KHDToolStripMenuItem.Text = "4K-HD";
            this.x4KHDToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.audioOnlyToolStripMenuItem.Text = "Audio Only";
            this.audioOnlyToolStripMenuItem.Click += new EventHandler(this.codecMenuItem_Click);
            this.toolStripMenuItem85.Text = "Clip Welder";
            this.toolStripMenuItem85.Click += new EventHandler(this.toolStripMenuItem85_Click);
            this.savePresetToolStripMenuItem.Text = "Save Preset...";
            this.savePresetToolStripMenuItem.Click += new EventHandler(this.toolStripMenuItem8_Click_1);
            // 
            // contextMenuStripScales
            // 
            this.contextMenuStripScales.Items.AddRange(new ToolStripItem[] {
                this.scaleNAToolStripMenuItem, this.dCI4KToolStripMenuItem, this.dCI2KToolStripMenuItem,
                this.toolStripSeparator4, this.scale3840x2160ToolStripMenuItem,
                this.scale2560x1440ToolStripMenuItem, this.scale1920x1080ToolStripMenuItem,
                this.scale1280x720ToolStripMenuItem, this.scale1024x576ToolStripMenuItem,
                this.scale720x576ToolStripMenuItem, this.scale720x480ToolStripMenuItem});
            this.contextMenuStripScales.Name = "contextMenuStripScales";
            this.scaleNAToolStripMenuItem.Text = "N/A";
            this.scaleNAToolStripMenuItem.Click += new EventHandler(this.scaleMenuItem_Click);
            this.dCI4KToolStripMenuItem.Text = "DCI 4K";
            this.dCI4KToolStripMenuItem.Click += new EventHandler(this.scaleMenuItem_Click);
            this.dCI2KToolStripMenuItem.Text = "DCI 2K";
            this.dCI2KToolStripMenuItem.Click += new EventHandler(this.scaleMenuItem_Click);
            this.scale3840x2160ToolStripMenuItem.Text = "3840x2160";
            this.scale3840x2160ToolStripMenuItem.Click += new EventHandler(this.scaleMenuItem_Click);
            this.scale2560x1440ToolStripMenuItem.Text = "2560x1440";
            this.scale2560x1440ToolStripMenuItem.Click += new EventHandler(this.scaleMenuItem_Click);
            this.scale1920x1080ToolStripMenuItem.Text = "1920x1080";
            this.scale1920x1080ToolStripMenuItem.Click += new EventHandler(this.scaleMenuItem_Click);
            this.scale1280x720ToolStripMenuItem.Text = "1280x720";
            this.scale1280x720ToolStripMenuItem.Click += new EventHandler(this.scaleMenuItem_Click);
            this.scale1024x576ToolStripMenuItem.Text = "1024x576";
            this.scale1024x576ToolStripMenuItem.Click += new EventHandler(this.scaleMenuItem_Click);
            this.scale720x576ToolStripMenuItem.Text = "720x576";
            this.scale720x576ToolStripMenuItem.Click += new EventHandler(this.scaleMenuItem_Click);
            this.scale720x480ToolStripMenuItem.Text = "720x480";
            this.scale720x480ToolStripMenuItem.Click += new EventHandler(this.scaleMenuItem_Click);
            // 
            // contextMenuStripAudio
            // 
            this.contextMenuStripAudio.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem73, this.toolStripMenuItem96, this.copySourceToolStripMenuItem,
                this.alacLosslessToolStripMenuItem, this.toolStripSeparator5, this.toolStripMenuItem43,
                this.toolStripMenuItem44, this.toolStripMenuItem40, this.toolStripMenuItem42,
                this.toolStripSeparator6, this.noAudioToolStripMenuItem});
            this.contextMenuStripAudio.Name = "contextMenuStripAudio";
            this.toolStripMenuItem73.Text = "AAC";
            this.toolStripMenuItem73.Click += new EventHandler(this.toolStripMenuItem73_Click);
            this.toolStripMenuItem96.Text = "MP3";
            this.toolStripMenuItem96.Click += new EventHandler(this.toolStripMenuItem96_Click);
            this.copySourceToolStripMenuItem.Text = "AC3";
            this.copySourceToolStripMenuItem.Click += new EventHandler(this.copySourceToolStripMenuItem_Click);
            this.alacLosslessToolStripMenuItem.Text = "Alac (lossless)";
            this.alacLosslessToolStripMenuItem.Click += new EventHandler(this.alacLosslessToolStripMenuItem_Click);
            this.toolStripMenuItem43.Text = "48k 16-bit";
            this.toolStripMenuItem43.Click += new EventHandler(this.toolStripMenuItem43_Click);
            this.toolStripMenuItem44.Text = "48k 24-bit";
            this.toolStripMenuItem44.Click += new EventHandler(this.toolStripMenuItem44_Click);
            this.toolStripMenuItem40.Text = "44k 16-bit";
            this.toolStripMenuItem40.Click += new EventHandler(this.toolStripMenuItem40_Click);
            this.toolStripMenuItem42.Text = "44k 24-bit";
            this.toolStripMenuItem42.Click += new EventHandler(this.toolStripMenuItem42_Click);
            this.noAudioToolStripMenuItem.Text = "No Audio";
            this.noAudioToolStripMenuItem.Click += new EventHandler(this.noAudioToolStripMenuItem_Click);
            // 
            // contextMenuStripAACBitrate
            // 
            this.contextMenuStripAACBitrate.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem70, this.toolStripMenuItem117, this.toolStripMenuItem118,
                this.toolStripMenuItem119});
            this.contextMenuStripAACBitrate.Name = "contextMenuStripAACBitrate";
            this.toolStripMenuItem70.Text = "128k";
            this.toolStripMenuItem70.Click += new EventHandler(this.toolStripMenuItem70_Click);
            this.toolStripMenuItem117.Text = "192k";
            this.toolStripMenuItem117.Click += new EventHandler(this.toolStripMenuItem117_Click);
            this.toolStripMenuItem118.Text = "384k";
            this.toolStripMenuItem118.Click += new EventHandler(this.toolStripMenuItem118_Click);
            this.toolStripMenuItem119.Text = "488k";
            this.toolStripMenuItem119.Click += new EventHandler(this.toolStripMenuItem119_Click);
            // 
            // contextMenuStripCrops
            // 
            this.contextMenuStripCrops.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem112, this.toolStripMenuItem27, this.toolStripMenuItem47,
                this.toolStripMenuItem48, this.toolStripMenuItem66, this.toolStripMenuItem49,
                this.toolStripMenuItem25, this.toolStripSeparator7, this.dCI2KToHDToolStripMenuItem1,
                this.dCI4KToUHDToolStripMenuItem1});
            this.contextMenuStripCrops.Name = "contextMenuStripCrops";
            this.toolStripMenuItem112.Text = "N/A";
            this.toolStripMenuItem112.Click += new EventHandler(this.toolStripMenuItem112_Click);
            this.toolStripMenuItem27.Text = "16x9";
            this.toolStripMenuItem27.Click += new EventHandler(this.toolStripMenuItem27_Click);
            this.toolStripMenuItem47.Text = "1.85:1";
            this.toolStripMenuItem47.Click += new EventHandler(this.toolStripMenuItem47_Click);
            this.toolStripMenuItem48.Text = "2.35:1";
            this.toolStripMenuItem48.Click += new EventHandler(this.toolStripMenuItem48_Click);
            this.toolStripMenuItem66.Text = "2.36:1";
            this.toolStripMenuItem66.Click += new EventHandler(this.toolStripMenuItem66_Click);
            this.toolStripMenuItem49.Text = "2.39:1";
            this.toolStripMenuItem49.Click += new EventHandler(this.toolStripMenuItem49_Click);
            this.toolStripMenuItem25.Text = "2.85:1";
            this.toolStripMenuItem25.Click += new EventHandler(this.toolStripMenuItem25_Click);
            this.dCI2KToHDToolStripMenuItem1.Text = "DCI 2K to HD";
            this.dCI2KToHDToolStripMenuItem1.Click += new EventHandler(this.dCI2KToHDToolStripMenuItem1_Click);
            this.dCI4KToUHDToolStripMenuItem1.Text = "DCI 4K to UHD";
            this.dCI4KToUHDToolStripMenuItem1.Click += new EventHandler(this.dCI4KToUHDToolStripMenuItem1_Click);
            // 
            // contextMenuStripDAR
            // 
            this.contextMenuStripDAR.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem115, this.toolStripMenuItem13, this.toolStripMenuItem14,
                this.toolStripMenuItem16, this.toolStripMenuItem19, this.toolStripMenuItem64,
                this.toolStripMenuItem82});
            this.contextMenuStripDAR.Name = "contextMenuStripDAR";
            this.toolStripMenuItem115.Text = "N/A";
            this.toolStripMenuItem115.Click += new EventHandler(this.toolStripMenuItem115_Click);
            this.toolStripMenuItem13.Text = "4:3";
            this.toolStripMenuItem13.Click += new EventHandler(this.toolStripMenuItem13_Click);
            this.toolStripMenuItem14.Text = "16:9";
            this.toolStripMenuItem14.Click += new EventHandler(this.toolStripMenuItem14_Click);
            this.toolStripMenuItem16.Text = "1.85:1";
            this.toolStripMenuItem16.Click += new EventHandler(this.toolStripMenuItem16_Click);
            this.toolStripMenuItem19.Text = "2.35:1";
            this.toolStripMenuItem19.Click += new EventHandler(this.toolStripMenuItem19_Click);
            this.toolStripMenuItem64.Text = "2.36:1";
            this.toolStripMenuItem64.Click += new EventHandler(this.toolStripMenuItem64_Click);
            this.toolStripMenuItem82.Text = "2.85:1";
            this.toolStripMenuItem82.Click += new EventHandler(this.toolStripMenuItem82_Click);
            // 
            // contextMenuStripInterlaced
            // 
            this.contextMenuStripInterlaced.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem116, this.toolStripMenuItem21, this.telecineToolStripMenuItem});
            this.contextMenuStripInterlaced.Name = "contextMenuStripInterlaced";
            this.toolStripMenuItem116.Text = "N/A";
            this.toolStripMenuItem116.Click += new EventHandler(this.toolStripMenuItem116_Click);
            this.toolStripMenuItem21.Text = "DeInterlace";
            this.toolStripMenuItem21.Click += new EventHandler(this.toolStripMenuItem21_Click);
            this.telecineToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem22, this.toolStripMenuItem23});
            this.telecineToolStripMenuItem.Text = "Inverse Telecine";
            this.telecineToolStripMenuItem.Click += new EventHandler(this.telecineToolStripMenuItem_Click);
            this.toolStripMenuItem22.Text = "Top Field First (-tff)";
            this.toolStripMenuItem22.Click += new EventHandler(this.toolStripMenuItem22_Click);
            this.toolStripMenuItem23.Text = "Bottom Field First (-bff)";
            this.toolStripMenuItem23.Click += new EventHandler(this.toolStripMenuItem23_Click);
            // 
            // contextMenuStripSpeed
            // 
            this.contextMenuStripSpeed.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem81, this.toolStripSeparator8, this.toolStripMenuItem98,
                this.toolStripMenuItem99, this.toolStripMenuItem100, this.toolStripMenuItem101,
                this.toolStripSeparator9, this.toolStripMenuItem104, this.toolStripMenuItem103,
                this.toolStripMenuItem102});
            this.contextMenuStripSpeed.Name = "contextMenuStripSpeed";
            this.toolStripMenuItem81.Text = "FPS Controlled";
            this.toolStripMenuItem81.Click += new EventHandler(this.toolStripMenuItem81_Click);
            this.toolStripMenuItem98.Text = "4/5 Speed";
            this.toolStripMenuItem98.Click += new EventHandler(this.toolStripMenuItem98_Click);
            this.toolStripMenuItem99.Text = "3/4 Speed";
            this.toolStripMenuItem99.Click += new EventHandler(this.toolStripMenuItem99_Click);
            this.toolStripMenuItem100.Text = "1/2 Speed";
            this.toolStripMenuItem100.Click += new EventHandler(this.toolStripMenuItem100_Click);
            this.toolStripMenuItem101.Text = "1/4 Speed";
            this.toolStripMenuItem101.Click += new EventHandler(this.toolStripMenuItem101_Click);
            this.toolStripMenuItem104.Text = "2x Speed";
            this.toolStripMenuItem104.Click += new EventHandler(this.toolStripMenuItem104_Click);
            this.toolStripMenuItem103.Text = "10x Speed";
            this.toolStripMenuItem103.Click += new EventHandler(this.toolStripMenuItem103_Click);
            this.toolStripMenuItem102.Text = "20x Speed";
            this.toolStripMenuItem102.Click += new EventHandler(this.toolStripMenuItem102_Click);
            // 
            // contextMenuStripTimeCode
            // 
            this.contextMenuStripTimeCode.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripMenuItem6,
                this.toolStripMenuItem5});
            this.contextMenuStripTimeCode.Name = "contextMenuStripTimeCode";
            this.toolStripMenuItem3.Text = "Passthrough";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            this.toolStripMenuItem4.Text = "Derived";
            this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click);
            this.toolStripMenuItem6.Text = "Zero All";
            this.toolStripMenuItem6.Click += new EventHandler(this.toolStripMenuItem6_Click);
            this.toolStripMenuItem5.Text = "User Assigned";
            this.toolStripMenuItem5.Click += new EventHandler(this.toolStripMenuItem5_Click);
            // 
            // contextMenuStripRootDir
            // 
            this.contextMenuStripRootDir.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem12});
            this.contextMenuStripRootDir.Name = "contextMenuStripRootDir";
            this.toolStripMenuItem12.Text = "Open Output Folder";
            this.toolStripMenuItem12.Click += new EventHandler(this.toolStripMenuItem12_Click);
            // 
            // bwConvert
            // 
            this.bwConvert.WorkerSupportsCancellation = true;
            this.bwConvert.DoWork += new DoWorkEventHandler(this.bwConvert_DoWork);
            this.bwConvert.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwConvert_RunWorkerCompleted);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = SystemIcons.Application;
            this.notifyIcon1.Text = "V6 Converter";
            this.notifyIcon1.Visible = true;
            // 
            // timerSeconds
            // 
            this.timerSeconds.Enabled = true;
            this.timerSeconds.Interval = 1000;
            this.timerSeconds.Tick += new EventHandler(this.timerSeconds_Tick);
            // 
            // performanceCounterAll
            // 
            this.performanceCounterAll.CategoryName = "Processor";
            this.performanceCounterAll.CounterName = "% Processor Time";
            this.performanceCounterAll.InstanceName = "_Total";
            // 
            // performanceCounter1
            // 
            this.performanceCounter1.CategoryName = "Processor";
            this.performanceCounter1.CounterName = "% Processor Time";
            this.performanceCounter1.InstanceName = "0";
            // 
            // performanceCounter2
            // 
            this.performanceCounter2.CategoryName = "Processor";
            this.performanceCounter2.CounterName = "% Processor Time";
            this.performanceCounter2.InstanceName = "1";
            // 
            // performanceCounter3
            // 
            this.performanceCounter3.CategoryName = "Processor";
            this.performanceCounter3.CounterName = "% Processor Time";
            this.performanceCounter3.InstanceName = "2";
            // 
            // performanceCounter4
            // 
            this.performanceCounter4.CategoryName = "Processor";
            this.performanceCounter4.CounterName = "% Processor Time";
            this.performanceCounter4.InstanceName = "3";
            // 
            // performanceCounterMem
            // 
            this.performanceCounterMem.CategoryName = "Memory";
            this.performanceCounterMem.CounterName = "Available MBytes";
            // 
            // Converter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(50, 50, 55);
            this.ClientSize = new Size(930, 481);
            this.Controls.Add(this.panelPresets);
            this.Controls.Add(this.panelMessage);
            this.Controls.Add(this.panelWarning);
            this.Controls.Add(this.panelMon);
            this.Controls.Add(this.labelLog);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.labelConvertStatus);
            this.Controls.Add(this.labelCurrFile);
            this.Controls.Add(this.pictureBoxThumb);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.panel3);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Converter";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "V6 Converter";
            this.Activated += new EventHandler(this.Converter_Activated);
            this.Deactivate += new EventHandler(this.Converter_Deactivate);
            this.Load += new EventHandler(this.Converter_Load);
            this.Resize += new EventHandler(this.Converter_Resize);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelMon.ResumeLayout(false);
            this.panelMon.PerformLayout();
            this.panelWarning.ResumeLayout(false);
            this.panelMessage.ResumeLayout(false);
            this.panelPresets.ResumeLayout(false);
            this.panelPresets.PerformLayout();
            this.contextMenuStripCodec.ResumeLayout(false);
            this.contextMenuStripScales.ResumeLayout(false);
            this.contextMenuStripAudio.ResumeLayout(false);
            this.contextMenuStripAACBitrate.ResumeLayout(false);
            this.contextMenuStripCrops.ResumeLayout(false);
            this.contextMenuStripDAR.ResumeLayout(false);
            this.contextMenuStripInterlaced.ResumeLayout(false);
            this.contextMenuStripSpeed.ResumeLayout(false);
            this.contextMenuStripTimeCode.ResumeLayout(false);
            this.contextMenuStripRootDir.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((ISupportInitialize)(this.trackBarQual)).EndInit();
            ((ISupportInitialize)(this.trackBar2)).EndInit();
            ((ISupportInitialize)(this.trackBarFPS)).EndInit();
            ((ISupportInitialize)(this.pictureBoxThumb)).EndInit();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            ((ISupportInitialize)(this.pictureBoxHDD)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
