using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using V6.Properties;
using Microsoft.Win32;

namespace V6
{
    public partial class formPlayer : Form
    {
        public formPlayer()
        {
            InitializeComponent();
        }
        #region pInvoke
        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(ref Point lpPoint);
        [DllImport("gdi32.dll", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int BitBlt(IntPtr hDC, int x, int y, int nWidth, int nHeight, IntPtr hSrcDC, int xSrc, int ySrc, int dwRop);
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true, BestFitMapping = false)]
        internal static extern IntPtr LoadLibrary(string dllToLoad);
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true, BestFitMapping = false)]
        internal static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);
        [DllImport("User32.dll")]
        private static extern int SetForegroundWindow(IntPtr point);
        #endregion pInvoke

        #region DragNDrop
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // A class style is only read when the window handle is created, so it has to be
                // added here.
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x84)
            {  // Trap WM_NCHITTEST
                // LParam packs the screen cursor position, with x in the low word and y in the
                // high word. Each is signed: a monitor left of or above the primary one gives
                // negative coordinates.
                int x = (short)((long)m.LParam & 0xFFFF);
                int y = (short)(((long)m.LParam & 0xFFFF0000L) >> 16);
                Point pos = new Point(x, y);
                // The grip tests below compare against ClientSize, so the point must be in client
                // coordinates.
                pos = this.PointToClient(pos);
                Size clientSize = this.ClientSize;
                // Corners are tested before edges, so a point inside a 16px corner square gets a
                // diagonal resize rather than a one-way edge resize.
                if (pos.X >= clientSize.Width - cGrip && pos.Y >= clientSize.Height - cGrip && clientSize.Height >= cGrip)
                {
                    // A mirrored (right-to-left) window flips X, so the left and right hit-test
                    // codes swap. 17 is bottom-right and 16 is bottom-left.
                    m.Result = (IntPtr)(this.IsMirrored ? 16 : 17); // HTBOTTOMRIGHT   //10=left, 17=rightBottom, 16=leftBottom
                    return;
                }

                if (pos.X <= cGrip && pos.Y >= clientSize.Height - cGrip && clientSize.Height >= cGrip)
                {
                    m.Result = (IntPtr)(this.IsMirrored ? 17 : 16); // HTBOTTOMLEFT 
                    return;
                }

                if (pos.X <= cGrip && pos.Y <= cGrip && clientSize.Height >= cGrip)
                {
                    m.Result = (IntPtr)(this.IsMirrored ? 14 : 13); // HTTOPLEFT 
                    return;
                }

                if (pos.X >= clientSize.Width - cGrip && pos.Y <= cGrip && clientSize.Height >= cGrip)
                {
                    m.Result = (IntPtr)(this.IsMirrored ? 13 : 14); // HTTOPRIGHT 
                    return;
                }

                // The top and bottom edge bands are only 4px deep, while the left and right bands
                // are 16px wide.
                if (pos.Y <= 4 && clientSize.Height >= 4)
                {
                    m.Result = (IntPtr)12; // HTTOP 
                    return;
                }

                if (pos.Y >= clientSize.Height - 4 && clientSize.Height >= 4)
                {
                    m.Result = (IntPtr)15; // HTBOTTOM 
                    return;
                }

                if (pos.X <= 16 && clientSize.Height >= 16)
                {
                    m.Result = (IntPtr)10; // HTLEFT 
                    return;
                }

                if (pos.X >= clientSize.Width - 16 && clientSize.Height >= 16)
                {
                    m.Result = (IntPtr)11; // HTRIGHT 
                    return;
                }
            }

            // Messages other than WM_NCHITTEST, and points outside every band, fall through to
            // default handling.
            base.WndProc(ref m);
        }

        private const int CS_DROPSHADOW = 0x00020000;
        private adjustments adj = new adjustments();
        private FormEDL EDL = new FormEDL();
        private FormClipInfo frm = new FormClipInfo(null, null);
        private message Message = new message();
        private subtitles titler = new subtitles();
        #endregion DragNDrop

        // mpv stuff
        double frameWidth = 0;
        double frameHeight = 0;
        /// <summary>
        /// The value 1 is MPV_FORMAT_STRING. Getting a property in this format gives a newly
        /// allocated char* that must be released with mpv_free.
        /// </summary>
        private const int MpvFormatString = 1;
        private nint _libMpvDll;
        private nint _mpvHandle;

        #region ResizeStuff
        /// <summary>
        /// 16px is both the corner hit-test size and the size of the grip drawn in OnPaint.
        /// </summary>
        private const int cGrip = 16;
        private const int cCaption = 25;
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        bool mouseDown;
        Point lastLocation;
        #endregion ResizeStuff

        public int listCounter;
        public double frameRate;
        double numFrames;
        double tbIn;
        double tbOut;
        string firstFrame;
        string lastFrame;
        string outValue;

        string AppDir;
        string AppRoot;
        string tmpDirRoot;
        public string origFile;
        string version;
        string argz;
        string exeFile;
        string duration;
        string error;
        public int saturation;
        public int contrast;
        public int gamma;
        public int brightness;
        public int hue;
        int fullInt;
        string DARVal;
        int hasTimecode;
        double pos;                    // Current position Dec
        int tbValueIn;                 // Timebar value in Dec
        int tbValueOut;                // Timebar value out Dec

        double cPos;                   // Current position
        double currFrame;
        double currSecond;
        double currMinute;
        double currHour;
        double dispFrame;
        double dispSec;
        double dispMin;
        double dispHour;
        string TC;
        public string hours;
        public string minutes;
        public string seconds;
        public string frames;
        string testPattern;
        Control activeControl;
        Point previousLocation;
        #region mpv handlers

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate IntPtr MpvCreate();
        private MpvCreate _mpvCreate;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int MpvInitialize(nint mpv);
        private MpvInitialize _mpvInitialize;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int MpvCommand(nint mpv, nint strings);
        private MpvCommand _mpvCommand;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void MpvTerminateDestroy(nint mpv);
        private MpvTerminateDestroy _mpvTerminateDestroy;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int MpvSetOption(nint mpv, byte[] name, int format, ref long data);
        private MpvSetOption _mpvSetOption;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int MpvSetOptionString(nint mpv, byte[] name, byte[] value);
        private MpvSetOptionString _mpvSetOptionString;


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int MpvGetPropertystring(nint mpv, byte[] name, int format, ref nint data);
        private MpvGetPropertystring _mpvGetPropertyString;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int MpvSetProperty(nint mpv, byte[] name, int format, ref byte[] value);
        private MpvSetProperty _mpvSetProperty;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate void MpvFree(nint data);
        private MpvFree _mpvFree;
        #endregion
        /// <summary>
        /// Gets the DLL library vs hard code addressed.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        private object GetDllType(Type type, string name)
        {
            // A missing export gives a null delegate. Calling that delegate later throws
            // NullReferenceException.
            IntPtr address = GetProcAddress(_libMpvDll, name);
            if (address != IntPtr.Zero)
            {
                return Marshal.GetDelegateForFunctionPointer(address, type);
            }

            return null;
        }

        /// <summary>
        /// Loads the MPV dynamic.
        /// </summary>
        private void LoadMpvDynamic()
        {
            _libMpvDll = LoadLibrary("mpv-1.dll");
            _mpvCreate = (MpvCreate)GetDllType(typeof(MpvCreate), "mpv_create");
            _mpvInitialize = (MpvInitialize)GetDllType(typeof(MpvInitialize), "mpv_initialize");
            _mpvTerminateDestroy = (MpvTerminateDestroy)GetDllType(typeof(MpvTerminateDestroy), "mpv_terminate_destroy");
            _mpvCommand = (MpvCommand)GetDllType(typeof(MpvCommand), "mpv_command");
            _mpvSetOption = (MpvSetOption)GetDllType(typeof(MpvSetOption), "mpv_set_option");
            _mpvSetOptionString = (MpvSetOptionString)GetDllType(typeof(MpvSetOptionString), "mpv_set_option_string");
            _mpvGetPropertyString = (MpvGetPropertystring)GetDllType(typeof(MpvGetPropertystring), "mpv_get_property");
            _mpvSetProperty = (MpvSetProperty)GetDllType(typeof(MpvSetProperty), "mpv_set_property");
            _mpvFree = (MpvFree)GetDllType(typeof(MpvFree), "mpv_free");
        }

        #region TransportControl
        /// <summary>
        /// Pauses this instance.
        /// </summary>
        public void Pause()
        {
            // If _mpv is null then this.IsPaused() is true
            if (_mpvHandle == IntPtr.Zero)
            {
                // With no mpv instance, every transport call here does nothing.
                return;
            }

            // The string format expects data to point at a char*. Passing the byte array by ref
            // gives that extra level of indirection.
            var value = GetUtf8Bytes("yes");
            _mpvSetProperty(_mpvHandle, GetUtf8Bytes("pause"), MpvFormatString, ref value);
        }

        /// <summary>
        /// Plays this instance.
        /// </summary>
        private void Play()
        {
            // If _mpv is null then this.IsPaused() is true
            if (_mpvHandle == IntPtr.Zero)
            {
                return;
            }

            var value = GetUtf8Bytes("no");
            _mpvSetProperty(_mpvHandle, GetUtf8Bytes("pause"), MpvFormatString, ref value);
        }

        /// <summary>
        /// Determines whether this instance is paused.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is paused; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPaused()
        {
            // If mpv isn't loaded then we're paused by default
            if (_mpvHandle == IntPtr.Zero)
            {
                // Before a clip is loaded, the player reports itself as paused, so the play/pause
                // button goes down the Play path.
                return true;
            }

            IntPtr ptr = IntPtr.Zero;
            _mpvGetPropertyString(_mpvHandle, GetUtf8Bytes("pause"), MpvFormatString, ref ptr);
            // If the get fails, ptr stays zero, PtrToStringAnsi returns null, and the method
            // reports "not paused".
            var value = Marshal.PtrToStringAnsi(ptr) == "yes";
            _mpvFree(ptr);
            return value;
        }

        public void SetTime(double value)
        {
            // If _mpv is null then this.IsPaused() is true
            if (_mpvHandle == IntPtr.Zero)
            {
                return;
            }

            // The invariant culture keeps '.' as the decimal separator, so 12.5 is sent as "12.5"
            // and never as "12,5".
            DoMpvCommand("seek", value.ToString(CultureInfo.InvariantCulture), "absolute");

        }
        #endregion

        #region FilterEtc

        //for native interoperation marshaling
        static byte[] GetUtf8Bytes(string s)
        {
            // Native code reads these as C strings, so a single zero byte is appended. For
            // example, "pause" becomes 6 bytes.
            return Encoding.UTF8.GetBytes(s + "\0");
        }

        public static nint AllocateUtf8IntPtrArrayWithSentinel(string[] arr, out nint[] byteArrayPointers)
        {
            // mpv_command reads a NULL-terminated argv array, so one more slot than there are
            // strings is allocated. The last slot keeps the zero that new nint[] starts with,
            // because the loop never writes it. For example, {"cycle","mute"} gives three
            // pointers, and the third is zero.
            var numberOfStrings = arr.Length + 1;  // add extra element for extra null pointer last (sentinel)
            byteArrayPointers = new nint[numberOfStrings];
            // The root array comes from CoTaskMem and each string from HGlobal, so the caller must
            // free each block with the matching call. DoMpvCommand frees both kinds after the
            // native call returns.
            var rootPointer = Marshal.AllocCoTaskMem(IntPtr.Size * numberOfStrings);
            for (var index = 0; index < arr.Length; index++)
            {
                var bytes = GetUtf8Bytes(arr[index]);
                var ptr = Marshal.AllocHGlobal(bytes.Length);
                Marshal.Copy(bytes, 0, ptr, bytes.Length);
                byteArrayPointers[index] = ptr;
            }

            Marshal.Copy(byteArrayPointers, 0, rootPointer, numberOfStrings);
            return rootPointer;
        }

        private void DoMpvCommand(params string[] args)
        {
            var byteArrayPointers = new nint[0];
            var mainPtr = AllocateUtf8IntPtrArrayWithSentinel(args, out byteArrayPointers);
            // The string buffers must stay allocated until mpv_command returns, so they are freed
            // only after this call.
            _mpvCommand(_mpvHandle, mainPtr);

            // byteArrayPointers also holds the zero sentinel, and FreeHGlobal does nothing for
            // IntPtr.Zero.
            foreach (var ptr in byteArrayPointers)
            {
                Marshal.FreeHGlobal(ptr);
            }

            Marshal.FreeCoTaskMem(mainPtr);
        }
        #endregion

        
        #region UI STuff
        /// <summary>
        /// Handles the Click event of the buttonPlay control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonPlay_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event of the buttonPlayPause control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonPlayPause_Click(object sender, EventArgs e)
        {
            // The button text is set from the state before the toggle, and then the state changes.
            if (IsPaused())
            {
                buttonPlayPause.Text = ";";
                Play();
            }
            else
            {
                buttonPlayPause.Text = "4";
                Pause();
            }
            labelFileName.Focus();
            timer1.Enabled = true;
        }
        #endregion

        /// <summary>
        /// Handles the Click event of the buttonStop control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            // Pausing before the seek leaves playback stopped on the first frame. doTimecode then
            // refreshes the display for the new position.
            Pause();
            SetTime(0);
            doTimecode();
            labelFileName.Focus();
        }


        /// <summary>
        /// Handles the FormClosing event of the Form1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // mpv is destroyed before the window position is saved. The handle is not cleared,
            // because the form is closing.
            if (_mpvHandle != IntPtr.Zero)
            {
                _mpvTerminateDestroy(_mpvHandle);
            }
            Properties.Settings.Default.playLoc = Location;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Handles the Click event of the button1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button1_Click(object sender, EventArgs e)
        {

            // If _mpv is null then this.IsPaused() is true
            if (_mpvHandle == IntPtr.Zero)
            {
                return;
            }

            // cycle toggles mute on each click. Before a clip loads, the return above makes it do
            // nothing.
            DoMpvCommand("cycle", "mute");
        }




        /// <summary>
        /// Handles the Click event of the button2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void button4_Click(object sender, EventArgs e)
        {

        }
        private void button5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles the Tick event of the timer1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // op 1 also moves the trackbar to the current frame.
            getPos(1);
        }

        /// <summary>
        /// Gets the position.
        /// </summary>
        /// <param name="op">The op.</param>
        private void getPos(int op)
        {
            // Any failure ends the tick silently. That includes no mpv instance, a missing
            // property that leaves the label null, or text that does not parse.
            try
            {
                IntPtr ptr = IntPtr.Zero;
                _mpvGetPropertyString(_mpvHandle, GetUtf8Bytes("playback-time"), MpvFormatString, ref ptr);
                label1.Text = Marshal.PtrToStringAnsi(ptr);
                _mpvFree(ptr);
                if (op == 1) // set trackbar
                {
                    // playback-time is in seconds, so multiplying by frameRate gives a frame
                    // index. For example, 2.5 s at 25 fps gives 62.5: label2 shows 62 and the
                    // trackbar gets 62.
                    double currentFrame = (double.Parse(label1.Text, CultureInfo.InvariantCulture)) * frameRate;
                    label2.Text = Math.Floor(currentFrame).ToString();
                    // Maximum is refreshed below and can still be short of the position, e.g. for
                    // a test pattern, which opens without loadFile reading its duration. A Value
                    // above Maximum throws and would end the tick, so it is held to Maximum.
                    trackBar1.Value = (int)Math.Min(currentFrame, trackBar1.Maximum);
                }

                // label4 holds the duration text read in loadFile. For example, 10.0 s at 23.976
                // fps gives 239.76, so label5 shows 240 and Maximum becomes 239.
                numFrames = (double.Parse(label4.Text, CultureInfo.InvariantCulture)) * frameRate;
                label5.Text = (Math.Round(numFrames, 0)).ToString();
                trackBar1.Maximum = (int)numFrames;
                doTimecode();
            }
            catch { };
        }

        /// <summary>
        /// Handles the Click event of the button6 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button6_Click(object sender, EventArgs e)
        {
        }

        private void button7_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the file.
        /// </summary>
        private void loadFile()
        {
            panelAbout.Visible = false;
            loadClip();
            Point loc;
            // Get video properties for form size setting
            try
            {
                IntPtr ptr = IntPtr.Zero;
                _mpvGetPropertyString(_mpvHandle, GetUtf8Bytes("container-fps"), MpvFormatString, ref ptr);
                label3.Text = Marshal.PtrToStringAnsi(ptr);
                _mpvGetPropertyString(_mpvHandle, GetUtf8Bytes("duration"), MpvFormatString, ref ptr);
                label4.Text = Marshal.PtrToStringAnsi(ptr);
                // A failed read leaves ptr as it was, so the size must not find the duration there.
                ptr = IntPtr.Zero;
                _mpvGetPropertyString(_mpvHandle, GetUtf8Bytes("width"), MpvFormatString, ref ptr);

                // If the width or height query throws (no picture, or mpv has not opened the file
                // yet), frameWidth and frameHeight keep what getFileInfo read for this clip, or the
                // previous clip's values when it found no size. The window is then sized from
                // those values.
                frameWidth = double.Parse(Marshal.PtrToStringAnsi(ptr));
                _mpvGetPropertyString(_mpvHandle, GetUtf8Bytes("height"), MpvFormatString, ref ptr);
                frameHeight = double.Parse(Marshal.PtrToStringAnsi(ptr));
                _mpvFree(ptr);
                // label1 still holds the last playback-time text, so the trackbar is set from that
                // value.
                double currentFrame = (double.Parse(label1.Text, CultureInfo.InvariantCulture)) * frameRate;
                label2.Text = Math.Floor(currentFrame).ToString();
                trackBar1.Value = (int)Math.Min(currentFrame, trackBar1.Maximum);
                numFrames = (double.Parse(label4.Text, CultureInfo.InvariantCulture)) * frameRate;
                label5.Text = Math.Round(numFrames, 0).ToString();
                trackBar1.Maximum = (int)numFrames;
            }
            catch { };
            try
            {
                // Saved picture, volume and level settings are applied only when saveSettings is
                // 1, whether or not the reads above failed. Otherwise mpv keeps its own defaults.
                if (Settings.Default.saveSettings == 1)
                {

                    remoteMPV("saturation", adj.textBoxSat.Text);
                    remoteMPV("brightness", adj.textBoxBright.Text);
                    remoteMPV("contrast", Properties.Settings.Default.contrast);
                    remoteMPV("gamma", Properties.Settings.Default.gamma);
                    remoteMPV("hue", Properties.Settings.Default.hue);
                    remoteMPV("volume", labelVol.Text);
                    // rec709 == 0 selects full-range output and any other value selects limited.
                    // The radio buttons are set to match the choice.
                    if (Settings.Default.rec709 == 0)
                    {
                        adj.radioButton1.Checked = true;
                        remoteMPV("video-output-levels", "full");
                    }
                    else
                    {
                        adj.radioButton2.Checked = true;
                        remoteMPV("video-output-levels", "limited");
                    }
                }
            }
            catch { };
            // Let's size the form accordingly
            loc = new System.Drawing.Point();
            // Layout is suspended so that width, height and location are applied as one change.
            SuspendLayout();
            // On a primary screen narrower than 1920px, the window fills that screen from its
            // origin whatever the picture size.
            if (Screen.PrimaryScreen.Bounds.Width < 1920)
            {
                this.Width = Screen.PrimaryScreen.Bounds.Width;
                this.Height = Screen.PrimaryScreen.Bounds.Height;
                loc.X = 0;
                loc.Y = 0;
                this.Location = loc;
            }
            // With no picture size known (an audio file opened first) the window keeps its size.
            else if (frameWidth > 0)
            {
                // The picture size is increased by 4px in width and 86px in height for the frame
                // and controls. The three width ranges cover every whole-pixel width once. For
                // example, 1280x720 gives a 1284x806 window.
                if (frameWidth < 1281)
                {
                    this.Width = (int)frameWidth + 4;
                    this.Height = (int)frameHeight + 86;
                    loc.X = (Screen.PrimaryScreen.Bounds.Width / 2) - (this.Width / 2);
                    loc.Y = (Screen.PrimaryScreen.Bounds.Height / 2) - (this.Height / 2);
                    this.Location = loc;
                }
                // 1920x1080 is shown at 75%, which gives a 1444x896 window. On a 2560x1440 screen
                // it is centred at X=558, Y=272.
                if (frameWidth > 1280 && frameWidth < 1921)
                {
                    this.Width = (int)(frameWidth * 0.75) + 4;
                    this.Height = (int)(frameHeight * 0.75) + 86;
                    loc.X = (Screen.PrimaryScreen.Bounds.Width / 2) - (this.Width / 2);
                    loc.Y = (Screen.PrimaryScreen.Bounds.Height / 2) - (this.Height / 2);
                    this.Location = loc;
                }
                // Wider sources are shown at half size. For example, 3840x2160 gives 1924x1166.
                if (frameWidth > 1920)
                {
                    this.Width = (int)(frameWidth * 0.5) + 4;
                    this.Height = (int)(frameHeight * 0.5) + 86;
                    loc.X = (Screen.PrimaryScreen.Bounds.Width / 2) - (this.Width / 2);
                    loc.Y = (Screen.PrimaryScreen.Bounds.Height / 2) - (this.Height / 2);
                    this.Location = loc;
                }
            }
            ResumeLayout();            
            try
            {
                // A failure while setting up the subtitle window is ignored, and the counter reset
                // below still runs.
                titler.inTC = labelInTC.Text;
                titler.outTC = labelOutTC.Text;
                titler.TopMost = true;
            }
            catch { };
            titler.listCounter = 0;
            adj.labelSpeed.Text = "Normal";
        }

        /// <summary>
        /// Handles the Click event of the toolStripMenuItem2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = string.Empty;
            openFileDialog1.Filter = @"Media Files | *.mts;*.mov;*.m2t;*.mkv;*.m2ts;*.mp4;*.m4p;*.avi;*.mxf;*.flv;*.webm;*.wav;*.ac3;*.aac;*.alac;*.opus;*.m4a;*.mp3;*.m4p| All Files | *.*";
            openFileDialog1.Multiselect = false;
            titler.TopMost = false;
            // Cancelling the dialog leaves the current clip and its mpv instance untouched.
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK) { return; }
            // The play/pause text is reset here because loadClip always opens the file paused.
            buttonPlayPause.Text = "4";
            labelFileName.Text = openFileDialog1.FileName;
            origFile = openFileDialog1.FileName;            
            loadFile();
        }

        private void loadClip()
        {
            // Opening another file destroys the previous mpv instance before a new one is created,
            // so only one instance exists at a time.
            if (_mpvHandle != IntPtr.Zero)
            {
                _mpvTerminateDestroy(_mpvHandle);
            }

            // Load the dynamic libraries required
            LoadMpvDynamic();

            // Give up if the library can't be found
            if (_libMpvDll == IntPtr.Zero)
            {
                return;
            }

            // Create the handle before we do anything
            _mpvHandle = _mpvCreate();
            if (_mpvHandle == IntPtr.Zero)
            {
                return;
            }

            // Init the MPV instance
            _mpvInitialize(_mpvHandle);

            // keep-open=always holds the last frame at end of file instead of unloading it.
            // pause=yes makes every file open paused.
            _mpvSetOptionString(_mpvHandle, GetUtf8Bytes("keep-open"), GetUtf8Bytes("always"));
            _mpvSetOptionString(_mpvHandle, GetUtf8Bytes("pause"), GetUtf8Bytes("yes"));
            _mpvSetOptionString(_mpvHandle, GetUtf8Bytes("scale"), GetUtf8Bytes("oversample"));
            // alang is a preference list, so the first listed language that is present is chosen.
            _mpvSetOptionString(_mpvHandle, GetUtf8Bytes("alang"), GetUtf8Bytes("eng, en"));



            int windowIdFormat = 4;  // MPV_FORMAT_INT64

            // Reading Handle creates the picture box window if it does not exist yet. wid then
            // tells mpv to draw into that window.
            var windowId = pictureBox1.Handle.ToInt64();
            _mpvSetOption(_mpvHandle, GetUtf8Bytes("wid"), windowIdFormat, ref windowId);

            DoMpvCommand("loadfile", origFile);

            getFileInfo();
            calcLastFrame();
            resetMarks();
            timer1.Enabled = true;
        }


        /// <summary>
        /// Handles the Click event of the toolStripMenuItem6 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Close();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The grip is 16x16 to match cGrip, so the drawn grip lines up with the bottom-right
            // hit-test area.
            Rectangle r = new Rectangle(ClientSize.Width - cGrip, ClientSize.Height - cGrip, cGrip, cGrip);
            ControlPaint.DrawSizeGrip(e.Graphics, BackColor, r);
            // The built-in grip is hidden so that it is not drawn on top of the custom one.
            SizeGripStyle = SizeGripStyle.Hide;
        }


        #region FormSTuff
        /// <summary>Loads the specified e.</summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Get environment variables - position, version, application path, etc.
            SetStyle(ControlStyles.ResizeRedraw, true);
            AppRoot = Application.StartupPath;

            AppDir = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            version = "3.2.0";
            labelVer.Text = "Version " + version;

            // Retrieve saved location from previous session.
            Location = Properties.Settings.Default.playLoc;

            #region MakePaths
            // If the folder cannot be created, the error is shown, but tmpDirRoot is still set to
            // that path.
            if (!Directory.Exists(AppDir + @"\Dali\transport"))
            {
                try
                {
                    Directory.CreateDirectory(AppDir + @"\Dali\transport");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
            tmpDirRoot = AppDir + @"\Dali\transport";

            #endregion MakePaths
            contextMenuStrip2.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
            contextMenuStripDAR.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
            contextMenuStripRotate.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
            contextMenuStripCal.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
            contextMenuStripLang.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
            contextMenuStripSubs.Renderer = new ToolStripProfessionalRenderer(new ContextMenuColorTable());
            fullInt = 0;
            timerSplash.Enabled = true;
            listCounter = 0;
        }

        /// <summary>
        /// Handles the Click event of the labelExit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void labelExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the MouseEnter event of the labelExit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void labelExit_MouseEnter(object sender, EventArgs e)
        {
            labelExit.ForeColor = Color.Red;
        }

        /// <summary>
        /// Handles the MouseLeave event of the labelExit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void labelExit_MouseLeave(object sender, EventArgs e)
        {
            labelExit.ForeColor = Color.DarkGray;
        }

        /// <summary>
        /// Handles the MouseDown event of the pictureBox1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging is disabled while the window is maximized.
            if (this.WindowState == FormWindowState.Maximized) { return; }
            mouseDown = true;
            lastLocation = e.Location;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles the MouseMove event of the pictureBox1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown && e.Button == MouseButtons.Left)
            {
               // lastLocation is the client offset of the press, so the window moves by the
               // cursor's change. For example, a press at (100,50) followed by a move to (110,45)
               // shifts the window by +10, -5.
               Location = new Point((Location.X - lastLocation.X) + e.X, (Location.Y - lastLocation.Y) + e.Y);
               this.Update();
               adj.textBoxXY.Text = "X=" + e.X.ToString()+" : Y=" + e.Y.ToString();
            }
            else
            { Cursor = Cursors.Default; }
        }
        #endregion FormSTuff

        #region Controls
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        private Button buttonPlayPause;
        private Button buttonStop;
        private OpenFileDialog openFileDialog1;
        private Label label1;
        private System.Windows.Forms.Timer timer1;
        private Label label2;
        private Label label3;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem clipInfoToolStripMenuItem;
        private ToolStripMenuItem exifDataToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem audioLanguageToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem33;
        private ToolStripMenuItem mPVManuaToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem6;
        private TrackBar trackBar1;
        private Panel panel4;
        private Panel panelOut;
        private Panel panelIn;
        private Label labelMax;
        private Label label21;
        private Label labelExit;
        private Label label4;
        private Label label5;
        private ContextMenuStrip contextMenuStripDAR;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem70;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem64;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem82;
        private Label label6;
        public Label label12;
        public Label label11;
        private Button button3;
        private Button button4;
        private Button button5;
        public Button button6;
        public Button buttonOut;
        public Button buttonIn;
        public Button buttonRotate;
        public Label labelDegrees;
        public Label labelDAR;
        public Button buttonDAR;
        public Label labelMarkOut;
        public Label labelMarkIn;
        public Label labelCurrTime;
        private Panel panel1;
        public TextBox textBoxMin;
        public TextBox textBoxFrames;
        public TextBox textBoxSec;
        private Label label30;
        private Label label31;
        public TextBox textBoxHour;
        private Label labelTCChar;
        public Label labelSliceTime;
        public Label labelOutTC;
        public Label labelInTC;
        private Panel panel2;
        private Panel panelVol;
        private Panel panel5;
        public Label labelVol;
        public Label label8;
        public Button button1;
        private Panel panelAbout;
        private LinkLabel linkLabel1;
        private Label labelVer;
        private Label label9;
        private Label label10;
        private PictureBox logoPictureBox;
        private Label label7;
        private System.Windows.Forms.Timer timerVanish;
        private ContextMenuStrip contextMenuStripRotate;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem14;
        private Label labelFPS1;
        private Label labelDur;
        private Label labelRez1;
        public Label labelTime;
        private ContextMenuStrip contextMenuStripCal;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem29;
        private ToolStripMenuItem toolStripMenuItem36;
        private ToolStripMenuItem toolStripMenuItem35;
        private ToolStripMenuItem toolStripMenuItem31;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem32;
        private CheckBox checkBoxZoom;
        private ContextMenuStrip contextMenuStripSubs;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolStripMenuItem toolStripMenuItem34;
        private ToolStripMenuItem toolStripMenuItem37;
        private ContextMenuStrip contextMenuStripLang;
        private ToolStripMenuItem toolStripMenuItem38;
        private ToolStripMenuItem clearSelectionsToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem39;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripMenuItem toolStripMenuItem41;
        private ToolStripMenuItem removeSelectedFromListToolStripMenuItem;
        private TextBox textBoxFM;
        private Label label13;
        private System.Windows.Forms.Timer timerDelay;
        private Label label14;
        private System.ComponentModel.BackgroundWorker bwRender;
        private ToolStripMenuItem toolStripMenuItem27;
        private CheckBox checkBoxSub;
        private ToolTip toolTip1;
        private Label label15;
        public Label labelFileName;
        private System.Windows.Forms.Timer timerSplash;
        private Label labelPlus;
        private System.Windows.Forms.Timer timerHidePlus;
        public Button button2;
        #endregion Controls
    }
}
