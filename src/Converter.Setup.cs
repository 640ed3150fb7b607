using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace V6
{
    public partial class Converter : Form
    {
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        public const int WM_NCLBUTTONDOWN = 0xA1;

        // Font family name -> font file name, read by GetFontFile (static, so this is static too).
        private static RegistryKey fontsKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts");

        // folders and files
        private string AppDir;
        private string tmpDirRoot;
        private string logFileDir;
        private string logFileName;
        private string profileDir;
        private string presetName;
        private string rootDir;
        private string renderDir;
        private string SRTDir;
        private string sessionID;
        private string sessionDate;
        private string cvOrigFile;
        private string shortFileName;
        private string lutName;
        private string curveName;

        // encoder command parts
        private string argz;
        private string exeFile;
        private string error;
        private string acodec;
        private string vcodec;
        private string pix_fmt;
        private string movie;
        private string fps;
        private string fRate;
        private string timecode;
        private string metaData;
        private string audioMap;
        private string vframes;
        private string filterString;
        private string Xpose;
        private string LUT;
        private string CURVE;
        private string aspect;
        private string essence;
        private string OPFrameRate;
        private string OPFPS;
        private string DNxBR;
        private string thisFrame;
        private string sndString;

        // burn-in / subtitle font and colour
        private string dispFont;
        private string fontName;
        private string fontSize;
        private int opacity;
        private int r;
        private int g;
        private int b;

        private int PID;
        private int index;
        private int lCount;
        private int n1;
        private int threads;
        private int srtOn;
        private int filterNum;
        private int TwoPass;
        private int XDCAM;
        private double width;
        private double height;
        private DateTime startTime;
        private Point mouseDown;

        // Presets menu, rebuilt from profileDir by buildProfiles; clicks go to mnuContext_ItemClicked.
        private ContextMenuStrip mnuContext;

        public Converter()
        {
            InitializeComponent();
        }

        private void Converter_Load(object sender, EventArgs e)
        {
            MainQ mq = (MainQ)Application.OpenForms["MainQ"];

            AppDir = Path.GetFullPath(System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            // getArgz drops two characters (the drive, "C:") before handing AppDir to ffmpeg filters;
            // a Unix path has no drive, so "/." takes its place.
            if (AppDir.StartsWith("/")) AppDir = "/." + AppDir;

            // Work and log folders are the queue's own, so both windows write to the same place.
            tmpDirRoot = mq.tmpDirRoot ?? (AppDir + @"\Jalnetia\Convert");
            logFileDir = mq.logFileDir ?? (AppDir + @"\Jalnetia\Convert\logs");

            // sessionID names the log and, with an empty or placeholder prefix, the output
            // sub-folder (setRootDir). It also becomes the reel/tape name, so it has no spaces.
            sessionID = DateTime.Now.ToString("yyyyMMddHHmmss");
            logFileName = sessionID + ".log";

            profileDir = AppDir + @"\Jalnetia\Convert\presets";
            if (!Directory.Exists(profileDir))
            try { Directory.CreateDirectory(profileDir); }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }

            // getArgz copies the clip's SRT here before pointing the subtitles filter at it.
            if (!Directory.Exists(AppDir + @"\Dali\Trimmer\SRT"))
            try { Directory.CreateDirectory(AppDir + @"\Dali\Trimmer\SRT"); }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }

            rootDir = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
            if (!Directory.Exists(rootDir)) rootDir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            textBoxRootDir.Text = rootDir;

            // Same SRT folder and fallback as MainQ_Load (MainQ keeps its copy private).
            SRTDir = V6.Properties.Settings.Default.SRTDir;
            if (!Directory.Exists(SRTDir)) SRTDir = AppDir + @"\Jalnetia\Trimmer\SRT";
            srtOn = V6.Properties.Settings.Default.srtOn;

            threads = V6.Properties.Settings.Default.threads;
            labelThreads.Text = threads.ToString();
            textBoxThreads.Text = threads.ToString();

            // Burn-in timecode and subtitles font; labelFont_Click replaces the file and size.
            fontName = "Arial";
            fontSize = "24";
            dispFont = @"/Windows/Fonts/arial.ttf";
            labelFont.Text = "arial.ttf 24pt";
            // Subtitle colour: opaque white (&H00FFFFFF).
            opacity = 0;
            r = 255;
            g = 255;
            b = 255;

            // doProcess runs exeFile; the GIF palette pass uses it before anything else sets it.
            exeFile = "ffmpeg.exe";
            // No encoder yet: PID 0 would match the idle process in timerSeconds_Tick.
            PID = -1;
            lutName = "";
            curveName = "";

            setOptions();
            // The "default" preset (never deleted, button9_Click_1) holds these start-up settings.
            if (!File.Exists(profileDir + @"\default")) { textBoxPreset.Text = "default"; writePreset(); }
            buildProfiles();
        }

        /// <summary>
        /// Sets the per-codec defaults for the codec in labelCodec (and XDCAM for OP Atom). Callers
        /// that want their own profile, size or bitrate set it after this call.
        /// </summary>
        public void setOptions()
        {
            string codec = labelCodec.Text;

            // A profile that getArgz does not know for this codec is replaced by the first one,
            // so vcodec never keeps an earlier codec's value. A valid one (set by the caller) stays.
            string[] profiles = { "N/A" };
            switch (codec)
            {
                case "H.264": profiles = new[] { "High", "High422", "High444", "Main", "Baseline" }; break;
                case "H.265": profiles = new[] { "HEVC", "HVC1" }; break;
                case "MP4 HQ": profiles = new[] { "10M", "6M", "50M" }; break;
                case "MJPEG": profiles = new[] { "50M", "36M", "100M", "220M" }; break;
                case "ProRes": profiles = new[] { "4:2:2 HQ", "4:2:2 STD", "4:2:2 LT", "4:2:2 Proxy", "4:4:4 HQ" }; break;
                case "DNxHD/R": profiles = new[] { "DNxHR HQ", "DNxHR HQX", "DNxHR 444", "DNxHR SQ", "DNxHR LB", "4:2:2 HQ10", "4:2:2 HQ8", "4:2:2 STD" }; break;
                case "VP8/VP9": profiles = new[] { "VP9", "VP8" }; break;
                case "Grinder": profiles = new[] { "GLITCH", "RED", "TOON", "CHALK", "PEN", "LOW REZ" }; break;
                case "Apollo": profiles = new[] { "Unwrap", "ProRes STD", "Proxy" }; break;
            }
            if (!profiles.Contains(labelProfile.Text)) labelProfile.Text = profiles[0];

            // H.265 ties the container to the profile, as the HEVC/HVC1 items do; other codecs free it.
            radioButton9.Enabled = true;
            radioButton10.Enabled = true;
            if (codec == "H.265")
            {
                if (labelProfile.Text == "HEVC") { radioButton10.Checked = true; radioButton9.Enabled = false; }
                else { radioButton9.Checked = true; radioButton10.Enabled = false; }
            }

            // MP4 with H.264 locks AAC (radioButton10_CheckedChanged), which a codec change does not fire.
            labelAcodec.Enabled = true;
            if (codec == "H.264" && radioButton10.Checked)
            {
                labelAcodec.Text = "AAC";
                labelAcodec.Enabled = false;
            }
            // doBluRay extracts the audio to .aac for tsMuxeR.
            if (codec == "BluRay Disc" || codec == "AVCHD Disc") labelAcodec.Text = "AAC";
            // ffmpeg's MXF muxer takes PCM, not the AAC the audio choice would put over the codec's own.
            if (codec == "MPEG MXF") labelAcodec.Text = "48k 16-bit";

            // Two-pass only exists for H.264/H.265; unchecking resets TwoPass and the quality slider.
            bool twoPass = codec == "H.264" || codec == "H.265";
            if (!twoPass) checkBox2Pass.Checked = false;
            checkBox2Pass.Enabled = twoPass;

            // Burn-in is a drawtext filter: stream copies, OP Atom, JPEG2000, GIF and audio-only output
            // do not take it.
            bool burn = !(codec == "MOV Wrap" || codec == "MKV Wrap" || codec == "Clip Welder" || codec == "Audio Only" ||
                          codec == "JPEG2000" || codec == "GIF" || codec.StartsWith("OP Atom") || codec == "OP1a in" ||
                          (codec == "Apollo" && labelProfile.Text == "Unwrap"));
            if (!burn) checkBoxBurn.Checked = false;
            checkBoxBurn.Enabled = burn;

            movie = ".mov";
            if (codec.StartsWith("OP Atom") || codec == "OP1a in")
            {
                // doAtom maps the source rate onto these; a rate it does not list keeps these 29.97
                // values. pix_fmt is bare because doAtom writes "-pix_fmt " itself.
                OPFrameRate = "2997";
                OPFPS = "30000/1001";
                DNxBR = "145M";
                pix_fmt = "yuv422p";
                essence = (XDCAM == 1 || codec == "OP Atom XDCAM35") ? " --mpeg2lg " : " --vc3_1080p_1237 ";
                movie = ".mxf";
            }
        }

        private void labelX_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lists the preset files in profileDir (named as typed in textBoxPreset, no extension) in
        /// comboBox1, which the delete button reads, and in the presets menu.
        /// </summary>
        private void buildProfiles()
        {
            if (mnuContext == null)
            {
                mnuContext = new ContextMenuStrip();
                mnuContext.ItemClicked += mnuContext_ItemClicked;
            }
            comboBox1.Items.Clear();
            mnuContext.Items.Clear();
            try
            {
                foreach (string file in Directory.GetFiles(profileDir).OrderBy(f => f))
                {
                    comboBox1.Items.Add(Path.GetFileName(file));
                    mnuContext.Items.Add(Path.GetFileName(file));
                }
            }
            catch { }
            if (comboBox1.Items.Count != 0) comboBox1.SelectedIndex = 0;
            comboBox1.ContextMenuStrip = mnuContext;
        }

        private void codecMenuItem_Click(object sender, EventArgs e)
        {
            var item = (ToolStripMenuItem)sender;
            // A profile item carries its codec in Tag.
            if (item.Tag is string)
            {
                labelCodec.Text = (string)item.Tag;
                labelProfile.Text = item.Text;
            }
            else
            {
                labelCodec.Text = item.Text;
            }
            setOptions();
        }

        private void scaleMenuItem_Click(object sender, EventArgs e)
        {
            var item = (ToolStripMenuItem)sender;
            labelScale.Text = item.Text;
            // Size items ("1920x1080") fill the boxes getArgz reads, as the MP4 HQ size items do.
            Match m = Regex.Match(item.Text, @"^(\d+)x(\d+)$");
            if (m.Success)
            {
                textBoxWidth.Text = m.Groups[1].Value;
                textBoxHeight.Text = m.Groups[2].Value;
            }
        }

        private void labelLUT_Click(object sender, EventArgs e)
        {
            lutName = pickLUTFile("3D LUT (*.cube, *.3dl)|*.cube;*.3dl");
            labelLUT.Text = lutName == "" ? "N/A" : Path.GetFileName(lutName);
        }

        private void labelCurve_Click(object sender, EventArgs e)
        {
            curveName = pickLUTFile("Photoshop curve (*.acv)|*.acv");
            labelCurve.Text = curveName == "" ? "N/A" : Path.GetFileName(curveName);
        }

        /// <summary>
        /// Lets the user pick a LUT or curve file from AppDir\Dali\Convert\LUTs and returns its path
        /// there, or "" on cancel. getArgz reads the file from that folder by name, so a file
        /// picked elsewhere is copied in.
        /// </summary>
        private string pickLUTFile(string filter)
        {
            string lutDir = AppDir + @"\Dali\Convert\LUTs";
            if (!Directory.Exists(lutDir))
            try { Directory.CreateDirectory(lutDir); }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }

            using (OpenFileDialog ofd = new OpenFileDialog { Filter = filter, InitialDirectory = lutDir })
            {
                if (ofd.ShowDialog() != DialogResult.OK) return "";
                string inLutDir = lutDir + "\\" + Path.GetFileName(ofd.FileName);
                if (!string.Equals(Path.GetFullPath(ofd.FileName), Path.GetFullPath(inLutDir), StringComparison.OrdinalIgnoreCase))
                try { File.Copy(ofd.FileName, inLutDir, true); }
                catch (Exception ex) { MessageBox.Show(ex.ToString()); return ""; }
                return inLutDir;
            }
        }

        /// <summary>
        /// Runs a write to the window's controls on the window's thread. The render worker and the
        /// encoder's stderr reader write labels directly, which Windows tolerates with
        /// CheckForIllegalCrossThreadCalls off; Mono's controls are not safe to share between
        /// threads (a label repainted while the worker changed it freed its region twice), so the
        /// write waits its turn there. An exception comes back to the writer, as before.
        /// </summary>
        private void onUIThread(MethodInvoker write)
        {
            Exception failed = null;
            Invoke(new MethodInvoker(() => { try { write(); } catch (Exception ex) { failed = ex; } }));
            if (failed != null) throw failed;
        }
    }
}
