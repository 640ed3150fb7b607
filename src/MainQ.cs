/*
 * Runs the borderless main window that keeps a pool of media files picked by the user, shows clip
 * details and hosts an mpv player bound at run time from a native library. WndProc hit-testing
 * turns the edges of the client area into resize zones, and several mouse-down handlers fake a
 * title-bar click so the frameless form can be dragged. MainQ_Load restores saved geometry and
 * settings and creates working folders under local application data. getFiles fills listView1, and
 * selecting a row runs listViewInfo and loadClip for that path. mpv calls go through delegates
 * that stay null until LoadMpvDynamic has run, so it must precede DoMpvCommand.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Resources;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Threading;
using Microsoft.Win32;
using static V6.formPlayer;

using MySql.Data.MySqlClient;

namespace V6
{
    public partial class MainQ : System.Windows.Forms.Form
    {
        [DllImport("kernel32.dll")]
        static extern bool CreateSymbolicLink(string lpSymlinkFileName, string lpTargetFileName, int dwFlags);
        
        /// <summary>
        /// GetDllType uses these two to bind mpv exports by name at run time. GetProcAddress only
        /// takes ANSI procedure names, hence the Ansi CharSet.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, BestFitMapping = false, SetLastError = true)]
        internal static extern IntPtr LoadLibrary(string dllToLoad);
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, BestFitMapping = false, SetLastError = true)]
        internal static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);
        /// <summary>
        /// Used with WM_NCLBUTTONDOWN and HT_CAPTION by the mouse-down handlers to start a window
        /// drag.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("User32.dll")]
        private static extern int SetForegroundWindow(IntPtr point);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

        /// <summary>
        /// PreFilterMessage uses WindowFromPoint and the IntPtr overload of SendMessage below to
        /// pass wheel messages to the control under the cursor.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr WindowFromPoint(Point pnt);
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
        private OpenFileDialog openFiles = new OpenFileDialog();

        /// <summary>
        /// Each mpv delegate is null until LoadMpvDynamic assigns it. One stays null if its export
        /// is not found, because GetDllType then returns null and the `as` cast keeps it.
        /// </summary>
        private MpvCreate _mpvCreate;
        private MpvInitialize _mpvInitialize;

        private MpvCommand _mpvCommand;
        private MpvTerminateDestroy _mpvTerminateDestroy;
        private MpvSetOption _mpvSetOption;
        private MpvSetOptionString _mpvSetOptionString;
        private MpvGetPropertystring _mpvGetPropertyString;
        private MpvSetProperty _mpvSetProperty;
        private MpvFree _mpvFree;

        /// <summary>
        /// Size in pixels of the square corner resize zones and of the left and right edge strips.
        /// The top and bottom strips use cGrip / 4, which is 4 pixels.
        /// </summary>
        private const int cGrip = 16; // drag bucket height
        /// <summary>
        /// Apart from any caption use, listView1_DrawItem also uses it as the red and green
        /// channels of the even-row colour (25, 25, 30).
        /// </summary>
        private const int cCaption = 25;
        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the click as one on a title
        /// bar. The window then follows the mouse even though the form has no caption.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        public UIprefs prefs = new UIprefs();
        public FormEDL EDL = new FormEDL();
        private IntPtr _libMpvDll;
        /// <summary>
        /// Native mpv instance passed to every mpv call, DoMpvCommand included; it is zero until
        /// assigned.
        /// </summary>
        private IntPtr _mpvHandle;
        
        private const int MpvFormatString = 1;
        private Control activeControl;
        private Point previousLocation;
        /// <summary>
        /// The fields below carry state shared between handlers. lastItem is the highlighted row,
        /// PID is the process closeClip kills (0 means none), and origFile is the path of the
        /// current clip.
        /// </summary>
        public int QUp = 0;
        private double tbIn = 0;
        private double tbOut = 0;
        private string archiveDir;
        private string audLang;
        public string language;
        public string subtitle;
        private string mpvSocket;
        private string ver;
        private string SRTDir;
        private string HTMLDir;
        public string customWid;
        public string customHei;
        private string AppDir;
        public string tmpDirRoot;
        private string duration;
        public string origFile;
        private string error;
        private string argz;
        private string audioFormat;
        private string initOpenDir;
        private string filePath;
        private Point myLoc;
        public string fps;
        public string resolution;
        private string exeFile;
        private string filterString;
        private string Xpose;
        private string LUT;
        private string CURVE;
        public string lutName;
        public string curveName;
        private int filterNum;
        private string fn;
        private string EDLName;
        private message Message = new message();
        public SQL sql = new SQL();
        private Process ps = new Process();
        public int audioOnly = 0;
        private string timeStamp;
        private string seqString;
        private string preFix;
        private int box1count;
        private string currFile;
        private string currDirPath;
        private string currExt;
        private string fullPath;
        private string convertedFile;
        private string shortName;
        private string newFile;
        private string attribs;
        public string extension;
        private string ratio;
        private string TC;
        public string hours;
        public string minutes;
        public string seconds;
        public string frames;
        private string fileSize;
        private string shortFileName;
        private string videoFormat;
        public string logFileDir;
        private string CreateDate;
        private string ImageSize;
        private string ExposureTime;
        private string BitDepth;
        private string FileSize;
        private string AvgBitrate;
        private string CompressorID;
        private string Make;
        private string Model;
        private string Aperture;
        private string ISO;
        private string AudioChannels;
        private string WhiteBalance;
        private string HTMLFile;
        private string imageSessionDir;
        private string jobID;
        private string reptDate;
        private string REZTest;
        private string FPSTest;
        private string VOLTest;
        private string LUMATest;
        private int newHeight;
        private int subDir;
        private int overwrite;
        private int mpv;
        private int hasTimecode;
        public int XAVC;
        public int threads;
        private int PID;
        private int PIDMPV;
        public int lastItem;
        public int interlaced;
        public int TCMode;
        private int retainSettings;
        private int backOne;
        private int lCount;
        public int index;
        private int mySize;
        public int trimsOpen = 0;
        public int isEDL = 0;
        private int MPVId = 0;
        public double numFrames;
        public double frameRate;
        private double width;
        private double height;
        private double totalFramesAdded;
        public double frmrt;
        public double frameNum;
        private double degrees;
        private double aspectFactor;
        private int t1;
        private int audChannels;
        private bool playList;
        private VU vu = new VU();
        private Splash splash = new Splash();

        public long license;
        public long z;
        public long zx;
        public string uniqueID;

        private IContainer components;
        private Panel panelVScroll;
        private Panel panel2;
        public ListView listView1;
        public Label labelTitle;
        public Label labelX;
        private Label label9;
        private Panel panel8;
        private Label label27;
        public Label labelFPS1;
        private Label label20;
        public Label labelRez1;
        private Label label43;
        private Label label16;
        private Label label14;
        public Label labelDur;
        private Label label26;
        public Label labelNumFrames;
        public TrackBar trackBar1;
        internal ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem importSEDLToolStripMenuItem;
        private ToolStripMenuItem viewClipInfoToolStripMenuItem;
        private ToolStripMenuItem eXIFDataToolStripMenuItem;
        private ToolStripMenuItem removeSelectedFromListToolStripMenuItem;
        private ToolStripMenuItem clearListToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem83;
        private ToolStripMenuItem reformanceMonitorToolStripMenuItem;
        private ToolStripMenuItem mediaMergeToolToolStripMenuItem;
        private ToolStripMenuItem preferencesToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem aboutHDAWUToolStripMenuItem;
        public Label label422;
        private Button buttonPlayAll;
        private Button buttonPrev;
        private Button buttonNext;
        private Button buttonStop;
        private BackgroundWorker bwPlay;
        private ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.Timer timerSeconds;
        public Label labelLumaRange;
        public Label label1NumClips;
        public Label labelI;
        public Label labelChannels;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem4;
        public CheckBox checkBoxLock;
        private System.Windows.Forms.Timer timerSplash;
        private Panel panelReName;
        private Panel panel3;
        private Label label37;
        private Button buttonNo;
        private Button buttonYes;
        private Label label11;
        private Label label35;
        private Label label36;
        private Label labelTS;
        private Label label23;
        private TextBox textBoxPrefix;
        private TextBox textBoxSimple;
        private CheckBox checkBoxReSeq;
        private CheckBox checkBoxRename;
        private CheckBox checkBoxDrop;
        private CheckBox checkBoxTimeStamp;
        private Button button1;
        private Button button2;
        private ContextMenuStrip contextMenuStripTS;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem15;
        private Label label21;
        private ToolStripMenuItem audioSurroundToolToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolTip toolTip1;
        private ToolStripMenuItem toolStripMenuItem39;
        private Button button3;
        private Label label5;
        private ToolStripMenuItem toolStripMenuItem42;
        private BackgroundWorker backgroundWorkerMPV;
        private SplitContainer splitContainer1;
        public Label labelFrameNum;
        public Panel panelMPView;
        private Label labelMOP;
        private Label label1;
        public Label labelTC;
        private Button buttonPlay;
        private Label label4;
        private CheckBox checkBox2;
        private System.Windows.Forms.Timer timerWait;
        public NotifyIcon notifyIconQ;
        private Panel panel1;
        private Label label3;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem9;
        private Label label64;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label2;
        private Panel panel4;
        private PictureBox pictureBox1;

        /// <summary>
        /// Window class style OR-ed into CreateParams so the frameless window still draws a shadow.
        /// </summary>
        private const int CS_DROPSHADOW = 0x00020000;
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }
        /// <summary>
        /// Answers WM_NCHITTEST with standard hit codes: 10 left, 11 right, 12 top, 13 top-left, 14
        /// top-right, 15 bottom, 16 bottom-left, 17 bottom-right. Corners are tested before edges,
        /// so they win where zones overlap. For example, in an 800x600 client, (790, 595) passes
        /// 790 &gt;= 784 and 595 &gt;= 584 and returns 17. A point outside every zone falls through
        /// to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // hit test
            if (m.Msg == 0x84)
            {
                // WM_NCHITTEST packs the cursor's screen position into LParam, with x in the low
                // 16 bits and y in the high 16 bits, each signed (negative on a monitor left of or
                // above the primary one). It is converted to client coordinates so it can be
                // compared against ClientSize.
                int x = (short)(m.LParam.ToInt64() & 0xFFFF);
                int y = (short)((m.LParam.ToInt64() & 0xFFFF0000) >> 16);
                Point pt = PointToClient(new Point(x, y));
                Size clientSize = ClientSize;

                // allow resize on the lower right corner
                if (pt.X >= clientSize.Width - cGrip && pt.Y >= clientSize.Height - cGrip && clientSize.Height >= cGrip)
                {
                    // IsMirrored swaps left and right codes so that with a right-to-left layout
                    // the grip matches the side the user sees.
                    m.Result = (IntPtr)(IsMirrored ? 16 : 17);
                    return;
                }

                // allow resize on the lower left corner
                if (pt.X <= cGrip && pt.Y >= clientSize.Height - cGrip && clientSize.Height >= cGrip)
                {
                    m.Result = (IntPtr)(IsMirrored ? 17 : 16);
                    return;
                }

                // allow resize on the upper left corner
                if (pt.X <= cGrip && pt.Y <= cGrip && clientSize.Height >= cGrip)
                {
                    m.Result = (IntPtr)(IsMirrored ? 14 : 13);
                    return;
                }

                // allow resize on the upper right corner
                if (pt.X >= (clientSize.Width - cGrip) && pt.Y <= cGrip && clientSize.Height >= cGrip)
                {
                    m.Result = (IntPtr)(IsMirrored ? 13 : 14);
                    return;
                }

                // allow resize on the top border
                if (pt.Y <= (cGrip / 4) && clientSize.Height >= (cGrip / 4))
                {
                    m.Result = (IntPtr)12;
                    return;
                }

                // allow resize on the bottom border
                if (pt.Y >= (clientSize.Height - (cGrip / 4)) && clientSize.Height >= (cGrip / 4))
                {
                    m.Result = (IntPtr)(15);
                    return;
                }

                // allow resize on the left border
                if (pt.X <= cGrip && clientSize.Height >= cGrip)
                {
                    m.Result = (IntPtr)10;
                    return;
                }

                // allow resize on the right border
                if (pt.X >= (clientSize.Width - cGrip) && clientSize.Height >= cGrip)
                {
                    m.Result = (IntPtr)11;
                    return;
                }
            }

            base.WndProc(ref m);
        }
        /// <summary>
        /// Handles WM_MOUSEWHEEL (0x20A) by resending it to the window under the cursor, not the
        /// focused one. X is cast to short to keep its sign, and the arithmetic shift of the 32-bit
        /// LParam keeps y's sign. Returning true marks the message as handled; false lets it go on
        /// as usual.
        /// </summary>
        public bool PreFilterMessage(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == 0x20A)
            {
                IntPtr hWnd = WindowFromPoint(new Point((short)(m.LParam.ToInt32() & 0xffff), m.LParam.ToInt32() >> 16));
                // Forwarding is skipped when no window is under the point, when it is already the
                // target, or when it is not a WinForms control of this process.
                if (hWnd != IntPtr.Zero && hWnd != m.HWnd && Control.FromHandle(hWnd) != null)
                {
                    // Forwarding only happens while the list's top sits more than 1 pixel below
                    // its parent's top; otherwise the message is left alone.
                    if (listView1.Location.Y > 1)
                    {
                        SendMessage(hWnd, m.Msg, m.WParam, m.LParam);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// ListView's MouseWheel event is wired here rather than in the designer code. The splash
        /// is shown owned by this form, and timerSplash is started alongside it.
        /// </summary>
        public MainQ()
        {
            InitializeComponent();
            listView1.MouseWheel += new MouseEventHandler(listView1_MouseWheel);
            splash.Show(this);
            timerSplash.Enabled = true;
        }

        /// <summary>
        /// Looks up the export `name` in the loaded mpv module and wraps it in a delegate of
        /// `type`. It returns null when the export is missing, which lets callers use an `as` cast.
        /// </summary>
        private Object GetDllType(Type type, string name)
        {
            var address = GetProcAddress(_libMpvDll, name);
            if (address != IntPtr.Zero)
            {
                return Marshal.GetDelegateForFunctionPointer(address, type);
            }
            return null;
        }

        /// <summary>
        /// Loads mpv-1.dll through the normal DLL search order and binds the mpv functions used by
        /// this form. Note that "mpv_get_property" is bound to the string-returning delegate type.
        /// </summary>
        private void LoadMpvDynamic()
        {
            _libMpvDll = LoadLibrary("mpv-1.dll");

            _mpvCreate = GetDllType(typeof(MpvCreate), "mpv_create") as MpvCreate;
            _mpvInitialize = GetDllType(typeof(MpvInitialize), "mpv_initialize") as MpvInitialize;
            _mpvTerminateDestroy = GetDllType(typeof(MpvTerminateDestroy), "mpv_terminate_destroy") as MpvTerminateDestroy;
            _mpvCommand = GetDllType(typeof(MpvCommand), "mpv_command") as MpvCommand;
            _mpvSetOption = GetDllType(typeof(MpvSetOption), "mpv_set_option") as MpvSetOption;
            _mpvSetOptionString = GetDllType(typeof(MpvSetOptionString), "mpv_set_option_string") as MpvSetOptionString;
            _mpvGetPropertyString = GetDllType(typeof(MpvGetPropertystring), "mpv_get_property") as MpvGetPropertystring;
            _mpvSetProperty = GetDllType(typeof(MpvSetProperty), "mpv_set_property") as MpvSetProperty;
            _mpvFree = GetDllType(typeof(MpvFree), "mpv_free") as MpvFree;
        }
        /// <summary>
        /// The appended "\0" gives the native side a NUL-terminated C string.
        /// </summary>
        private static byte[] GetUtf8Bytes(string str)
        {
            return Encoding.UTF8.GetBytes(str + "\0");
        }
        /// <summary>
        /// Builds a native char** for mpv. mainPtr holds arr.Length + 1 pointers, and the last slot
        /// keeps the zero default of the new array as the terminator. For {"loadfile", "a.mp4"}
        /// there are three slots, the third being zero. The caller owns everything: each entry must
        /// go through FreeHGlobal and mainPtr through FreeCoTaskMem.
        /// </summary>
        public static IntPtr AllocateUtf8IntPtrArrayWithSentinel(string[] arr, out IntPtr[] byteArrayPointers)
        {
            var mainPtr = Marshal.AllocCoTaskMem((Marshal.SizeOf(typeof(IntPtr)) * (arr.Length + 1)));
            byteArrayPointers = new IntPtr[arr.Length + 1];
            for (int i = 0; i < arr.Length; i++)
            {
                var bytes = GetUtf8Bytes(arr[i]);
                var ptr = Marshal.AllocHGlobal(bytes.Length);
                Marshal.Copy(bytes, 0, ptr, bytes.Length);
                byteArrayPointers[i] = ptr;
            }
            Marshal.Copy(byteArrayPointers, 0, mainPtr, arr.Length + 1);
            return mainPtr;
        }
        /// <summary>
        /// Sends one mpv command, e.g. DoMpvCommand("loadfile", path), then frees what the
        /// allocation made. Freeing the zero sentinel slot is harmless, since FreeHGlobal does
        /// nothing for IntPtr.Zero. It needs _mpvCommand bound and _mpvHandle set first.
        /// </summary>
        private void DoMpvCommand(params string[] args)
        {
            IntPtr[] byteArrayPointers;
            var mainPtr = AllocateUtf8IntPtrArrayWithSentinel(args, out byteArrayPointers);
            _mpvCommand(_mpvHandle, mainPtr);
            foreach (var ptr in byteArrayPointers)
            {
                Marshal.FreeHGlobal(ptr);
            }
            Marshal.FreeCoTaskMem(mainPtr);
        }
        /// <summary>
        /// Scrolls by moving the list itself 120 pixels per wheel step. Upward moves stop once Y is
        /// above -50. So from Y = -120 one step up gives 0, and a further step is ignored because 0
        /// &gt; -50.
        /// </summary>
        private void listView1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                if (listView1.Location.Y > -50) return;
                listView1.Location = new Point(0, listView1.Location.Y + 120);
            }
            else
            {
                listView1.Location = new Point(0, listView1.Location.Y - 120);
            }
        }
        private void labelX_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// ReleaseCapture first frees the mouse capture the control took on mouse-down, so Windows
        /// can run the caption drag. Dragging is skipped while maximized.
        /// </summary>
        private void MainQ_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized) return;
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Draws the grip in the same 16x16 bottom-right square that WndProc reports as the
        /// bottom-right resize zone. The built-in grip is hidden so only this one shows.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rc = new Rectangle(ClientSize.Width - cGrip, ClientSize.Height - cGrip, cGrip, cGrip);
            ControlPaint.DrawSizeGrip(e.Graphics, BackColor, rc);            
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        }

        private void MainQ_Load(object sender, EventArgs e)
        {
            // Settings saved by an earlier version are carried over once, on the first start of
            // this version, before any of them is read.
            if (V6.Properties.Settings.Default.upgradeRequired)
            {
                V6.Properties.Settings.Default.Upgrade();
                V6.Properties.Settings.Default.upgradeRequired = false;
                V6.Properties.Settings.Default.Save();
            }

            // Window position, size and splitter position come back from the values stored in user
            // settings.
            this.Location = V6.Properties.Settings.Default.myLoc;
            this.Width = V6.Properties.Settings.Default.mainWid;
            this.Height = V6.Properties.Settings.Default.mainHei;
            this.splitContainer1.SplitterDistance = V6.Properties.Settings.Default.mainSplitter;
            this.SetStyle(ControlStyles.ResizeRedraw, true);

            ver = "6.2.30";

            // All working folders sit under the per-user local application data folder.
            AppDir = Path.GetFullPath(System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            
            // Each folder is created only when missing. A failure is shown in a message box, but
            // loading carries on.
            if (!Directory.Exists((AppDir + @"\Jalnetia\Convert")))
            try { Directory.CreateDirectory((AppDir + @"\Jalnetia\Convert")); }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            
            tmpDirRoot = (AppDir + @"\Jalnetia\Convert");

            if (!Directory.Exists((AppDir + @"\Jalnetia\Convert\logs")))
            try { Directory.CreateDirectory((AppDir + @"\Jalnetia\Convert\logs")); }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
            
            logFileDir = (AppDir + @"\Jalnetia\Convert\logs");
            // A log folder saved in settings replaces the default, but only if it still exists.
            if (Directory.Exists(V6.Properties.Settings.Default.logDir)) logFileDir = V6.Properties.Settings.Default.logDir;
            prefs.textBoxLogDir.Text = logFileDir;

            if (!Directory.Exists((AppDir + @"\Jalnetia\Trimmer")))
                try { Directory.CreateDirectory(AppDir + @"\Jalnetia\Trimmer"); }
                catch (Exception ex) { MessageBox.Show(ex.ToString()); }

            if (!Directory.Exists((AppDir + @"\Jalnetia\Trimmer\SRT")))
                try { Directory.CreateDirectory(AppDir + @"\Jalnetia\Trimmer\SRT"); }
                catch (Exception ex) { MessageBox.Show(ex.ToString()); }

            SRTDir = V6.Properties.Settings.Default.SRTDir;
            // Falls back to the default subtitle folder when the saved one no longer exists.
            if (!Directory.Exists(SRTDir)) SRTDir = AppDir + @"\Jalnetia\Trimmer\SRT";

            // The setting is stored as an int, where 1 means on and any other value off.
            if (V6.Properties.Settings.Default.srtOn == 1) prefs.checkBoxSRT.Checked = true;
            else prefs.checkBoxSRT.Checked = false;

            contextMenuStrip2.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
            contextMenuStripTS.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());

            backOne = 0;
            trackBar1.Minimum = 0;
            timerSeconds.Enabled = true;
            TCMode = 1; // TC

            overwrite = V6.Properties.Settings.Default.overwrite;
            if (overwrite == 1) prefs.checkBoxOverwrite.Checked = true;
            else prefs.checkBoxOverwrite.Checked = false;

            // The Converter form may not be open, in which case the null result throws and the
            // empty catch ignores it. The same pattern appears in listView1_SelectedIndexChanged.
            try { (Application.OpenForms["Converter"] as Converter).setOptions(); }
            catch { }

            prefs.textBoxCopyright.Text = V6.Properties.Settings.Default.copyright;

            license = V6.Properties.Settings.Default.license;

            trimsOpen = 0;
            audioOnly = 0;

            try
            {
                // Clears .mov files left in the top level of the Trimmer folder at each start.
                // Array.ForEach stops at the first failing delete, so files after a locked one
                // stay until a later start.
                Array.ForEach(Directory.GetFiles((AppDir + @"\Jalnetia\Trimmer"), "*.mov", SearchOption.TopDirectoryOnly), new Action<string>(path => File.Delete(path)));
            }
            catch { }

            REZTest = "";
            FPSTest = "";
            VOLTest = "";
            LUMATest = "";

            pictureBox1.AllowDrop = true;
        }

        /// <summary>
        /// Replaces the media pool with the files picked in the dialog. It returns with nothing
        /// changed when the dialog is cancelled.
        /// </summary>
        public void getFiles()
        {
            isEDL = 0;
            Point loc = new Point();
            openFiles.Filter = "Media Files | *.mts;*.mov;*.m2t;*.mkv;*.m2ts;*.mp4;*.m4p;*.avi;*.mxf;*.flv;*.webm;*.wav;*.ac3;*.aac;*.alac;*.opus;*.m4a;*.mp3;*.m4p| All Files | *.*";
            openFiles.Multiselect = true;
            if (Directory.Exists(initOpenDir)) openFiles.InitialDirectory = initOpenDir;

            DialogResult result = openFiles.ShowDialog();
            if (result != DialogResult.OK) return;

            pictureBox1.Visible = false;
            this.listView1.BackgroundImage = null;

            // The new list gets one header, in place of those of the list it replaces.
            listView1.Columns.Clear();
            listView1.Columns.Add("Media Pool", -2);

            timerSeconds.Enabled = true;
            Cursor.Current = Cursors.WaitCursor;

            // FileName is the first of the selected files, and its folder becomes the starting
            // folder of the next dialog.
            filePath = openFiles.FileName;
            initOpenDir = Path.GetDirectoryName(openFiles.FileName);

            listView1.View = View.Details;
            listView1.Items.Clear();
            int iCnt = 0;
            loc.X = 0;
            loc.Y = 0;
            // The list is put back at the top so wheel scrolling starts from offset 0.
            listView1.Location = loc;

            // Each row holds the path plus the current value of `duration` as its second column,
            // so every row gets the same value. The list grows 50 pixels per file, and origFile
            // ends up as the last file added.
            foreach (String varList in openFiles.FileNames)
            {
                origFile = varList;
                listView1.Items.Add(varList, 0);
                listView1.Items[iCnt].SubItems.Add(duration);
                listView1.Height = listView1.Height + 50;
                iCnt++;
            }

            // Selecting the first row raises listView1_SelectedIndexChanged, which loads that clip
            // unless one of its guards returns early.
            if (listView1.Items.Count != 0) listView1.Items[0].Selected = true;
            label1NumClips.Text = listView1.Items.Count.ToString();
            // Resets the highlighted row to the first, matching the new list.
            lastItem = 0;
            Cursor.Current = Cursors.Default;
        }
        private void listView1_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            using (StringFormat sf = new StringFormat())
            using (Font font = new Font("Tahoma", 8))
            {
                // Header text is drawn in white at a fixed y of 6, with no header background
                // painted here.
                e.Graphics.DrawString(e.Header.Text, font, Brushes.White, e.Bounds.X + 2, 6);
            }
        }
        private void listView1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = false;
            Color Col = Color.FromArgb(50, 50, 55);
            Color Col2 = Color.FromArgb(cCaption, cCaption, 30);

            // Rows alternate between two dark colours: odd indices get (50, 50, 55) and even ones
            // (25, 25, 30).
            Color rowCol = ((e.ItemIndex % 2 == 1) ? Color.FromArgb(255, Col.R, Col.G, Col.B)
                : Color.FromArgb(255, Col2.R, Col2.G, Col2.B));
            // Mono repaints the list on every BackColor set, even to the same colour.
            if (e.Item.BackColor != rowCol) e.Item.BackColor = rowCol;
            e.Item.UseItemStyleForSubItems = true;

            e.DrawBackground();
        }

        private void listView1_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // Sub-item text is drawn left-aligned on one line over the background DrawItem
            // painted.
            e.DrawText(TextFormatFlags.Left | TextFormatFlags.SingleLine);
        }

        /// <summary>
        /// Drags the window from panel1; unlike the form and panel8 handlers, it does not check for
        /// the maximized state.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panel8_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized) return;
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        /// <summary>
        /// While checkBoxLock is checked, the media pool cannot be replaced from the menu.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (this.checkBoxLock.Checked == true) return;
            getFiles();
        }

        /// <summary>
        /// Puts the clip info labels back to their placeholders before the next clip's details are
        /// filled in.
        /// </summary>
        private void clearLabels()
        {

            labelFPS1.Text = "|";
            labelRez1.Text = "|";
            labelChannels.Text = "|";
            labelNumFrames.Text = "0";
            labelLumaRange.Text = "|";
            labelI.Visible = false;

            labelDur.Text = "00:00:00.00";

            labelRez1.ForeColor = Color.DarkGray;
            labelFPS1.ForeColor = Color.DarkGray;
            labelLumaRange.ForeColor = Color.DarkGray;

        }

        /// <summary>
        /// Cancellation is only requested when the worker is busy. The process with the stored PID
        /// is also killed so the worker's blocking call can end; there is none to kill when it has
        /// already exited or PID was never set.
        /// </summary>
        public void closeClip()
        {
            if (backgroundWorkerMPV.IsBusy == true)
            {
                backgroundWorkerMPV.CancelAsync();
                Process P;
                try { P = (PID != 0) ? Process.GetProcessById(PID) : null; }
                catch (ArgumentException) { P = null; }
                if (P != null) P.Kill();
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only for a single selected row. When the lock is on, left-click selection is
            // ignored, and right clicks are always ignored.
            if (this.listView1.SelectedIndices.Count != 1) return;
            if (this.checkBoxLock.Checked == true && MouseButtons == MouseButtons.Left) return;
            if (MouseButtons == MouseButtons.Right) return;

            int x = listView1.SelectedIndices[0];
            origFile = listView1.Items[x].Text;
            labelI.Visible = false;

            // A path that no longer exists is removed from the pool instead of being loaded.
            if (!System.IO.File.Exists(origFile))
            {
                MessageBox.Show("File not found - removing...");
                listView1.Items[x].Remove();
                return;
            }

            clearLabels();

            buttonPlay.Text = "4";

            // lastItem can point past the end after rows are removed, so the try keeps the
            // re-colouring from failing.
            try { listView1.Items[lastItem].ForeColor = Color.DarkGray; }
            catch { }

            listView1.Items[x].ForeColor = Color.DarkOrange;
            lastItem = x;
            if (x == 0) listView1.Items[0].ForeColor = Color.DarkOrange;

            frameNum = 0;
            trackBar1.Minimum = 0;
            trackBar1.Value = 0;

            // Details are read before the clip is loaded into the player.
            listViewInfo();
            loadClip();

            // labelMOP is shown for .WAV, .M4P and .AC3 files, compared case-insensitively through
            // ToUpper.
            if (Path.GetExtension(origFile).ToUpper() == ".WAV" || Path.GetExtension(origFile).ToUpper() == ".M4P" || Path.GetExtension(origFile).ToUpper() == ".AC3")
                labelMOP.Visible = true; else labelMOP.Visible = false;
            try { (Application.OpenForms["Converter"] as Converter).updateFPS(); } catch { }
            // Clearing the selection lets the same row be clicked again and raise this event once
            // more. The change this raises returns at the first guard, because no row is selected.
            listView1.SelectedIndices.Clear();
        }

    }
}
