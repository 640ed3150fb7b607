/*
 * Lets the user pick an audio file and an image, type tag fields, and render a new M4A or MP3 with
 * that cover art and those tags by running ffmpeg.exe. Each render button checks that the artwork
 * file exists, asks for an output path, has getMeta turn the text boxes into quoted -metadata
 * options, and stores the whole command line in argz before starting bwRender. The worker runs
 * ffmpeg, shows its process id, and keeps its error output and exit code. The completion handler
 * then shows READY or that output. The form has no border, so several MouseDown handlers let the
 * user drag it by its panels and title.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Data;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using V6.Properties;

namespace V6
{
    /// <summary>
    /// Borderless window with a drop shadow; its fields carry state between the click handlers, the
    /// background worker and its completion handler.
    /// </summary>
    public class MetaArt : Form
    {
        public string tmpDir;
        public string tmpDirRoot;
        private OpenFileDialog openFiles = new OpenFileDialog();
        /// <summary>
        /// Full ffmpeg argument string, written by a render click handler just before
        /// RunWorkerAsync and read by bwRender_DoWork.
        /// </summary>
        private string argz;
        private string artFile;
        /// <summary>
        /// Source audio path: set by the constructor, then replaced by the file chooser or by a
        /// drop on the file-name label.
        /// </summary>
        private string origFile;
        private string AppDir;
        /// <summary>
        /// Set on the worker thread to ffmpeg's standard error text or an exception message, and
        /// shown by the completion handler when the render did not succeed.
        /// </summary>
        private string error;
        private string outputFile;
        /// <summary>
        /// Concatenation of the per-field option strings built by getMeta; it starts with a space
        /// for each field present and always ends with one space.
        /// </summary>
        private string metaData;
        private string album;
        private string title;
        private string artist;
        private string composer;
        private string genre;
        private string track;
        private string copyright;
        /// <summary>
        /// Id of the last ffmpeg process started; labelPkill_Click uses it to kill that process.
        /// </summary>
        private int PID;

        private const Int32 CS_DROPSHADOW = 0x20000;
        /// <summary>
        /// Adds the window class drop-shadow style to the parameters the base form would create, so
        /// the borderless window still casts a shadow.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cParms = base.CreateParams;
                cParms.ClassStyle |= CS_DROPSHADOW;
                return cParms;
            }
        }

        private bool bHaveMouse = false;
        private Point ptOriginal;
        private Point ptLast;

        private IContainer components;
        public Label label19;
        private Panel panel1;
        private Label labelReady;
        private Button buttonConvert;
        private Label labelConvertStatus;
        private Label labelTitle;
        private PictureBox pictureBox1;
        private Label label1;
        public TextBox textBoxAlbum;
        public TextBox textBoxTrack;
        private Label label7;
        public TextBox textBoxGenre;
        private Label label6;
        public TextBox textBoxComp;
        private Label label5;
        public TextBox textBoxArtist;
        private Label label4;
        public TextBox textBoxTitle;
        private Label label3;
        public Label labelPkill;
        public Label labelPID;
        public TextBox textBoxCopy;
        private Label label8;
        private System.Windows.Forms.Timer timerSeconds;
        private BackgroundWorker bwRender;
        private Label labelFileName;
        private Panel panelWarning;
        private Label labelWarn;
        private Button button1;
        private Panel panel2;
        private Button button2;
        private Panel panel3;
        public TextBox textBoxYear;
        private Label label14;
        public TextBox textBoxComment;
        private Label label13;
        private Button button3;
        private Panel panel4;
        private Button button4;
        private Label label37;
        private Label label2;

        [DllImport("Shlwapi.dll", CharSet = CharSet.Auto)]
        public static extern int StrFormatByteSize(

        long fileSize, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder buffer, int bufferSize);

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        public const int WM_NCLBUTTONDOWN = 0x00A1;
        public const int HT_CAPTION = 0x0002;

        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);
        [DllImport("user32.dll")]
        private static extern IntPtr WindowFromPoint(Point pnt);
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        public MetaArt(String audioFile)
        {
            InitializeComponent();
            origFile = audioFile;
        }

        /// <summary>
        /// Makes sure Dali\thumbs exists under the local application data folder; if creation fails
        /// the exception text is shown, but tmpDirRoot is still set to that path.
        /// </summary>
        private void MetaArt_Load(object sender, EventArgs e)
        {
            AppDir = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
            if (!Directory.Exists(AppDir + "\\Dali\\thumbs"))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(AppDir + "\\Dali\\thumbs");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            tmpDirRoot = AppDir + "\\Dali\\thumbs";

            labelFileName.Text = Path.GetFileName(origFile);

            textBoxCopy.Text = Settings.Default.copyright;

            // Drop support for the picture box is switched on here; without it the pictureBox1
            // drag handlers never fire.
            pictureBox1.AllowDrop = true;
        }

        /// <summary>
        /// Releasing mouse capture and sending a non-client left-button-down on the caption makes
        /// Windows start its normal window move. This lets the form be dragged even though it has
        /// no title bar. The same pattern is repeated for the title label and each panel.
        /// </summary>
        private void MetaArt_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void label19_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void label15_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Runs every 1000 ms; while the processing label is visible it swaps between white and
        /// black, so the label blinks once a second during a render.
        /// </summary>
        private void timerSeconds_Tick(object sender, EventArgs e)
        {
            if (labelConvertStatus.Visible == true)
                if (labelConvertStatus.ForeColor == Color.White)
                {
                    labelConvertStatus.ForeColor = Color.Black;
                }
                else
                {
                    labelConvertStatus.ForeColor = Color.White;
                }
        }

        /// <summary>
        /// Starts an M4A render with the ALAC codec. If no artwork file exists, the warning panel
        /// is shown instead; cancelling the save dialog starts nothing.
        /// </summary>
        private void buttonConvert_Click(object sender, EventArgs e)//Convert
        {
            // The worker runs one render at a time; a click while it runs does nothing.
            if (bwRender.IsBusy) return;
            if (!File.Exists(artFile))
            {
                panelWarning.Visible = true;
                labelTitle.Focus();
            }
            else
            {
                SaveFileDialog outputDialog = new SaveFileDialog();
                outputDialog.Filter = "M4A Audio (.m4a)|*.m4a";

                if (outputDialog.ShowDialog() == DialogResult.OK)
                {
                    outputFile = outputDialog.FileName;
                    // getMeta must run before argz is built, because it refreshes metaData from
                    // the current text boxes.
                    getMeta();

                    // -map 0:0 takes the first stream of the audio input and -map 1:0 takes the
                    // first stream of the image. -y overwrites an existing output file. For
                    // example, with only the album field set to X, the command contains -i
                    // "art.jpg" -metadata album="X"  -map 0:0.
                    argz = "-threads 8 -i \"" + origFile + "\" -i \"" + artFile +"\""
                        + metaData + " -map 0:0 -map 1:0 -acodec alac -id3v2_version 3 -y \"" + outputFile +"\"";
                        labelConvertStatus.Visible = true;

                        bwRender.RunWorkerAsync();
                }
                labelTitle.Focus();
            }
        }

        /// <summary>
        /// Escapes a value for use inside double quotes on a Windows-style command line. A run of
        /// backslashes stays as it is unless a quote follows it; before a quote the run is doubled
        /// and one more backslash is added. Backslashes at the end are doubled so the closing quote
        /// the caller adds is not escaped. For example, a\"b becomes a\\\"b, and C:\dir\ becomes
        /// C:\dir\\.
        /// </summary>
        private static string escapeArg(string value)
        {
            StringBuilder sb = new StringBuilder();
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                }
                else if (c == '"')
                {
                    sb.Append('\\', backslashes * 2 + 1);
                    sb.Append('"');
                    backslashes = 0;
                }
                else
                {
                    sb.Append('\\', backslashes);
                    sb.Append(c);
                    backslashes = 0;
                }
            }
            // Trailing run: backslashes reaching the end of the value are doubled here, because
            // the loop only writes a run when a later character arrives.
            sb.Append('\\', backslashes * 2);
            return sb.ToString();
        }

        /// <summary>
        /// Rebuilds each option string from scratch, so a field cleared since the last render drops
        /// out. Empty boxes add nothing.
        /// </summary>
        private void getMeta()
        {
            album = "";
            artist = "";
            title = "";
            composer = "";
            genre = "";
            track = "";
            copyright = "";

            if (textBoxAlbum.Text != "")
            {
                album = " -metadata album=\"" + escapeArg(textBoxAlbum.Text) + "\"";
            }
            if (textBoxTitle.Text != "")
            {
                title = " -metadata title=\"" + escapeArg(textBoxTitle.Text) + "\"";
            }
            if (textBoxArtist.Text != "")
            {
                artist = " -metadata artist=\"" + escapeArg(textBoxArtist.Text) + "\"";
            }
            if (textBoxComp.Text != "")
            {
                composer = " -metadata composer=\"" + escapeArg(textBoxComp.Text) + "\"";
            }
            if (textBoxGenre.Text != "")
            {
                genre = " -metadata genre=\"" + escapeArg(textBoxGenre.Text) + "\"";
            }
            if (textBoxTrack.Text != "")
            {
                track = " -metadata track=\"" + escapeArg(textBoxTrack.Text) + "\"";
            }
            if (textBoxYear.Text != "")
            {
                track += " -metadata date=\"" + escapeArg(textBoxYear.Text) + "\"";
            }
            if (textBoxCopy.Text != "")
            {
                copyright = " -metadata copyright=\"" + escapeArg(textBoxCopy.Text) + "\"";
            }
            if (textBoxComment.Text != "")
            {
                copyright += " -metadata comment=\"" + escapeArg(textBoxComment.Text) + "\"";
            }
            // The trailing space is followed in argz by the space before -map, which leaves two
            // spaces; ffmpeg reads that as a single separator.
            metaData = album + title + artist + composer + genre + track + copyright + " ";
        }

        private void doProcess()
        {

            try
            {

                // Starts ffmpeg from the working directory or PATH, with no console window, and
                // captures only standard error.
                Process encoder = new Process();
                encoder.StartInfo.FileName = "ffmpeg.exe";
                encoder.StartInfo.Arguments = argz;
                encoder.StartInfo.UseShellExecute = false;
                encoder.StartInfo.CreateNoWindow = true;
                encoder.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                encoder.StartInfo.RedirectStandardError = true;
                encoder.Start();

                PID = encoder.Id;
                labelPID.Text = PID.ToString();

                // Standard error is read to the end before waiting; waiting first can stall if
                // ffmpeg fills the pipe buffer and blocks on writing.
                error = encoder.StandardError.ReadToEnd();

                encoder.WaitForExit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread when the render worker finishes. It shows READY when the encoder
        /// exited with 0, else what the encoder wrote (or why it did not start), and clears the
        /// process id shown to the user.
        /// </summary>
        private void bwRender_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null Result means the worker caught an exception before it set the exit code, so
            // that case and any nonzero exit both fall through to the message box.
            if (e.Error == null && Equals(e.Result, 0))
            {
                labelReady.Visible = true;
            }
            else
            {
                MessageBox.Show(error);
            }
            // Runs in every case, so the blinking stops and the PID label resets whether the
            // render worked or not.
            labelConvertStatus.Visible = false;
            labelPID.Text = "PID";
        }
        
        /// <summary>
        /// Worker-thread body. It clears READY, runs ffmpeg to completion, and returns the exit
        /// code through e.Result for bwRender_RunWorkerCompleted.
        /// </summary>
        private void bwRender_DoWork(object sender, DoWorkEventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;

            // Mono's controls are not safe to touch from this thread, so the writes go through Invoke.
            Invoke(new MethodInvoker(() => labelReady.Visible = false));

            try
            {

                // Same process setup as doProcess, except that here the exit code is returned and
                // the process handle is closed.
                Process encoder = new Process();
                encoder.StartInfo.FileName = "ffmpeg.exe";
                encoder.StartInfo.Arguments = argz;
                encoder.StartInfo.UseShellExecute = false;
                encoder.StartInfo.CreateNoWindow = true;
                encoder.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

                encoder.StartInfo.RedirectStandardError = true;
                encoder.Start();

                PID = encoder.Id;
                Invoke(new MethodInvoker(() => labelPID.Text = PID.ToString()));

                // Reading standard error to its end before WaitForExit keeps ffmpeg from blocking
                // on a full pipe; the text is kept for the failure message.
                error = encoder.StandardError.ReadToEnd();
                encoder.WaitForExit();
                e.Result = encoder.ExitCode;
                encoder.Close();
            }
            catch (Exception ex)
            {
                // Exceptions are caught here, so e.Error stays null and e.Result stays unset; the
                // completion handler therefore treats the run as failed and shows this message.
                error = ex.Message;
            }
        }

        /// <summary>
        /// Kills the process whose id was stored last. Any failure, for example because that
        /// process has already exited, is ignored, and the PID label resets either way.
        /// </summary>
        private void labelPkill_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.GetProcessById(PID).Kill();
            }
            catch
            {
            }
            labelPID.Text = "PID";
        }

        private void label19_MouseEnter(object sender, EventArgs e)
        {
            label19.ForeColor = Color.Red;
        }

        private void label19_MouseLeave(object sender, EventArgs e)
        {
            label19.ForeColor = Color.DarkGray;
        }

        private void label10_Click(object sender, EventArgs e)
        {
            panelWarning.Visible = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            panelWarning.Visible = false;
        }

        /// <summary>
        /// MP3 counterpart of buttonConvert_Click. The flow is the same; only the save filter and
        /// the libmp3lame codec differ.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (bwRender.IsBusy) return;

            if (!File.Exists(artFile))
            {
                panelWarning.Visible = true;
                labelTitle.Focus();
            }
            else
            {
                SaveFileDialog outputDialog = new SaveFileDialog();
                outputDialog.Filter = "MP3 Audio (.mp3)|*.mp3";

                if (outputDialog.ShowDialog() == DialogResult.OK)
                {
                    outputFile = outputDialog.FileName;
                    getMeta();

                    argz = "-threads 8 -i \"" + origFile + "\" -i \"" + artFile + "\""
                        + metaData + " -map 0:0 -map 1:0 -acodec libmp3lame -id3v2_version 3 -y \"" + outputFile + "\"";

                    labelConvertStatus.Visible = true;

                    bwRender.RunWorkerAsync();
                }
                labelTitle.Focus();
            }
        }

        /// <summary>
        /// The text boxes set ShortcutsEnabled to false, so paste and copy by keyboard work only
        /// through these KeyUp handlers, which call Paste or Copy themselves.
        /// </summary>
        private void textBoxAlbum_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.V)) (sender as TextBox).Paste();
            if (e.KeyData == (Keys.Control | Keys.C)) (sender as TextBox).Copy();
        }

        private void textBoxTitle_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.V)) (sender as TextBox).Paste();
            if (e.KeyData == (Keys.Control | Keys.C)) (sender as TextBox).Copy();
        }

        private void textBoxArtist_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.V)) (sender as TextBox).Paste();
            if (e.KeyData == (Keys.Control | Keys.C)) (sender as TextBox).Copy();
        }

        private void textBoxComp_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.V)) (sender as TextBox).Paste();
            if (e.KeyData == (Keys.Control | Keys.C)) (sender as TextBox).Copy();
        }

        private void textBoxGenre_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.V)) (sender as TextBox).Paste();
            if (e.KeyData == (Keys.Control | Keys.C)) (sender as TextBox).Copy();
        }

        private void textBoxTrack_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.V)) (sender as TextBox).Paste();
            if (e.KeyData == (Keys.Control | Keys.C)) (sender as TextBox).Copy();
        }

        private void textBoxCopy_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.V))
                (sender as TextBox).Paste();

            if (e.KeyData == (Keys.Control | Keys.C))
                (sender as TextBox).Copy();
        }

        /// <summary>
        /// Clicking the file-name label opens the same single-file audio chooser as button3; the
        /// label then shows the full path, not only the name.
        /// </summary>
        private void labelFileName_Click(object sender, EventArgs e)
        {
            openFiles.Filter = "Audio Files | *.mp4;*.mp3;*.wav;*.ac3;| All Files | *.*";
            openFiles.Multiselect = false;

            if (openFiles.ShowDialog() == DialogResult.OK)
            {
                origFile = openFiles.FileName;
                labelFileName.Text = openFiles.FileName;
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the first dropped path is used; it replaces the source audio file and its label
        /// text.
        /// </summary>
        private void labelFileName_DragDrop(object sender, DragEventArgs e)
        {
            String[] filePath = (String[])e.Data.GetData(DataFormats.FileDrop, false);

            labelFileName.Text = filePath[0];
            origFile = filePath[0];
        }

        /// <summary>
        /// Any file drop is accepted on entry, whatever the file's type.
        /// </summary>
        private void labelFileName_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Runs on every move over the label and sets the effect to Copy, which replaces the All
        /// effect set on entry.
        /// </summary>
        private void labelFileName_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            openFiles.Filter = "Audio Files | *.mp4;*.mp3;*.wav;*.ac3;| All Files | *.*";
            openFiles.Multiselect = false;

            if (openFiles.ShowDialog() == DialogResult.OK)
            {
                origFile = openFiles.FileName;
                labelFileName.Text = openFiles.FileName;
                textBoxAlbum.Focus();
            }
        }

        private void panel3_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panel4_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// The path is stored before the image is loaded, so a dropped file that cannot be shown as
        /// an image still becomes the artwork passed to ffmpeg. Render only checks that the file
        /// exists.
        /// </summary>
        private void pictureBox1_DragDrop(object sender, DragEventArgs e)
        {
            String[] filePath = (String[])e.Data.GetData(DataFormats.FileDrop, false);

            artFile = filePath[0];
            try
            {
                pictureBox1.Load(artFile);
            }
            catch
            {
            }
        }

        private void pictureBox1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void pictureBox1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileBrowser = new OpenFileDialog();
            fileBrowser.Multiselect = false;
            fileBrowser.Title = "Select Album Artwork..";
            fileBrowser.Filter = "Image Files | *.jpg;*.png;*.bmp;*.tif| All Files | *.*";
            if (fileBrowser.ShowDialog() == DialogResult.OK)
            {
                artFile = fileBrowser.FileName;
                // As with a drop, a file that cannot be shown as an image is kept but not shown.
                try
                {
                    pictureBox1.Load(artFile);
                }
                catch
                {
                }
            }
            labelTitle.Focus();
        }

        /// <summary>
        /// The title label turns orange while the form is active and grey when it is not; this acts
        /// as the focus sign for the borderless window.
        /// </summary>
        private void MetaArt_Activated(object sender, EventArgs e)
        {
            labelTitle.ForeColor = Color.DarkOrange;
        }

        private void MetaArt_Deactivate(object sender, EventArgs e)
        {
            labelTitle.ForeColor = Color.DarkGray;
        }

        /// <summary>
        /// Disposes the component container, which holds the timer, then the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and nests the panels and controls, hooks up every event handler in this class,
        /// starts the one-second timer, and links bwRender to its DoWork and completion handlers.
        /// It also makes the form borderless and centers it on screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MetaArt));
            this.label19 = new Label();
            this.panel1 = new Panel();
            this.panelWarning = new Panel();
            this.labelWarn = new Label();
            this.label37 = new Label();
            this.button1 = new Button();
            this.panel3 = new Panel();
            this.label2 = new Label();
            this.panel4 = new Panel();
            this.textBoxComment = new TextBox();
            this.labelConvertStatus = new Label();
            this.textBoxYear = new TextBox();
            this.labelReady = new Label();
            this.textBoxGenre = new TextBox();
            this.label14 = new Label();
            this.textBoxComp = new TextBox();
            this.textBoxTrack = new TextBox();
            this.textBoxArtist = new TextBox();
            this.textBoxTitle = new TextBox();
            this.textBoxCopy = new TextBox();
            this.textBoxAlbum = new TextBox();
            this.labelFileName = new Label();
            this.label7 = new Label();
            this.label13 = new Label();
            this.labelPkill = new Label();
            this.labelPID = new Label();
            this.label1 = new Label();
            this.label3 = new Label();
            this.label8 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.panel2 = new Panel();
            this.button4 = new Button();
            this.button2 = new Button();
            this.buttonConvert = new Button();
            this.button3 = new Button();
            this.pictureBox1 = new PictureBox();
            this.labelTitle = new Label();
            this.timerSeconds = new System.Windows.Forms.Timer(this.components);
            this.bwRender = new BackgroundWorker();
            this.panel1.SuspendLayout();
            this.panelWarning.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label19
            // 
            this.label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = Color.DarkGray;
            this.label19.Location = new Point(915, 3);
            this.label19.Name = "label19";
            this.label19.Size = new Size(14, 14);
            this.label19.TabIndex = 1417;
            this.label19.Text = "x";
            this.label19.TextAlign = ContentAlignment.TopCenter;
            this.label19.Click += new EventHandler(this.label19_Click);
            this.label19.MouseEnter += new EventHandler(this.label19_MouseEnter);
            this.label19.MouseLeave += new EventHandler(this.label19_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(50, 50, 55);
            this.panel1.Controls.Add(this.panelWarning);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new Point(3, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(928, 391);
            this.panel1.TabIndex = 1418;
            this.panel1.MouseDown += new MouseEventHandler(this.panel1_MouseDown);
            // 
            // panelWarning
            // 
            this.panelWarning.BackColor = Color.FromArgb(50, 50, 55);
            this.panelWarning.BackgroundImageLayout = ImageLayout.Stretch;
            this.panelWarning.Controls.Add(this.labelWarn);
            this.panelWarning.Controls.Add(this.label37);
            this.panelWarning.Controls.Add(this.button1);
            this.panelWarning.Location = new Point(516, 119);
            this.panelWarning.Name = "panelWarning";
            this.panelWarning.Size = new Size(352, 110);
            this.panelWarning.TabIndex = 1533;
            this.panelWarning.Visible = false;
            // 
            // labelWarn
            // 
            this.labelWarn.AutoSize = true;
            this.labelWarn.BackColor = Color.Transparent;
            this.labelWarn.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelWarn.ForeColor = Color.White;
            this.labelWarn.Location = new Point(37, 17);
            this.labelWarn.Name = "labelWarn";
            this.labelWarn.Size = new Size(276, 14);
            this.labelWarn.TabIndex = 1345;
            this.labelWarn.Text = "Please select album artwork before proceeding...";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = Color.Transparent;
            this.label37.Font = new Font("Tuffy", 48F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = Color.OrangeRed;
            this.label37.Location = new Point(51, 32);
            this.label37.Margin = new Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Size = new Size(47, 76);
            this.label37.TabIndex = 1544;
            this.label37.Text = "!";
            this.label37.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button1.BackColor = Color.FromArgb(90, 90, 100);
            this.button1.BackgroundImageLayout = ImageLayout.Zoom;
            this.button1.FlatAppearance.BorderColor = Color.DimGray;
            this.button1.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            this.button1.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.button1.FlatAppearance.MouseOverBackColor = Color.CornflowerBlue;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.ImageAlign = ContentAlignment.TopCenter;
            this.button1.Location = new Point(135, 70);
            this.button1.Margin = new Padding(2, 3, 2, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 24);
            this.button1.TabIndex = 1346;
            this.button1.Text = "Okay";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(50, 50, 55);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.labelPkill);
            this.panel3.Controls.Add(this.labelPID);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new Point(-1, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(458, 391);
            this.panel3.TabIndex = 1533;
            this.panel3.MouseDown += new MouseEventHandler(this.panel3_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DarkGray;
            this.label2.Location = new Point(49, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 13);
            this.label2.TabIndex = 1579;
            this.label2.Text = "Audio File";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(25, 25, 30);
            this.panel4.Controls.Add(this.textBoxComment);
            this.panel4.Controls.Add(this.labelConvertStatus);
            this.panel4.Controls.Add(this.textBoxYear);
            this.panel4.Controls.Add(this.labelReady);
            this.panel4.Controls.Add(this.textBoxGenre);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.textBoxComp);
            this.panel4.Controls.Add(this.textBoxTrack);
            this.panel4.Controls.Add(this.textBoxArtist);
            this.panel4.Controls.Add(this.textBoxTitle);
            this.panel4.Controls.Add(this.textBoxCopy);
            this.panel4.Controls.Add(this.textBoxAlbum);
            this.panel4.Controls.Add(this.labelFileName);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Location = new Point(111, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(342, 382);
            this.panel4.TabIndex = 1531;
            this.panel4.MouseDown += new MouseEventHandler(this.panel4_MouseDown);
            // 
            // textBoxComment
            // 
            this.textBoxComment.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxComment.BorderStyle = BorderStyle.None;
            this.textBoxComment.Cursor = Cursors.Arrow;
            this.textBoxComment.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxComment.ForeColor = Color.WhiteSmoke;
            this.textBoxComment.Location = new Point(7, 233);
            this.textBoxComment.Multiline = true;
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.ShortcutsEnabled = false;
            this.textBoxComment.Size = new Size(328, 107);
            this.textBoxComment.TabIndex = 9;
            // 
            // labelConvertStatus
            // 
            this.labelConvertStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelConvertStatus.AutoSize = true;
            this.labelConvertStatus.BackColor = Color.Transparent;
            this.labelConvertStatus.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelConvertStatus.ForeColor = Color.White;
            this.labelConvertStatus.Location = new Point(13, 350);
            this.labelConvertStatus.Name = "labelConvertStatus";
            this.labelConvertStatus.Size = new Size(107, 18);
            this.labelConvertStatus.TabIndex = 1529;
            this.labelConvertStatus.Text = "<< PROCESSING >>";
            this.labelConvertStatus.Visible = false;
            // 
            // textBoxYear
            // 
            this.textBoxYear.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxYear.BorderStyle = BorderStyle.None;
            this.textBoxYear.Cursor = Cursors.Arrow;
            this.textBoxYear.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxYear.ForeColor = Color.WhiteSmoke;
            this.textBoxYear.Location = new Point(286, 173);
            this.textBoxYear.Multiline = true;
            this.textBoxYear.Name = "textBoxYear";
            this.textBoxYear.ShortcutsEnabled = false;
            this.textBoxYear.Size = new Size(45, 16);
            this.textBoxYear.TabIndex = 8;
            // 
            // labelReady
            // 
            this.labelReady.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelReady.AutoSize = true;
            this.labelReady.BackColor = Color.Transparent;
            this.labelReady.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelReady.ForeColor = Color.LawnGreen;
            this.labelReady.Location = new Point(282, 352);
            this.labelReady.Name = "labelReady";
            this.labelReady.Size = new Size(44, 15);
            this.labelReady.TabIndex = 1528;
            this.labelReady.Text = "READY";
            this.labelReady.Visible = false;
            // 
            // textBoxGenre
            // 
            this.textBoxGenre.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxGenre.BorderStyle = BorderStyle.None;
            this.textBoxGenre.Cursor = Cursors.Arrow;
            this.textBoxGenre.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGenre.ForeColor = Color.WhiteSmoke;
            this.textBoxGenre.Location = new Point(6, 173);
            this.textBoxGenre.Multiline = true;
            this.textBoxGenre.Name = "textBoxGenre";
            this.textBoxGenre.ShortcutsEnabled = false;
            this.textBoxGenre.Size = new Size(75, 16);
            this.textBoxGenre.TabIndex = 5;
            this.textBoxGenre.KeyUp += new KeyEventHandler(this.textBoxGenre_KeyUp);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.DarkGray;
            this.label14.Location = new Point(253, 175);
            this.label14.Name = "label14";
            this.label14.Size = new Size(28, 13);
            this.label14.TabIndex = 1576;
            this.label14.Text = "Year";
            this.label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxComp
            // 
            this.textBoxComp.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxComp.BorderStyle = BorderStyle.None;
            this.textBoxComp.Cursor = Cursors.Arrow;
            this.textBoxComp.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxComp.ForeColor = Color.WhiteSmoke;
            this.textBoxComp.Location = new Point(6, 142);
            this.textBoxComp.Multiline = true;
            this.textBoxComp.Name = "textBoxComp";
            this.textBoxComp.ShortcutsEnabled = false;
            this.textBoxComp.Size = new Size(328, 16);
            this.textBoxComp.TabIndex = 4;
            this.textBoxComp.KeyUp += new KeyEventHandler(this.textBoxComp_KeyUp);
            // 
            // textBoxTrack
            // 
            this.textBoxTrack.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxTrack.BorderStyle = BorderStyle.None;
            this.textBoxTrack.Cursor = Cursors.Arrow;
            this.textBoxTrack.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTrack.ForeColor = Color.WhiteSmoke;
            this.textBoxTrack.Location = new Point(173, 173);
            this.textBoxTrack.Multiline = true;
            this.textBoxTrack.Name = "textBoxTrack";
            this.textBoxTrack.ShortcutsEnabled = false;
            this.textBoxTrack.Size = new Size(45, 16);
            this.textBoxTrack.TabIndex = 6;
            this.textBoxTrack.KeyUp += new KeyEventHandler(this.textBoxTrack_KeyUp);
            // 
            // textBoxArtist
            // 
            this.textBoxArtist.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxArtist.BorderStyle = BorderStyle.None;
            this.textBoxArtist.Cursor = Cursors.Arrow;
            this.textBoxArtist.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxArtist.ForeColor = Color.WhiteSmoke;
            this.textBoxArtist.Location = new Point(6, 111);
            this.textBoxArtist.Multiline = true;
            this.textBoxArtist.Name = "textBoxArtist";
            this.textBoxArtist.ShortcutsEnabled = false;
            this.textBoxArtist.Size = new Size(328, 16);
            this.textBoxArtist.TabIndex = 3;
            this.textBoxArtist.KeyUp += new KeyEventHandler(this.textBoxArtist_KeyUp);
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxTitle.BorderStyle = BorderStyle.None;
            this.textBoxTitle.Cursor = Cursors.Arrow;
            this.textBoxTitle.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTitle.ForeColor = Color.WhiteSmoke;
            this.textBoxTitle.Location = new Point(6, 80);
            this.textBoxTitle.Multiline = true;
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.ShortcutsEnabled = false;
            this.textBoxTitle.Size = new Size(328, 16);
            this.textBoxTitle.TabIndex = 2;
            this.textBoxTitle.KeyUp += new KeyEventHandler(this.textBoxTitle_KeyUp);
            // 
            // textBoxCopy
            // 
            this.textBoxCopy.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxCopy.BorderStyle = BorderStyle.None;
            this.textBoxCopy.Cursor = Cursors.Arrow;
            this.textBoxCopy.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCopy.ForeColor = Color.WhiteSmoke;
            this.textBoxCopy.Location = new Point(6, 203);
            this.textBoxCopy.Multiline = true;
            this.textBoxCopy.Name = "textBoxCopy";
            this.textBoxCopy.ShortcutsEnabled = false;
            this.textBoxCopy.Size = new Size(328, 16);
            this.textBoxCopy.TabIndex = 7;
            this.textBoxCopy.KeyUp += new KeyEventHandler(this.textBoxCopy_KeyUp);
            // 
            // textBoxAlbum
            // 
            this.textBoxAlbum.BackColor = Color.FromArgb(50, 50, 55);
            this.textBoxAlbum.BorderStyle = BorderStyle.None;
            this.textBoxAlbum.Cursor = Cursors.Arrow;
            this.textBoxAlbum.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAlbum.ForeColor = Color.WhiteSmoke;
            this.textBoxAlbum.Location = new Point(6, 49);
            this.textBoxAlbum.Multiline = true;
            this.textBoxAlbum.Name = "textBoxAlbum";
            this.textBoxAlbum.ShortcutsEnabled = false;
            this.textBoxAlbum.Size = new Size(328, 16);
            this.textBoxAlbum.TabIndex = 1;
            this.textBoxAlbum.KeyUp += new KeyEventHandler(this.textBoxAlbum_KeyUp);
            // 
            // labelFileName
            // 
            this.labelFileName.AllowDrop = true;
            this.labelFileName.BackColor = Color.FromArgb(50, 50, 55);
            this.labelFileName.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelFileName.ForeColor = Color.WhiteSmoke;
            this.labelFileName.Location = new Point(5, 13);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new Size(328, 16);
            this.labelFileName.TabIndex = 0;
            this.labelFileName.Text = "...";
            this.labelFileName.TextAlign = ContentAlignment.MiddleLeft;
            this.labelFileName.Click += new EventHandler(this.labelFileName_Click);
            this.labelFileName.DragDrop += new DragEventHandler(this.labelFileName_DragDrop);
            this.labelFileName.DragEnter += new DragEventHandler(this.labelFileName_DragEnter);
            this.labelFileName.DragOver += new DragEventHandler(this.labelFileName_DragOver);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.DarkGray;
            this.label7.Location = new Point(123, 175);
            this.label7.Name = "label7";
            this.label7.Size = new Size(43, 13);
            this.label7.TabIndex = 1568;
            this.label7.Text = "Track #";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.DarkGray;
            this.label13.Location = new Point(52, 274);
            this.label13.Name = "label13";
            this.label13.Size = new Size(56, 13);
            this.label13.TabIndex = 1574;
            this.label13.Text = "Comment";
            this.label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelPkill
            // 
            this.labelPkill.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelPkill.AutoSize = true;
            this.labelPkill.BackColor = Color.Transparent;
            this.labelPkill.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPkill.ForeColor = Color.DimGray;
            this.labelPkill.Location = new Point(6, 367);
            this.labelPkill.Name = "labelPkill";
            this.labelPkill.Size = new Size(12, 13);
            this.labelPkill.TabIndex = 1531;
            this.labelPkill.Text = "x";
            this.labelPkill.TextAlign = ContentAlignment.TopCenter;
            this.labelPkill.Click += new EventHandler(this.labelPkill_Click);
            // 
            // labelPID
            // 
            this.labelPID.BackColor = Color.Transparent;
            this.labelPID.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPID.ForeColor = Color.DimGray;
            this.labelPID.Location = new Point(20, 368);
            this.labelPID.Name = "labelPID";
            this.labelPID.Size = new Size(39, 13);
            this.labelPID.TabIndex = 1532;
            this.labelPID.Text = "PID";
            this.labelPID.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DarkGray;
            this.label1.Location = new Point(68, 55);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 1531;
            this.label1.Text = "Album";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.DarkGray;
            this.label3.Location = new Point(80, 86);
            this.label3.Name = "label3";
            this.label3.Size = new Size(28, 13);
            this.label3.TabIndex = 1560;
            this.label3.Text = "Title";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.DarkGray;
            this.label8.Location = new Point(50, 209);
            this.label8.Name = "label8";
            this.label8.Size = new Size(58, 13);
            this.label8.TabIndex = 1570;
            this.label8.Text = "Copyright";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.DarkGray;
            this.label4.Location = new Point(74, 117);
            this.label4.Name = "label4";
            this.label4.Size = new Size(34, 13);
            this.label4.TabIndex = 1562;
            this.label4.Text = "Artist";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.DarkGray;
            this.label5.Location = new Point(49, 147);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 13);
            this.label5.TabIndex = 1564;
            this.label5.Text = "Composer";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.DarkGray;
            this.label6.Location = new Point(70, 179);
            this.label6.Name = "label6";
            this.label6.Size = new Size(38, 13);
            this.label6.TabIndex = 1566;
            this.label6.Text = "Genre";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(50, 50, 55);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.buttonConvert);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Location = new Point(456, 336);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(467, 50);
            this.panel2.TabIndex = 1573;
            this.panel2.MouseDown += new MouseEventHandler(this.panel2_MouseDown);
            // 
            // button4
            // 
            this.button4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button4.BackColor = Color.FromArgb(90, 90, 100);
            this.button4.BackgroundImageLayout = ImageLayout.Zoom;
            this.button4.FlatAppearance.BorderColor = Color.Black;
            this.button4.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.button4.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.button4.FlatAppearance.MouseOverBackColor = Color.Firebrick;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = Color.White;
            this.button4.ImageAlign = ContentAlignment.TopCenter;
            this.button4.Location = new Point(130, 12);
            this.button4.Margin = new Padding(2, 3, 2, 3);
            this.button4.Name = "button4";
            this.button4.Size = new Size(97, 28);
            this.button4.TabIndex = 1530;
            this.button4.TabStop = false;
            this.button4.Text = "Load Artwork";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button2
            // 
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button2.BackColor = Color.FromArgb(90, 90, 100);
            this.button2.BackgroundImageLayout = ImageLayout.Zoom;
            this.button2.FlatAppearance.BorderColor = Color.Black;
            this.button2.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.button2.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.button2.FlatAppearance.MouseOverBackColor = Color.Firebrick;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = Color.White;
            this.button2.ImageAlign = ContentAlignment.TopCenter;
            this.button2.Location = new Point(348, 12);
            this.button2.Margin = new Padding(2, 3, 2, 3);
            this.button2.Name = "button2";
            this.button2.Size = new Size(97, 28);
            this.button2.TabIndex = 1528;
            this.button2.TabStop = false;
            this.button2.Text = "Render MP3";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // buttonConvert
            // 
            this.buttonConvert.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonConvert.BackColor = Color.FromArgb(90, 90, 100);
            this.buttonConvert.BackgroundImageLayout = ImageLayout.Zoom;
            this.buttonConvert.FlatAppearance.BorderColor = Color.Black;
            this.buttonConvert.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.buttonConvert.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.buttonConvert.FlatAppearance.MouseOverBackColor = Color.Firebrick;
            this.buttonConvert.FlatStyle = FlatStyle.Flat;
            this.buttonConvert.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonConvert.ForeColor = Color.White;
            this.buttonConvert.ImageAlign = ContentAlignment.TopCenter;
            this.buttonConvert.Location = new Point(239, 12);
            this.buttonConvert.Margin = new Padding(2, 3, 2, 3);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new Size(97, 28);
            this.buttonConvert.TabIndex = 8;
            this.buttonConvert.TabStop = false;
            this.buttonConvert.Text = "Render M4A";
            this.buttonConvert.UseVisualStyleBackColor = false;
            this.buttonConvert.Click += new EventHandler(this.buttonConvert_Click);
            // 
            // button3
            // 
            this.button3.BackColor = Color.FromArgb(90, 90, 100);
            this.button3.BackgroundImageLayout = ImageLayout.Zoom;
            this.button3.FlatAppearance.BorderColor = Color.Black;
            this.button3.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.button3.FlatAppearance.MouseDownBackColor = Color.DarkOrange;
            this.button3.FlatAppearance.MouseOverBackColor = Color.Firebrick;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = Color.White;
            this.button3.ImageAlign = ContentAlignment.TopCenter;
            this.button3.Location = new Point(21, 12);
            this.button3.Margin = new Padding(2, 3, 2, 3);
            this.button3.Name = "button3";
            this.button3.Size = new Size(97, 28);
            this.button3.TabIndex = 1578;
            this.button3.Text = "Load Audio File";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.FromArgb(25, 25, 30);
            this.pictureBox1.Location = new Point(463, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(460, 320);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DragDrop += new DragEventHandler(this.pictureBox1_DragDrop);
            this.pictureBox1.DragEnter += new DragEventHandler(this.pictureBox1_DragEnter);
            this.pictureBox1.DragOver += new DragEventHandler(this.pictureBox1_DragOver);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = Color.Transparent;
            this.labelTitle.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = Color.DarkGray;
            this.labelTitle.Location = new Point(395, 4);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(145, 13);
            this.labelTitle.TabIndex = 1530;
            this.labelTitle.Text = "Metadata and Album Art";
            this.labelTitle.MouseDown += new MouseEventHandler(this.label15_MouseDown);
            // 
            // timerSeconds
            // 
            this.timerSeconds.Enabled = true;
            this.timerSeconds.Interval = 1000;
            this.timerSeconds.Tick += new EventHandler(this.timerSeconds_Tick);
            // 
            // bwRender
            // 
            this.bwRender.WorkerReportsProgress = true;
            this.bwRender.WorkerSupportsCancellation = true;
            this.bwRender.DoWork += new DoWorkEventHandler(this.bwRender_DoWork);
            this.bwRender.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwRender_RunWorkerCompleted);
            // 
            // MetaArt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(40, 40, 45);
            this.ClientSize = new Size(935, 414);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label19);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MetaArt";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "   ";
            this.Activated += new EventHandler(this.MetaArt_Activated);
            this.Deactivate += new EventHandler(this.MetaArt_Deactivate);
            this.Load += new EventHandler(this.MetaArt_Load);
            this.MouseDown += new MouseEventHandler(this.MetaArt_MouseDown);
            this.panel1.ResumeLayout(false);
            this.panelWarning.ResumeLayout(false);
            this.panelWarning.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            ldr.p.load_resources(this);
        }
    }
}
