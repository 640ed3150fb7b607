/*
 * Embeds an mpv player in panelMPView through dynamically loaded libmpv entry points and drives
 * its play, pause, seek and stop. It also probes clips by running ffmpeg and scanning its stderr
 * report word by word into labels and fields such as resolution, frame rate, timecode, luma range,
 * chroma layout and interlacing. It then derives a frame count that bounds trackBar1. It manages
 * the media-pool list view through drag-and-drop, playlist load and save, removal and a custom
 * drag scroller. Playlist playback is coordinated through playList, index and timerWait, while
 * timerSeconds polls position via getPos, and checkBoxLock blocks list edits during playback.
 * Fields such as origFile, argz, error, frameRate and numFrames are shared between these handlers,
 * so the order in which they are set matters.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace V6
{
    #pragma warning disable 1591

    public partial class MainQ : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a fresh mpv instance for origFile: it tears down any previous handle, loads the
        /// library, creates and initializes the player, sets options, binds it to panelMPView and
        /// issues loadfile.
        /// </summary>
        private void loadClip()
        {
            // An existing player is destroyed first so that each call owns exactly one mpv handle.
            if (_mpvHandle != IntPtr.Zero)
                _mpvTerminateDestroy(_mpvHandle);

            // Load mpv library FIRST
            LoadMpvDynamic();

            // If the library could not be loaded, nothing is created and _mpvHandle may still hold
            // the destroyed handle's value.
            if (_libMpvDll == IntPtr.Zero)
            {
                return;
            }
            
            // A zero handle from create ends the method before any option is set.
            _mpvHandle = _mpvCreate();
            if (_mpvHandle == IntPtr.Zero) return;
            
            // Initialize after loading handle
            _mpvInitialize(_mpvHandle);
            
            // Set options
            if (playList)
            {
                // In playlist mode the clip starts unpaused and is not held at its last frame, so
                // the end of file becomes visible to getPos through eof-reached.
                _mpvSetOptionString(_mpvHandle, GetUtf8Bytes("keep-open"), GetUtf8Bytes("no")); // Auto-advance for playlist
                _mpvSetOptionString(_mpvHandle, GetUtf8Bytes("pause"), GetUtf8Bytes("no"));
            }
            else
            {
                // A single clip opens paused, waiting for buttonPlayAll or Play.
                _mpvSetOptionString(_mpvHandle, GetUtf8Bytes("pause"), GetUtf8Bytes("yes"));
            }
            
            _mpvSetOptionString(_mpvHandle, GetUtf8Bytes("scale"), GetUtf8Bytes("oversample"));
            // Audio language preference is passed as one comma-separated string.
            _mpvSetOptionString(_mpvHandle, GetUtf8Bytes("alang"), GetUtf8Bytes("eng, en"));
            
            // Set wid (window ID) - this embeds mpv in panelMPView
            int windowIdFormat = 4; // MPV_FORMAT_INT64
            // The panel's native handle is passed as a 64-bit integer so mpv renders into the
            // panel instead of its own window.
            long windowId = panelMPView.Handle.ToInt64();
            _mpvSetOption(_mpvHandle, GetUtf8Bytes("wid"), windowIdFormat, ref windowId);
            
            // Load file
            DoMpvCommand(new string[] { "loadfile", origFile });
            
            // timerWait is switched off once a clip is loading; buttonPlayAll_Click and getPos
            // turn it back on when the next playlist step is due.
            timerWait.Enabled = false;
            
            // Handle mute (after file loaded)
            if (checkBox2.Checked)
            {
                byte[] yesBytes = GetUtf8Bytes("yes");
                // MpvFormatString passes the value as a string. Mute is set after loadfile is
                // issued.
                _mpvSetProperty(_mpvHandle, GetUtf8Bytes("mute"), MpvFormatString, ref yesBytes);
            }
        }

        /// <summary>
        /// Probes origFile by running ffmpeg with only an input and reading its stderr report from
        /// error. It resets every probed field to defaults first, so values absent from the report
        /// keep those defaults.
        /// </summary>
        public void listViewInfo()
        {
            // Defaults assume a 24 fps, 4:2:0, progressive, video-range clip with no timecode and
            // no audio.
            hasTimecode  = 0;
            label422.Text = "4:2:0 source";
            // With no output given, ffmpeg only prints the input description on stderr, which is
            // what doProcess captures.
            argz          = "-threads 4 -hide_banner -i \"" + origFile + "\"";
            exeFile       = "ffmpeg.exe";
            interlaced    = 0;
            audChannels   = 0;
            hours = minutes = seconds = frames = "00";
            fps = "24";
            labelFPS1.Text = "24";
            frameRate = 24;
            // doProcess blocks until ffmpeg exits, so error holds the complete report before
            // parsing starts.
            doProcess();

            // Tokens are whitespace-separated words, so a value is found relative to its label
            // word, e.g. the word before "fps" or after "Duration:".
            string[] words = Regex.Split(error, @"\s+");
            XAVC = 0;
            labelLumaRange.Text = "16-235";
            // totalFramesAdded takes numFrames before it is recomputed below, so it holds the
            // count from the previous probe.
            totalFramesAdded = numFrames;

            for (int x = 0; x < words.Length; x++)
            {
                // Commas are dropped and slashes and parentheses become spaces, e.g. "yuv420p(tv,"
                // becomes "yuv420p tv", so the later (^|\s)tv(\s|$) test can match inside one
                // token.
                words[x] = Regex.Replace(words[x], ",",  "");
                words[x] = Regex.Replace(words[x], "/",  " ");
                words[x] = Regex.Replace(words[x], @"\(", " ");
                words[x] = Regex.Replace(words[x], @"\)", " ");

                // Matches a WIDTHxHEIGHT token; one whose part before x is "0", such as 0x0 or a
                // 0x tag made only of decimal digits, is rejected. The last matching token wins.
                if (Regex.IsMatch(words[x],"(^|\\s)(\\d+)x(\\d+)(\\s|$)") && Regex.Split(words[x], "x")[0] != "0")
                {
                    resolution       = words[x];
                    string[] resParts = Regex.Split(words[x], "x");
                    labelRez1.Text   = words[x];
                    // Width and height are kept as strings, e.g. "1920x1080" gives "1920" and
                    // "1080".
                    customWid        = resParts[0];
                    customHei        = resParts[1];
                }

                // XAVC is also tested further down; either test sets the same flag.
                if (Regex.IsMatch(words[x],"(^|\\s)XAVC(\\s|$)"))  XAVC = 1;
                // The duration value is the following token with its comma removed, e.g.
                // "00:01:23.45," becomes "00:01:23.45".
                if (Regex.IsMatch(words[x],"(^|\\s)Duration:(\\s|$)"))
                {
                    duration        = Regex.Replace(words[x + 1], ",", "");
                    labelDur.Text   = duration;
                }
                // The range tokens come from the pixel-format word after splitting, and a later
                // match overrides an earlier one.
                if (Regex.IsMatch(words[x],"(^|\\s)pc(\\s|$)")) labelLumaRange.Text = "0-255";
                if (Regex.IsMatch(words[x],"(^|\\s)tv(\\s|$)")) labelLumaRange.Text  = "16-235";
                // A line like "timecode : 01:00:00:00" splits into "timecode", ":" and the value,
                // hence x + 2. TCMode 3 ignores embedded timecode.
                if (Regex.IsMatch(words[x],"(^|\\s)timecode(\\s|$)") && TCMode != 3)
                {
                    TC              = words[x + 2];
                    labelTC.Text    = TC;
                    hasTimecode     = 1;
                    // Stripping separators turns "01:00:00;00" into "01000000"; the slicing below
                    // needs at least eight characters.
                    TC              = Regex.Replace(TC, ":", "");
                    TC              = Regex.Replace(TC, ";", "");
                    // Each field is two characters cut out of the eight digits: hours 0-1, minutes
                    // 2-3, seconds 4-5, frames from 6 on.
                    hours           = TC.Remove(2, 6);
                    minutes         = TC.Remove(4, 4); minutes = minutes.Remove(0, 2);
                    seconds         = TC.Remove(6, 2); seconds = seconds.Remove(0, 4);
                    frames          = TC.Remove(0, 6);
                    updateTC();
                }
                // Until a timecode token has been seen, noTC runs after every token, refreshing
                // the fallback timecode each time.
                if (hasTimecode == 0) noTC();

                // Any field-order word sets the interlaced flag and shows labelI; only a later
                // "Progressive" token clears the flag.
                if (Regex.IsMatch(words[x],"(^|\\s)top(\\s|$)"))        { interlaced = 1; labelI.Visible = true; }
                if (Regex.IsMatch(words[x],"(^|\\s)bottom(\\s|$)"))     { interlaced = 1; labelI.Visible = true; }
                if (Regex.IsMatch(words[x],"(^|\\s)Top(\\s|$)"))        { interlaced = 1; labelI.Visible = true; }
                if (Regex.IsMatch(words[x],"(^|\\s)Bottom(\\s|$)"))     { interlaced = 1; labelI.Visible = true; }
                // The rate is the word before "fps", e.g. "25 fps" gives "25", parsed with the
                // invariant culture so "29.97" reads as 29.97.
                if (Regex.IsMatch(words[x],"(^|\\s)fps(\\s|$)"))
                {
                    fps            = words[x - 1];
                    labelFPS1.Text = fps;
                    frameRate      = double.Parse(fps, CultureInfo.InvariantCulture);
                }

                // Each "Audio:" token counts one audio stream and records the following word as
                // its format; the channel label shows that count unless a layout word overrides
                // it.
                if (Regex.IsMatch(words[x],"(^|\\s)Audio:(\\s|$)"))     { audioFormat = words[x+1];  audChannels++; labelChannels.Text = audChannels.ToString(); }
                // A 5.1 layout or a stereo token overrides the stream count with the channel
                // count.
                if (Regex.IsMatch(words[x],"(^|\\s)5.1(\\s|$)"))        { labelChannels.Text = "6"; }
                if (Regex.IsMatch(words[x],"(^|\\s)XAVC(\\s|$)"))       XAVC = 1;
                if (Regex.IsMatch(words[x],"(^|\\s)Video:(\\s|$)"))     { videoFormat = words[x+1]; }
                if (Regex.IsMatch(words[x],"(^|\\s)stereo(\\s|$)") ||
                    Regex.IsMatch(words[x],"(^|\\s)Stereo(\\s|$)"))     labelChannels.Text = "2";

                // 4:2:2 / 4:4:4 detection
                if (Regex.IsMatch(words[x],"(^|\\s)yuva444p10le(\\s|$)")) label422.Text = "4:4:4 source";
                // Each known pixel format sets the chroma label; across the report, the last
                // matching token decides it.
                if (Regex.IsMatch(words[x],"(^|\\s)yuv444p10le(\\s|$)"))  label422.Text = "4:4:4 source";
                if (Regex.IsMatch(words[x],"(^|\\s)yuv444p(\\s|$)"))       label422.Text = "4:4:4 source";
                if (Regex.IsMatch(words[x],"(^|\\s)yuv422p10le(\\s|$)"))  label422.Text = "4:2:2 source";
                if (Regex.IsMatch(words[x],"(^|\\s)yuv422p10(\\s|$)"))    label422.Text = "4:2:2 source";
                if (Regex.IsMatch(words[x],"(^|\\s)yuv422p(\\s|$)"))      label422.Text = "4:2:2 source";
                // These prefixes are matched without a trailing boundary, so longer names starting
                // with them also count.
                if (Regex.IsMatch(words[x],"(^|\\s)yuvj422p"))            label422.Text = "4:2:2 source";
                if (Regex.IsMatch(words[x],"(^|\\s)yuvj444p"))            label422.Text = "4:4:4 source";
                // RGB formats force full range, overriding any range word read earlier in the
                // scan.
                if (Regex.IsMatch(words[x],"(^|\\s)rgb48le") ||
                    Regex.IsMatch(words[x],"(^|\\s)rgb24"))               { label422.Text = "RGB source"; labelLumaRange.Text = "0-255"; }
                if (Regex.IsMatch(words[x],"(^|\\s)gbrp10le"))            { label422.Text = "gbrp10le";  labelLumaRange.Text = "16-235"; }

                // Interlace special markers
                if (Regex.IsMatch(words[x],"field_order=tt"))      { interlaced = 1; labelI.Visible = true; }
                // field_order markers are matched anywhere in the token, not only as whole words.
                if (Regex.IsMatch(words[x],"field_order=tb"))      { interlaced = 1; labelI.Visible = true; }
                if (Regex.IsMatch(words[x],"(^|\\s)Interlaced(\\s|$)"))  { interlaced = 1; labelI.Visible = true; }
                if (Regex.IsMatch(words[x],"(^|\\s)Progressive(\\s|$)") ) interlaced = 0;
            }

            // Custom resolution / FPS warning
            if (REZTest != "")
            {
                // When a target resolution is set, the label turns lime on an exact text match and
                // red otherwise; an empty target leaves the colour unchanged.
                labelRez1.ForeColor = (REZTest == labelRez1.Text) ? Color.Lime : Color.Red;
            }
            if (FPSTest != "")
            {
                labelFPS1.ForeColor = (FPSTest == labelFPS1.Text) ? Color.Lime : Color.Red;
            }

            // Re-calculate total frames from duration * fps
            try
            {
                // Frame count comes from the duration and frameRate, e.g. "00:01:23.45" at 25 fps
                // gives (0*3600 + 60 + 23.45) * 25 = 2086.25, rounded to 2086, and the track bar
                // maximum becomes 2085.
                string[] timeParts   = (Regex.Split(labelDur.Text, ":"));
                string   fpsStr      = Regex.Replace(labelFPS1.Text, "fps", "");
                // frmrt is parsed from the label with the fps suffix removed, but the count below
                // uses frameRate.
                frmrt                = double.Parse(fpsStr,   CultureInfo.CreateSpecificCulture("en-GB"));
                double durH          = double.Parse(timeParts[0], CultureInfo.CreateSpecificCulture("en-GB"));
                double durM          = double.Parse(timeParts[1], CultureInfo.CreateSpecificCulture("en-GB"));
                double durS          = double.Parse(timeParts[2], CultureInfo.CreateSpecificCulture("en-GB"));
                numFrames            = Math.Round((durH * 60 * 60 + durM * 60 + durS) * frameRate, 0);
                labelNumFrames.Text  = numFrames.ToString();
                // A duration such as "N/A" yields fewer than three parts, so the catch leaves
                // numFrames and the track bar as they were.
                trackBar1.Maximum    = (int)numFrames - 1;
            }
            catch { }
        }

        public void updateTC()
        {
            // The converter hands labelTC to -timecode, so it shows hours:minutes:seconds:frames.
            labelTC.Text = hours + ":" + minutes + ":" + seconds + ":" + frames;
        }

        /// <summary>
        /// Supplies a timecode when the clip has none: TCMode 0 uses the file's last-write clock
        /// time, modes 2 and 3 use zeros, and other modes keep the current fields.
        /// </summary>
        private void noTC()
        {
            if (TCMode == 0)
            {
                try
                {
                    FileInfo fi  = new FileInfo(origFile);
                    // Integer division truncates, e.g. 5,500,000 bytes gives 5 and "5Mb".
                    long sizeMB  = fi.Length / 1024 / 1024;
                    fileSize     = sizeMB.ToString() + "Mb";
                    if (hasTimecode == 0)
                    {
                        hours   = fi.LastWriteTime.Hour  .ToString();
                        // Single-digit values are zero-padded, e.g. hour 7 becomes "07", keeping
                        // each field two characters wide.
                        if (int.Parse(hours)   < 10) hours   = "0" + fi.LastWriteTime.Hour.ToString();
                        minutes = fi.LastWriteTime.Minute.ToString();
                        if (int.Parse(minutes) < 10) minutes = "0" + fi.LastWriteTime.Minute.ToString();
                        seconds = fi.LastWriteTime.Second.ToString();
                        if (int.Parse(seconds) < 10) seconds = "0" + fi.LastWriteTime.Second.ToString();
                        frames  = "00";
                    }
                }
                catch { }
            }
            // Zeroing for modes 2 and 3 happens after the file-time branch, so for them it is the
            // final value.
            if (TCMode == 3 || TCMode == 2) { hours = minutes = seconds = frames = "00"; }
            // The label is rebuilt from the fields in every mode, including when the try above
            // failed.
            updateTC();
        }

        /// <summary>
        /// Runs the given tool on inputFile, decodes its standard output as an image and returns it
        /// re-encoded as a TIFF stream the caller must dispose. argz is overwritten, so a later
        /// doProcess would reuse these arguments.
        /// </summary>
        public Stream GetThumbData(string inputFile, string dcRawExe)
        {
            argz     = "-c -e -T -h -w -o 1 \"" + inputFile + "\"";
            Process p   = new Process();
            p.StartInfo.FileName            = dcRawExe;
            p.StartInfo.Arguments           = argz;
            p.StartInfo.UseShellExecute     = false;
            p.StartInfo.CreateNoWindow      = true;
            p.StartInfo.WindowStyle         = ProcessWindowStyle.Hidden;
            p.StartInfo.RedirectStandardOutput = true;
            p.Start();
            // PID keeps the tool's process id; the Process object is disposed below without
            // waiting for it to exit.
            PID = p.Id;
            // The tool's stdout is read as one image and re-encoded as TIFF. The returned stream
            // is rewound after Save, so the caller reads it from the start.
            Image  img     = Image.FromStream(p.StandardOutput.BaseStream);
            Stream outStream = new MemoryStream();
            img.Save(outStream, System.Drawing.Imaging.ImageFormat.Tiff);
            img.Dispose();
            p.Dispose();
            outStream.Position = 0;
            return outStream;
        }

        /// <summary>
        /// Runs exeFile with argz, hidden, and stores its whole stderr in error; stdout is not
        /// redirected.
        /// </summary>
        private void doProcess()
        {
            Process p = new Process();
            p.StartInfo.FileName            = exeFile;
            p.StartInfo.Arguments           = argz;
            p.StartInfo.UseShellExecute     = false;
            p.StartInfo.CreateNoWindow      = true;
            p.StartInfo.WindowStyle         = ProcessWindowStyle.Hidden;
            p.StartInfo.RedirectStandardError = true;
            p.Start();
            // Stderr is read to the end before WaitForExit, so a child that fills the pipe cannot
            // block while the caller waits.
            error = p.StandardError.ReadToEnd();
            p.WaitForExit();
        }

        private void buttonQual_Click(object sender, EventArgs e)
        {
        }

        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e) { }

        private void bwPlay_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) { }

        private void ErrorHandler(object sendingProcess,
                                   DataReceivedEventArgs outLine)
        {
            string line = outLine.Data;
        }

        /// <summary>
        /// Pause and Play set mpv's pause property as the strings "yes" and "no"; both do nothing
        /// while no player exists.
        /// </summary>
        public void Pause()
        {
            if (_mpvHandle == IntPtr.Zero) return;
            byte[] yesBytes = GetUtf8Bytes("yes");
            _mpvSetProperty(_mpvHandle, GetUtf8Bytes("pause"), MpvFormatString, ref yesBytes);
        }

        void Play()
        {
            if (_mpvHandle == IntPtr.Zero) return;
            byte[] noBytes = GetUtf8Bytes("no");
            _mpvSetProperty(_mpvHandle, GetUtf8Bytes("pause"), MpvFormatString, ref noBytes);
        }

        /// <summary>
        /// Reports true when there is no player. Otherwise it reads pause as a string, compares it
        /// to "yes" and frees the mpv-allocated string with _mpvFree.
        /// </summary>
        public bool IsPaused()
        {
            if (_mpvHandle == IntPtr.Zero) return true;
            IntPtr result = IntPtr.Zero;
            _mpvGetPropertyString(_mpvHandle, GetUtf8Bytes("pause"), MpvFormatString, ref result);
            bool paused = (Marshal.PtrToStringAnsi(result) == "yes");
            _mpvFree(result);
            return paused;
        }

        /// <summary>
        /// While checkBoxLock is set, the button toggles pause and swaps its text between "4" and
        /// ";". Otherwise it starts playlist playback from item 0 by arming timerWait.
        /// </summary>
        private void buttonPlayAll_Click(object sender, EventArgs e)
        {
            if (listView1.Items.Count == 0) return;
            if (checkBoxLock.Checked)
            {
                if (buttonPlayAll.Text == "4") { buttonPlayAll.Text = ";"; Play();  }
                else                            { buttonPlayAll.Text = "4"; Pause(); }
                labelTitle.Focus();
                return;
            }
            // A start is ignored while timerWait is already running, so a second click cannot
            // reset index mid-step.
            if (!timerWait.Enabled)
            {
                listView1.Location  = new Point(0, 0);
                labelTitle.Focus();
                buttonPlayAll.Text  = ";";
                index               = 0;
                playList            = true;
                timerWait.Enabled   = true;
                // Checking the lock also swaps its image through checkBoxLock_CheckedChanged and
                // blocks list edits until Stop.
                checkBoxLock.Checked = true;
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            // timerWait is stopped first so that no further playlist step loads a clip after
            // stopping.
            timerWait.Enabled   = false;
            buttonPlayAll.Text  = "4";
            listView1.Location  = new Point(0, 0);
            labelTitle.Focus();
            playList            = false;
            // The list is reset to its first item and unlocked even when no player exists.
            if (listView1.Items.Count != 0) listView1.Items[0].Selected = true;
            checkBoxLock.Checked = false;
            if (_mpvHandle == IntPtr.Zero) return;
            DoMpvCommand(new[] { "stop" });
        }

        private void removeSelectedFromListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            removeSelected();
        }

        /// <summary>
        /// Removes items drawn in DarkOrange and updates the clip count. idx is stepped back after
        /// a removal so that it stays at the position now taken by the next item.
        /// </summary>
        private void removeSelected()
        {
            int idx = 0;
            foreach (ListViewItem lvi in listView1.Items)
            {
                if (listView1.Items[idx].ForeColor == Color.DarkOrange)
                {
                    listView1.Items.Remove(lvi);
                    idx--;
                }
                idx++;
            }
            label1NumClips.Text = listView1.Items.Count.ToString();
        }

        private void clearListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The list cannot be cleared during locked playback; the clip count label is not
            // updated here.
            if (checkBoxLock.Checked) { labelTitle.Focus(); return; }
            listView1.Items.Clear();
        }

        /// <summary>
        /// Replaces the list with the paths from a .play file: the text before the first comma on
        /// each line is taken as a path, matching what toolStripMenuItem83_Click writes.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)   // Load playlist
        {
            if (checkBoxLock.Checked) { labelTitle.Focus(); return; }
            int x = 0;
            openFiles.Filter           = "Playlist files |*.play;";
            openFiles.Multiselect      = false;
            if (openFiles.ShowDialog() == DialogResult.OK)
            {
                pictureBox1.Visible             = false;
                listView1.BackgroundImage       = null;
                string playlistFile             = openFiles.FileName;
                listView1.Clear();
                // A playlist replaces an imported S-EDL, whose three-column layout listView1_Resize would still size.
                isEDL = 0;
                listView1.Columns.Add("Media Pool", -2);
                int lineNum = 0;
                string line;
                StreamReader sr = new StreamReader(playlistFile);
                while ((line = sr.ReadLine()) != null)
                {
                    try
                    {
                        string fileName = (Regex.Split(line, ","))[0];
                        // Missing files are skipped silently, and a line that throws is caught, so
                        // one bad line does not stop the load.
                        if (File.Exists(fileName))
                        {
                            listView1.Items.Add(fileName, 0);
                            // origFile ends up as the last path that was added.
                            origFile          = fileName;
                            // Each item adds 50 pixels of height, which panelVScroll_MouseMove
                            // scrolls by moving the list view.
                            listView1.Height  = listView1.Height + 50;
                            x++;
                        }
                    }
                    catch { }
                    lineNum++;
                }
                sr.Close();
                label1NumClips.Text = listView1.Items.Count.ToString();
                if (listView1.Items.Count != 0) listView1.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Launches cmd.exe with whatever argz holds and returns without waiting.
        /// </summary>
        private void sendToMPV()
        {
            Process     proc    = new Process();
            ProcessStartInfo si = new ProcessStartInfo();
            si.WindowStyle      = ProcessWindowStyle.Hidden;
            si.FileName         = "cmd.exe";
            si.Arguments        = argz;
            proc.StartInfo      = si;
            proc.Start();
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // While dragging, only the frame label follows the thumb; seeking waits for MouseUp.
            labelFrameNum.Text  = trackBar1.Value.ToString();
        }

        private void trackBar1_MouseUp(object sender, MouseEventArgs e)
        {
            if (_mpvHandle == IntPtr.Zero) return;
            // Frame index to seconds, e.g. frame 250 at 25 fps seeks to 10; en-US formatting keeps
            // a dot as the decimal separator.
            double seekSec = (double)trackBar1.Value / frameRate;
            DoMpvCommand(new[] { "seek", seekSec.ToString(new CultureInfo("en-US")), "absolute" });
            // Position polling resumes after the seek.
            timerSeconds.Enabled = true;
        }

        private void reformanceMonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!vu.Visible) vu.Show();
        }

        private void timerSeconds_Tick(object sender, EventArgs e)
        {
            getPos(1);
        }

        /// <summary>
        /// Reads playback-time and eof-reached from mpv as strings into label1 and label4; when op
        /// is 1 it also converts the time into a frame number for the label and track bar.
        /// </summary>
        private void getPos(int op)
        {
            try
            {
                IntPtr result = IntPtr.Zero;
                _mpvGetPropertyString(_mpvHandle, GetUtf8Bytes("playback-time"), MpvFormatString, ref result);
                label1.Text = Marshal.PtrToStringAnsi(result);
                // Each string from mpv is released with _mpvFree after it is copied.
                _mpvFree(result);
                result = IntPtr.Zero;
                _mpvGetPropertyString(_mpvHandle, GetUtf8Bytes("eof-reached"), MpvFormatString, ref result);
                label4.Text = Marshal.PtrToStringAnsi(result);
                _mpvFree(result);
                if (op == 1)
                {
                    // Seconds times frameRate gives the frame, e.g. "12.5" at 25 fps is 312.5,
                    // shown as 312.
                    double currentFrame = Double.Parse(label1.Text, CultureInfo.InvariantCulture) * frameRate;
                    labelFrameNum.Text = Math.Floor(currentFrame).ToString();
                    trackBar1.Value    = (int)currentFrame;
                }
                // Any failure here, such as no player, an unparsable time or a value outside the
                // track bar's range, is swallowed and leaves later steps in the try undone.
                trackBar1.Maximum = (int)numFrames;
            }
            catch { }
            // This check runs even after a failure: once eof-reached reads anything other than
            // "no" or "loading" during playlist playback, timerWait is armed for the next step.
            if (label4.Text != "no" && label4.Text != "loading" && playList)
                timerWait.Enabled = true;
        }

        /// <summary>
        /// Writes each item's path followed by a comma on its own line. With no overwrite prompt
        /// and AppendAllText, picking an existing file adds to its end; cancelling gives an empty
        /// name and writes nothing.
        /// </summary>
        private void toolStripMenuItem83_Click(object sender, EventArgs e)  // Save playlist
        {
            SaveFileDialog sfd = new SaveFileDialog { Filter = "Playlist file | *.play", OverwritePrompt = false };
            sfd.ShowDialog();
            string playlistFile = sfd.FileName;
            if (playlistFile == "") return;
            for (int i = 0, jmax = listView1.Items.Count; i < jmax; i++)
                File.AppendAllText(playlistFile, listView1.Items[i].Text + "," + Environment.NewLine);
        }

        // play/stop proxy buttons
        private void button9_Click(object sender, EventArgs e) { buttonPlayAll.PerformClick(); }
        private void button6_Click(object sender, EventArgs e) { }
        private void button7_Click(object sender, EventArgs e) { }

        private void buttonConvert_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Each call opens a new Converter window.
        /// </summary>
        private void doConverter()
        {
            Converter c = new Converter();
            c.Show();
            labelTitle.Focus();
        }

        // toolStrip Stop proxy
        private void button8_Click(object sender, EventArgs e) { buttonStop.PerformClick(); }

        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!prefs.Visible) prefs.Show();
        }

        private void toolStripMenuItem26_Click(object sender, EventArgs e) { }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            ab.Show(this);
        }

        private void buttonVU_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Opening the converter or the player window is refused while playback has the list
        /// locked.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            labelTitle.Focus();
            if (checkBoxLock.Checked) return;
            doConverter();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)  // Player Window
        {
            labelTitle.Focus();
            if (checkBoxLock.Checked) return;
            // The player window's title is set to the current origFile.
            formPlayer fp = new formPlayer { Text = origFile };
            fp.Show();
        }

        private void checkBoxLock_CheckedChanged(object sender, EventArgs e)
        {
            // The image being replaced is released, and with it its file.
            if (checkBoxLock.BackgroundImage != null) checkBoxLock.BackgroundImage.Dispose();
            // Images load from a path relative to the process's current directory.
            if (checkBoxLock.Checked)
                checkBoxLock.BackgroundImage = Image.FromFile("images/lock.png");
            else
                checkBoxLock.BackgroundImage = Image.FromFile("images/unlock.png");
        }

        private void panel1_Paint(object sender, PaintEventArgs e) { }

        // scroll drag
        private void panelVScroll_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves only while a drag that began on this panel is active.
            if (activeControl == null || activeControl != sender) return;
            Point modifiedLocation = e.Location;
            modifiedLocation.Offset(0, e.Location.Y - previousLocation.Y);
            if (modifiedLocation.Y > -1)
            {
                listView1.Location = new Point(0, 0 - modifiedLocation.Y * listView1.Items.Count / 50);
            }
            // A value below -1 snaps the list back to the top; exactly -1 leaves it where it is.
            if (modifiedLocation.Y < -1)
            {
                listView1.Location = new Point(0, 0);
            }
        }

        private void panelVScroll_MouseUp(object sender, MouseEventArgs e)
        {
            activeControl           = null;
            this.Cursor             = System.Windows.Forms.Cursors.Default;
        }

        private void panelVScroll_MouseEnter(object sender, EventArgs e)
        {
            panelVScroll.Cursor     = System.Windows.Forms.Cursors.SizeNS;
        }

        /// <summary>
        /// Records the drag origin that MouseMove measures against; MouseUp clears it.
        /// </summary>
        private void panelVScroll_MouseDown(object sender, MouseEventArgs e)
        {
            activeControl           = sender as System.Windows.Forms.Control;
            previousLocation        = e.Location;
            this.Cursor             = System.Windows.Forms.Cursors.Hand;
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e) { }

        private void labelX_MouseEnter(object sender, EventArgs e)
        {
            labelX.ForeColor = Color.Red;
        }

        private void labelX_MouseLeave(object sender, EventArgs e)
        {
            labelX.ForeColor = Color.DarkGray;
        }

        private void viewClipInfoToolStripMenuItem_Click(object sender, EventArgs e) { }

        private void eXIFDataToolStripMenuItem_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Column widths follow the form width, e.g. a form 966 wide gives resizeAmount 100 and a
        /// 720-pixel single column. In EDL mode the third column gets -2, which asks the list view
        /// to size it to its header.
        /// </summary>
        private void listView1_Resize(object sender, EventArgs e)
        {
            int resizeAmount = (this.Width - 766) / 2;
            if (isEDL == 0)
            {
                // The single column may not exist yet, such as after a clear, so that case is
                // guarded.
                try { listView1.Columns[0].Width = 620 + resizeAmount; }
                catch { }
            }
            else
            {
                listView1.Columns[0].Width = 200 + resizeAmount;
                listView1.Columns[2].Width = -2;
            }
            listView1.Refresh();
        }

        /// <summary>
        /// Shows mediainfo's report for the selected item, or the last origFile if nothing is
        /// selected; a launch failure puts the exception message into the window instead.
        /// </summary>
        private void viewClipInfoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (listView1.Items.Count == 0) return;
            if (listView1.SelectedItems.Count > 0) origFile = listView1.SelectedItems[0].Text;
            try
            {
                Process p     = new Process();
                p.StartInfo.FileName        = "mediainfo.exe";
                p.StartInfo.Arguments       = " -i \"" + origFile + "\" -pretty";
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError  = true;
                p.StartInfo.UseShellExecute        = false;
                p.StartInfo.CreateNoWindow         = true;
                p.StartInfo.WindowStyle            = ProcessWindowStyle.Hidden;
                p.EnableRaisingEvents              = true;
                p.Start();
                error = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
            }
            catch (Exception ex) { error = ex.Message; }
            FormClipInfo fci = new FormClipInfo(error, origFile);
            fci.Show();
        }

        /// <summary>
        /// Same flow as the clip-info handler, but with exiftool's output.
        /// </summary>
        private void eXIFDataToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (listView1.Items.Count == 0) return;
            if (listView1.SelectedItems.Count > 0) origFile = listView1.SelectedItems[0].Text;
            try
            {
                Process p     = new Process();
                p.StartInfo.FileName    = "exiftool.exe";
                p.StartInfo.Arguments   = "-s \"" + origFile + "\"";
                p.StartInfo.UseShellExecute  = false;
                p.StartInfo.CreateNoWindow   = true;
                p.StartInfo.WindowStyle      = ProcessWindowStyle.Hidden;
                p.StartInfo.RedirectStandardOutput = true;
                p.EnableRaisingEvents        = true;
                p.Start();
                error = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
            }
            catch (Exception ex) { error = ex.Message; }
            FormClipInfo fci = new FormClipInfo(error, origFile);
            fci.Show();
        }

        /// <summary>
        /// Saves preferences and window geometry on close, after deleting top-level .mov files from
        /// the Dali\Trimmer folder under AppDir; delete failures such as a missing folder are
        /// ignored.
        /// </summary>
        private void MainQ_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (prefs.checkBoxOverwrite.Checked) overwrite = 1; else overwrite = 0;
            try
            {
                Array.ForEach(Directory.GetFiles(AppDir + "\\Dali\\Trimmer", "*.mov", SearchOption.TopDirectoryOnly),
                              File.Delete);
            }
            catch { }

            V6.Properties.Settings.Default.initOpenDir = initOpenDir;
            V6.Properties.Settings.Default.retainSettings = retainSettings;
            // rescale is always saved as empty, so it does not carry over between runs.
            V6.Properties.Settings.Default.rescale    = "";
            V6.Properties.Settings.Default.copyright  = prefs.textBoxCopyright.Text;
            V6.Properties.Settings.Default.overwrite  = overwrite;
            V6.Properties.Settings.Default.mpv        = mpv;
            V6.Properties.Settings.Default.logDir     = logFileDir;
            V6.Properties.Settings.Default.SRTDir     = SRTDir;
            V6.Properties.Settings.Default.license    = license;
            myLoc                                     = this.Location;
            V6.Properties.Settings.Default.myLoc      = myLoc;
            V6.Properties.Settings.Default.mainWid    = this.Width;
            V6.Properties.Settings.Default.mainHei    = this.Height;
            V6.Properties.Settings.Default.mainSplitter = splitContainer1.SplitterDistance;
            V6.Properties.Settings.Default.Save();
            V6.Properties.Settings.Default.Save();
        }

        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            // Appends only dropped files whose upper-cased extension is in the list, so ".mov" and
            // ".MOV" are both accepted; other files are skipped silently.
            string[]    FileList = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            int x = 0;
            timerSeconds.Enabled = true;
            int fileIndex = listView1.Items.Count;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            listView1.BackgroundImage = null;
            // Only a list with no header gets one, so repeated drops keep one column.
            if (listView1.Columns.Count == 0) listView1.Columns.Add("Media Pool", -2);
            for (; x != FileList.Length; x++)
            {
                origFile   = FileList[x];
                extension  = Path.GetExtension(origFile).ToUpper();
                if (extension == ".MTS" || extension == ".MOV" || extension == ".M2V"  ||
                    extension == ".FLV" || extension == ".WEBM"|| extension == ".MP4"  ||
                    extension == ".M2T" || extension == ".M2TS"|| extension == ".MXF"  ||
                    extension == ".WMV" || extension == ".MPG" || extension == ".M4A"  ||
                    extension == ".M4V" || extension == ".AVI" || extension == ".WAV"  ||
                    extension == ".MP3" || extension == ".AAC" || extension == ".AC3")
                {
                    string f = FileList[x];
                    // The path is copied into a local first so the lambda adds this file rather
                    // than whatever FileList[x] holds later.
                    this.Invoke((MethodInvoker)(() => { listView1.Items.Add(f); }));
                    listView1.Height = listView1.Height + 50;
                    fileIndex++;
                }
            }
            Cursor.Current        = System.Windows.Forms.Cursors.Default;
            pictureBox1.Visible   = false;
            // The first item is selected after every drop, even when nothing new was added.
            if (listView1.Items.Count != 0) listView1.Items[0].Selected = true;
            label1NumClips.Text   = listView1.Items.Count.ToString();
        }

        private void listView1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; other data shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                 e.Effect = DragDropEffects.All;
            else e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Lets the borderless form be dragged by this panel by releasing mouse capture and sending
        /// a title-bar button-down to the window, except when it is maximized.
        /// </summary>
        private void panel10_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowState == FormWindowState.Maximized) return;
            if (e.Button == MouseButtons.Left)
            { ReleaseCapture(); SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0); }
        }

        public void openEDL()
        {
            if (!EDL.Visible) EDL.Show();
        }

        private void timerSplash_Tick(object sender, EventArgs e)
        {
            // Closes the splash once and stops the timer so the tick does not repeat.
            splash.Close();
            timerSplash.Enabled = false;
        }

        private void aboutHDAWUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exits the application; Application.Exit raises FormClosing, so the settings above
            // are still saved.
            Application.Exit();
        }
    }
}
