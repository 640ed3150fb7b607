/*
 * Renders every clip in the queue held by the MainQ form as a batch on a BackgroundWorker. For
 * each clip, bwConvert_DoWork logs the job through doSQL and fixes the output folder with
 * setRootDir. It then runs ffmpeg, or hands off to doAtom, doApollo, doBluRay or bmxtranswrap, and
 * may extract separate audio. While ffmpeg runs, ErrorHandler parses its stderr progress lines to
 * move the splitter bar and grab a thumbnail with a second ffmpeg run. timerSeconds_Tick refreshes
 * elapsed time, free disk space and CPU counters, and DoWork ends the batch when the space label
 * reads "0G Free". Methods pass work through shared fields (index, PID, argz, exeFile, renderDir,
 * cvOrigFile), so each field must be set before the call that reads it.
 */
#region

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

#endregion

namespace V6
{
    public partial class Converter : Form
    {
        /// <summary>
        /// Runs whatever exeFile and argz hold when called, so callers assign both fields just
        /// before. It blocks the calling thread until the child exits, and the child's stderr ends
        /// up in the error field. Start throws when the executable cannot be launched, and that
        /// exception reaches the caller, whose catch shows the "not found" message.
        /// </summary>
        private void doProcess()
        {
            // No window and no shell are used; only stderr is redirected, and it is read below.
            var proc =
                new Process
                    {
                        StartInfo =
                            {
                                FileName = exeFile,
                                Arguments = argz,
                                UseShellExecute = false,
                                CreateNoWindow = true,
                                WindowStyle = ProcessWindowStyle.Hidden,
                                RedirectStandardError = true
                            }
                    };
            proc.Start();
            // PID is shared: timerSeconds_Tick looks for a live process with this id to advance
            // the clock, and the disk-full path in DoWork kills it.
            PID = proc.Id;
            onUIThread(() => labelPID.Text = @"" + PID + "");
            // stderr is drained before WaitForExit. A child that fills a redirected pipe nobody
            // reads stops writing, and waiting on it first could hang both processes.
            error = proc.StandardError.ReadToEnd();
            proc.WaitForExit();
            proc.Close();
        }

        //----------------------------------------------------------------------------------------
        // This is called instead of actually issuing the exec command in doProcess.
        // We want them to happen asynchronously, so that the UI thread is not hung.
        private void bwConvert_DoWork(object sender, DoWorkEventArgs e)
        {
            // Turns off the WinForms cross-thread check, so the many direct reads of control state
            // below (labelCodec.Text, checkBox1.Checked and others) do not throw from this worker
            // thread.
            CheckForIllegalCrossThreadCalls = false;
            // Start the decoding process
            index = 0;
            // The clip count is taken once, and the while loop compares index against this
            // snapshot rather than the live list.
            lCount = ((MainQ)Application.OpenForms["MainQ"]).listView1.Items.Count;
            vframes = "";
            if (checkBox1.Checked)
            {
                // vframes stays empty unless checkBox1 is ticked; with "250" in textBox1 it
                // becomes " -vframes 250 ".
                vframes = " -vframes " + textBox1.Text + " ";
            }
            // Computes renderDir from the current settings before any clip is chosen; it runs
            // again per clip below, once cvOrigFile names that clip.
            setRootDir();
            try
            {
                // The queue form's frame rate seeds the FPS label and slider. Exceptions from the
                // MainQ lookups in this block are swallowed and setup continues.
                onUIThread(() => labelCurrFPS.Text = @"" + ((MainQ)Application.OpenForms["MainQ"]).fps + "");
                // Math.Round uses banker's rounding: 29.97 gives 30, 23.5 gives 24 and 24.5 also
                // gives 24. The maximum is then set to double the value, 60 for 30.
                onUIThread(() => trackBarFPS.Value = (int)(Math.Round(((MainQ)Application.OpenForms["MainQ"]).frmrt)));
                onUIThread(() => trackBarFPS.Maximum = (trackBarFPS.Value * 2));
            }
            catch
            {
            }
            // With no scale chosen, the width and height boxes take the queue form's custom
            // dimensions.
            if (labelScale.Text == @"N/A")
            {
                onUIThread(() => textBoxWidth.Text = ((MainQ)Application.OpenForms["MainQ"]).customWid);
                onUIThread(() => textBoxHeight.Text = ((MainQ)Application.OpenForms["MainQ"]).customHei);
            }

            // These are constructed to make them sortable
            string dateFormat = "yyyy-M-d-h-m-s";
            // One value for the whole batch; every clip's database row written by doSQL carries
            // this same session date.
            sessionDate = DateTime.Now.ToString(dateFormat);
            try //ending
            {
                // The loop stops once index reaches the snapshot count; the disk-full and
                // missing-ffmpeg paths push index past the queue length so this test fails.
                while (index < lCount)
                {
                    // timerSeconds_Tick writes this label using integer gigabytes, so "0G Free"
                    // appears once less than one GiB remains.
                    if (labelSpace.Text == @"0G Free")
                    {
                        // Runs on the UI thread and waits for it. It kills the running child if
                        // PID still exists, requests cancellation and moves index past the end. It
                        // then hides the progress UI and shows the disk-full warning.
                        Invoke(new MethodInvoker (()=>
                           { try { Process.GetProcessById(PID).Kill(); } catch { } bwConvert.CancelAsync(); index = (((MainQ) Application.OpenForms["MainQ"]).listView1.Items.Count + 1); buttonConvert.Text = @"Render New Video"; labelConvertStatus.Visible = false; panelMessage.Visible = false; splitContainer1.Visible = false; labelLog.Text = @"|"; labelWarning.Text = @"Disk space full - terminating batch job"; panelWarning.Visible = true; }));
                    }
                    Point pt = new Point();
                    pt.X = 0;
                    pt.Y = ((MainQ)Application.OpenForms["MainQ"]).listView1.Location.Y-17;
                    onUIThread(() => ((MainQ) Application.OpenForms["MainQ"]).listView1.Focus()); //kicks visible highlight off Cancel
                    onUIThread(() => ((MainQ) Application.OpenForms["MainQ"]).listView1.SelectedIndices.Clear());
                    // If the queue was emptied mid-batch, the worker returns without setting
                    // e.Result, so the completion handler shows "Done!".
                    if (((MainQ) Application.OpenForms["MainQ"]).listView1.Items.Count == 0)
                    {
                        return;
                    }
                    // Selecting loads the clip into the queue's player; Windows runs that on the UI
                    // thread (the list's message), Mono on the calling one, so it goes there too.
                    onUIThread(() => ((MainQ) Application.OpenForms["MainQ"]).listView1.Items[index].Selected = true);
                    // Mirrors the queue form's labelI visibility for the clip just selected.
                    onUIThread(() => labelI.Visible = ((MainQ) Application.OpenForms["MainQ"]).labelI.Visible);
                    // The list item's text is the source path. cvOrigFile feeds setRootDir, the
                    // thumbnail command in ErrorHandler and the clipname column in doSQL.
                    cvOrigFile = ((MainQ) Application.OpenForms["MainQ"]).listView1.Items[index].Text;
                    shortFileName = Path.GetFileNameWithoutExtension(cvOrigFile);
                    // renderName is only used for the existence check against the four extensions
                    // below.
                    string renderName = renderDir + "\\" + shortFileName;

                    onUIThread(() => labelCurrFile.Text = Path.GetFileName(cvOrigFile));
                    // The database row is written before rendering starts, using whatever settings
                    // the labels show at this moment.
                    doSQL();
                    // Re-read after selection, because selecting the item is what loads the clip
                    // into the queue's player.
                    onUIThread(() => labelCurrFPS.Text = @"" + ((MainQ) Application.OpenForms["MainQ"]).fps + "");

                    if (File.Exists(renderName + @".mov") || File.Exists(renderName + @".mxf") ||
                        File.Exists(renderName + @".AVI") || File.Exists(renderName + @".mp4"))
                    {
                        // The queue window keeps the preferences, shown or not.
                        if (((MainQ) Application.OpenForms["MainQ"]).prefs.checkBoxOverwrite.Checked == false)
                        {
                            // Answering No returns from DoWork, which ends the whole batch, not
                            // just this clip. The remaining clips are not rendered, and the
                            // completion handler reports "Done!".
                            if (MessageBox.Show(@"File exists in target directory - overwrite?", @"Confirm Overwrite",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                    // These four codec names are rendered entirely by doAtom and Apollo by
                    // doApollo. The generic ffmpeg branch below excludes the same five names, so
                    // both lists must change together.
                    if (labelCodec.Text == @"OP Atom DNxHD" || labelCodec.Text == @"OP Atom XDCAM" ||
                        labelCodec.Text == @"OP Atom XDCAM35" || labelCodec.Text == @"OP1a in")
                    {
                        doAtom();
                    }
                    if (labelCodec.Text == @"Apollo")
                    {
                        doApollo();
                    }
                    // Called again now that cvOrigFile names this clip, so image-sequence outputs
                    // land in a per-clip folder. This puts renderDir in place before getArgz runs,
                    // and argz must be ready before the process below starts.
                    setRootDir();
                    getArgz();
                    // This is the actual doProcess bit - we want it to kick off immediately, so no wait.
                    if (labelCodec.Text != @"OP Atom DNxHD" && labelCodec.Text != @"OP Atom XDCAM" &&
                        labelCodec.Text != @"OP Atom XDCAM35" && labelCodec.Text != @"OP1a in" && labelCodec.Text != @"Apollo")
                    {
                        try
                        {
                            // ffmpeg reads the argz prepared above. Its stderr is consumed line by
                            // line through ErrorHandler, which drives the progress display,
                            // instead of being read to the end here.
                            var proc = new Process
                                                {
                                                    StartInfo =
                                                        {
                                                            FileName = "ffmpeg.exe",
                                                            Arguments = argz,
                                                            UseShellExecute = false,
                                                            CreateNoWindow = true,
                                                            WindowStyle = ProcessWindowStyle.Hidden,
                                                            RedirectStandardError = true,
                                                            RedirectStandardOutput = true
                                                        }
                                                };
                            proc.ErrorDataReceived += ErrorHandler;
                            proc.Start();
                            // Asynchronous reading may only begin after Start. From then on
                            // ErrorHandler is raised off the UI thread for each stderr line.
                            proc.BeginErrorReadLine();
                            // Priority is set only after Start, so ffmpeg runs briefly at the
                            // default class first.
                            if (checkBoxPriority.Checked)
                            {
                                proc.PriorityClass = ProcessPriorityClass.High;
                            }
                            else
                            {
                                proc.PriorityClass = ProcessPriorityClass.BelowNormal;
                            }
                            // Published for the timer's clock and for the disk-full kill.
                            PID = proc.Id;
                            onUIThread(() => labelPID.Text = @"" + PID + "");
                            // Blocks the worker with no timeout until ffmpeg exits; the disk-full
                            // path ends it early by killing PID.
                            proc.WaitForExit();
                            proc.Close();
                        }
                        catch
                        {
                            // Any exception in the block above is reported as a missing ffmpeg.
                            // The batch is then stopped by moving index past the queue length.
                            MessageBox.Show(@"ffmpeg.exe not found! 003");
                            bwConvert.CancelAsync();
                            index = (((MainQ) Application.OpenForms["MainQ"]).listView1.Items.Count + 1);
                        }
                        // Disc formats need a second step, doBluRay, after ffmpeg has finished.
                        if (labelCodec.Text == @"BluRay Disc" || labelCodec.Text == @"AVCHD Disc")
                        {
                            doBluRay();
                        }
                    }
                    // MPEG MXF is a two-step job. bmxtranswrap reads renderDir\tmp.mxf, rewraps it
                    // as OP1a into the clip-named .mxf, and the temporary file is then deleted.
                    if (labelCodec.Text == @"MPEG MXF")
                    {
                        onUIThread(() => labelLog.Text = @"wrapping video essence");
                        // With renderDir "D:\out\Reel1" and clip "A001" this gives -o
                        // "D:\out\Reel1\A001.mxf" -t op1a "D:\out\Reel1\tmp.mxf".
                        argz = @"-o  """ + renderDir + "\\" + shortFileName + ".mxf" + @""" -t op1a  """ + renderDir +
                               @"\tmp.mxf""";
                        var proc = new Process
                            {
                                StartInfo =
                                    {
                                        FileName = "bmxtranswrap.exe",
                                        Arguments = argz,
                                        UseShellExecute = false,
                                        CreateNoWindow = true,
                                        WindowStyle = ProcessWindowStyle.Hidden,
                                        RedirectStandardError = true
                                    }
                            };
                        proc.Start();
                        // Read to the end before waiting, for the same pipe-buffer reason as in
                        // doProcess.
                        error = proc.StandardError.ReadToEnd();
                        proc.WaitForExit();
                        proc.Close();
                        // A failed delete is ignored, so the temporary file can remain beside the
                        // output.
                        if (File.Exists(renderDir + @"\tmp.mxf"))
                        {
                            try
                            {
                                File.Delete(renderDir + @"\tmp.mxf");
                            }
#pragma warning disable 168
                            catch (Exception qw1)
#pragma warning restore 168
                            {
                            }
                        }
                    }
                    //------------------------------------------------------------------------------------
                    // Next bit extracts audio for image sequences
                    if (labelAcodec.Text != "No Audio")
                    {
                        // doing uncompressed
                        if ((labelCodec.Text == @"PNG" || labelCodec.Text == @"DPX" || labelCodec.Text == @"TIFF"))
                        {
                            // Only PNG, DPX and TIFF sequences get separate audio. Each matching
                            // test below overwrites acodec and movie; for "Copy", movie keeps
                            // whatever extension it held from earlier.
                            if (labelAcodec.Text == @"44k 16-bit")
                            {
                                acodec = @" -acodec pcm_s16le -ar 44100";
                                movie = ".wav";
                            }

                            if (labelAcodec.Text == @"44k 24-bit")
                            {
                                acodec = @" -acodec pcm_s24le -ar 44100";
                                movie = ".wav";
                            }

                            if (labelAcodec.Text == @"48k 16-bit")
                            {
                                acodec = @" -acodec pcm_s16le -ar 48000";
                                movie = ".wav";
                            }

                            if (labelAcodec.Text == @"48k 24-bit")
                            {
                                acodec = @" -acodec pcm_s24le -ar 48000";
                                movie = ".wav";
                            }

                            if (labelAcodec.Text == @"No Audio")
                            {
                                acodec = @" -an";
                            }

                            if (labelAcodec.Text == @"Copy")
                            {
                                acodec = @" -acodec copy ";
                            }
                            if (labelAcodec.Text == @"AC3")
                            {
                                acodec = @" -acodec ac3 ";
                                movie = ".ac3";
                            }
                            if (labelAcodec.Text == @"AAC")
                            {
                                acodec = @" -acodec aac ";
                                movie = ".aac";
                            }
                            if (labelAcodec.Text == @"MP3")
                            {
                                acodec = " -acodec libmp3lame -qscale:a 2 ";
                                movie = ".mp3";
                            }
                            if (labelAcodec.Text == @"Alac")
                            {
                                acodec = " -acodec alac -strict experimental ";
                                movie = ".m4a";
                            }
                            // For "48k 24-bit" this gives: -threads 4 -i "<source>" -vn  -acodec
                            // pcm_s24le -ar 48000 -y "<renderDir>\audio.wav". -vn drops the video,
                            // and -y overwrites an existing file.
                            argz = @"-threads 4 -i """ + cvOrigFile + @""" -vn " + acodec + @" -y """ +
                                   renderDir + "\\" + "audio" + movie + @"""";
                            // doProcess reads exeFile and argz from fields, so both are set just
                            // before the call.
                            exeFile = "ffmpeg.exe";
                            try
                            {
                                // Runs synchronously on the worker; the audio step's stderr goes
                                // to the error field, not to the progress label.
                                doProcess();
                            }
                            catch
                            {
                                MessageBox.Show(@"ffmpeg.exe not found! 004");
                                bwConvert.CancelAsync();
                                index = (((MainQ) Application.OpenForms["MainQ"]).listView1.Items.Count + 1);
                            }
                        }
                    }
                    // After each clip the queue list moves 18 pixels further up, so after three
                    // clips its Y is 54 below where it started. startConvert and the completion
                    // handler put it back at 0.
                    pt.X = 0;
                    pt.Y = ((MainQ)Application.OpenForms["MainQ"]).listView1.Location.Y-18;
                    onUIThread(() => ((MainQ) Application.OpenForms["MainQ"]).listView1.Location = pt);
                    index++;
                    // Clip Welder handles the whole queue in one pass, so the loop ends after the
                    // first item by moving index past the end.
                    if (labelCodec.Text == @"Clip Welder")
                    {
                        index = (((MainQ) Application.OpenForms["MainQ"]).listView1.Items.Count + 2);
                        return;
                    }
                }
            }
            catch (Exception ex) //while loop
            {
                // The batch ends here; the completion handler reports the failure, not "Done!".
                e.Result = ex.Message;
            }
        }

        //------------------------------------------------------------------------------
        //For pulling progress string out out asyncronous runner
        // string output from process is destined to wind up here
        // error handler to capture progress to update labelLog
        private void ErrorHandler(Object sendingProcess, DataReceivedEventArgs outLine)
        {
            /*
            Syntax goes like this:
            [frame=  262 fps=201 q=26.0 size=    3459kB time=00:00:10.48 bitrate=2703.5kbits/s elapsed=-9223372036854775808:02:50.16]
            */

            if (outLine.Data != null)
            {
                //------------------------------------------------------
                // log all ffmpeg output
                //------------------------------------------------------
                try
                {
                    // Every stderr line is appended to the log file, opening and closing it per
                    // line. Failures are ignored so that logging never stops progress parsing.
                    StreamWriter sw = File.AppendText(logFileDir + "\\" + logFileName);
                    sw.WriteLine( @"" + outLine.Data + "\n");
                    sw.Close();
                }
                catch
                {
                }
                //------------------------------------------------------
                // continue with ffmpeg output
                //------------------------------------------------------
                var newOut = Regex.Replace(outLine.Data, "=", " ");
                // m catches "fps=" followed by whitespace, which ffmpeg prints when the value is
                // padded ("fps= 25"). m1 catches a standalone "fps" token in the rewritten line,
                // which also covers "fps=201".
                var m = Regex.IsMatch(outLine.Data, @"(^|\s)fps=(\s|$)");
                var m1 = Regex.IsMatch(newOut, @"(^|\s)fps(\s|$)");
                if (m || m1)
                {
                    //------------------------------------------------------
                    // fps and frame num from ffmpeg
                    //------------------------------------------------------
                    var fields = Regex.Split(newOut, @"\s+");
                    // Using the sample line, the whitespace split gives "[frame", "262", "fps",
                    // "201", so token 1 is the frame number and token 3 the rate.
                    var fpsText = Regex.Replace(fields[3], "=", "");
                    fpsText = "fps " + fpsText;

                    try
                    {
                        // thisFrame is a shared field holding the last frame count seen.
                        thisFrame = fields[1];
                        var frame = "Frame " + fields[1];
                        onUIThread(() => labelLog.Text = frame + @" " + fpsText ?? "");
                        // Parsed with the invariant culture. A non-numeric token throws into the
                        // outer catch, which skips the rest of this line's updates.
                        double frameNum = double.Parse(thisFrame, CultureInfo.InvariantCulture);
                        // Progress is drawn as splitter distance on an 80-pixel scale, 80 × frame
                        // / numFrames. With 1000 frames and frame 262: 80 / (1000 / 262) = 20.96,
                        // which the cast makes 20.
                        double splitterPos = (80/
                                     (((MainQ) Application.OpenForms["MainQ"]).numFrames/
                                      frameNum));
                        // Seconds into the clip for the thumbnail: (262 − 1) / 25 = 10.44 at 25
                        // fps.
                        double thisTime = ((frameNum - 1)/
                                           ((MainQ) Application.OpenForms["MainQ"]).frmrt);
                        onUIThread(() => splitContainer1.SplitterDistance = (int) splitterPos);
                        // The time is formatted en-US so the decimal separator is a dot whatever
                        // the machine locale. The command seeks to that point, scales to 480×270
                        // and writes a single frame over render.jpg in tmpDirRoot.
                        argz = @"-threads 4 -ss " +
                               thisTime.ToString(new CultureInfo("en-US")) + @" -i """ + cvOrigFile +
                               @""" -vf scale=width=480:height=270 -frames:v 1 -an -y """ + tmpDirRoot + "\\" +
                               @"render.jpg""";
                        // The shared argz and exeFile are overwritten here while the worker's
                        // ffmpeg runs. The worker assigns both again before its next doProcess or
                        // bmxtranswrap call.
                        exeFile = "ffmpeg.exe";

                        //----------------------------------------------------------------------------------------------
                        // Perform ffmpeg -ss thumbnail option and update thumbnail box
                        //----------------------------------------------------------------------------------------------
                        try
                        {
                            // A second ffmpeg is run synchronously inside this handler, so the
                            // handler does not return until the thumbnail has been written.
                            var proc =
                                new Process
                                    {
                                        StartInfo =
                                            {
                                                FileName = exeFile,
                                                Arguments = argz,
                                                UseShellExecute = false,
                                                CreateNoWindow = true,
                                                WindowStyle = ProcessWindowStyle.Hidden,
                                                RedirectStandardError = true
                                            }
                                    };
                            proc.Start();
                            error = proc.StandardError.ReadToEnd();
                            proc.WaitForExit();
                            proc.Close();
                        }
                        catch
                        {
                        }
                        //----------------------------------------------------------------------------------------------
                        try
                        {
                            // Backslashes are swapped for the platform separator so the same path
                            // loads under Mono. A missing or partial jpg throws, which is ignored.
                            onUIThread(() => pictureBoxThumb.Load((@"" + tmpDirRoot + "\\" + @"render.jpg").Replace('\\', Path.DirectorySeparatorChar)));
                            onUIThread(() => pictureBoxThumb.Invalidate());
                        }
#pragma warning disable 168
                        catch (Exception qw1)
#pragma warning restore 168
                        {
                        }
                        //----------------------------------------------------------------------------------------------
                    }
#pragma warning disable 168
                    catch (Exception qw1)
#pragma warning restore 168
                    {
                    }
                }
            }
        } //---------------------------------------------------

        //===========================================

        private void buttonConvert_Click(object sender, EventArgs e)
        {
            // With an empty queue the click does nothing beyond moving focus away from the button.
            if (((MainQ) Application.OpenForms["MainQ"]).listView1.Items.Count == 0)
            {
                labelTitle.Focus();
                return;
            }
            // The output folder is checked through the text box, while setRootDir builds paths
            // from the rootDir field, which getRootDir copies from this box.
            if (!Directory.Exists(textBoxRootDir.Text))
            {
                MessageBox.Show(@"Please select valid output directory...");
                buttonConvert.Text = @"Render New Video";
                labelTitle.Focus();
                return;
            }
            // While a batch runs, the button reads "Cancel"; clicking it only shows panelMessage
            // and does not stop the worker itself.
            if (bwConvert.IsBusy)
            {
                panelMessage.Visible = true;
                labelTitle.Focus();
                return;
            }
            // The button text is changed before the worker starts; the completion handler sets it
            // back.
            buttonConvert.Text = @"Cancel";
            labelConvertStatus.Visible = true;
            startConvert();
            labelTitle.Focus();
        }

        //-----------------------------------------------------------------------------------------
        private void startConvert()
        {
            // Checks IsBusy again, since RunWorkerAsync throws if the worker is already running.
            if (bwConvert.IsBusy != true)
            {
                ((MainQ) Application.OpenForms["MainQ"]).checkBoxLock.Checked = true;
                // threads is a shared field; the commands built in this file spell "-threads 4"
                // directly.
                threads = 4;
                Point pt = new Point();
                pt.X = 0;
                pt.Y = 0;
                ((MainQ)Application.OpenForms["MainQ"]).listView1.Location = pt;
                // A distance of 0 is the empty progress bar that ErrorHandler grows toward 80.
                splitContainer1.SplitterDistance = 0;
                splitContainer1.Visible = true;
                // startTime marks the start of the whole batch, so the timer shows batch time, not
                // per-clip time.
                startTime = DateTime.Now;
                n1 = 1;
                index = 0;
                // DoWork runs on a pool thread. Because this call comes from the UI thread,
                // bwConvert_RunWorkerCompleted is raised back on it.
                bwConvert.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Composes renderDir from rootDir and creates the folder when missing. With the box ticked
        /// and prefix "Reel1", rootDir "D:\out" gives "D:\out\Reel1". An empty prefix or
        /// "&lt;project name&gt;" falls back to sessionID and writes it into the prefix box.
        /// </summary>
        private void setRootDir()
        {
            //------------------------------------------------------
            // Render directory composition
            //------------------------------------------------------
            if (checkBoxSubDir.Checked == true)
            {
                renderDir = rootDir + "\\" + textBoxPrefix.Text;
            }
            else
            {
                renderDir = rootDir;
            }
            if (checkBoxSubDir.Checked && textBoxPrefix.Text == "")
            {
                renderDir = rootDir + "\\" + sessionID;
                onUIThread(() => textBoxPrefix.Text = sessionID);
            }
            if (checkBoxSubDir.Checked && textBoxPrefix.Text == "<project name>")
            {
                renderDir = rootDir + "\\" + sessionID;
                onUIThread(() => textBoxPrefix.Text = sessionID);
            }
            // shortFileName comes from cvOrigFile. On the call before the loop, that is whatever
            // clip the field held before this batch.
            shortFileName = Path.GetFileNameWithoutExtension(cvOrigFile);
            // Two additional layers for image sequences
            if ((labelCodec.Text == @"PNG" || labelCodec.Text == @"DPX" || labelCodec.Text == @"TIFF"))
            {
                // Image sequences always nest as root\prefix\clip, ticked box or not, so "A001" in
                // "D:\out" with "Reel1" gives "D:\out\Reel1\A001".
                renderDir = rootDir + "\\" + textBoxPrefix.Text + "\\" + shortFileName;
            }
            if (!Directory.Exists(renderDir))
            {
                try
                {
                    // A failed create is ignored here; any later write into the missing folder
                    // fails in the tool that makes it.
                    Directory.CreateDirectory(renderDir);
                }
#pragma warning disable 168
                catch (Exception kj1)
#pragma warning restore 168
                {
                }
            }
        }

        public void getRootDir()
        {
            // The directory chooser is shown modally. rootDir is read from the text box only after
            // the dialog has closed.
            var dv = new DirectoryView(1);
            dv.ShowDialog(this);
            rootDir = textBoxRootDir.Text;
        }

        private void textBoxRootDir_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking the output box opens the chooser instead of allowing typing.
        /// </summary>
        private void textBoxRootDir_Click(object sender, EventArgs e)
        {
            getRootDir();
        }

        //---------------------------------------------------------------------
        // Key functions for File Name field
        //---------------------------------------------------------------------
        private void textBoxPrefix_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the name box starts a render, or shows the busy message if one is running.
            // The render folder is then recomputed with the new name.
            if (e.KeyCode == Keys.Return)
            {
                buttonConvert.PerformClick();
                textBoxPrefix.Select(0, 0);
                setRootDir();
            }
        }
        private void textBoxPrefix_KeyDown(object sender, KeyEventArgs e)
        {
            var k = e.KeyCode;
            // Return and Space are suppressed so Enter does not insert anything and the output
            // name cannot contain spaces.
            if (k == Keys.Return || k == Keys.Space)
            {
                e.SuppressKeyPress = true;
            }
        }
        //---------------------------------------------------------------------

        //====================================================
        private void labelAcodec_Click(object sender, EventArgs e)
        {
            // Each settings label opens its menu at its own bottom-left corner: (0, Height) in
            // label coordinates, converted to screen coordinates.
            var label = (Label) sender;
            Point p = new Point(0, label.Height);
            p = label.PointToScreen(p);
            contextMenuStripAudio.Show(p);
        }

        private void labelCrop_Click(object sender, EventArgs e)
        {
            // The crop menu opens under the label; its items write the crop name into labelCrop.
            var label = (Label) sender;
            Point p = new Point(0, label.Height);
            p = label.PointToScreen(p);
            contextMenuStripCrops.Show(p);
        }

        private void labelScale_Click(object sender, EventArgs e)
        {
            // The scale menu opens the same way; "N/A" in labelScale is what DoWork tests to apply
            // the custom size.
            var label = (Label) sender;
            Point p = new Point(0, label.Height);
            p = label.PointToScreen(p);
            contextMenuStripScales.Show(p);
        }

        private void labelDeinterlace_Click(object sender, EventArgs e)
        {
            // Deinterlace choices come from this menu, and the label text is stored by doSQL.
            var label = (Label) sender;
            Point p = new Point(0, label.Height);
            p = label.PointToScreen(p);
            contextMenuStripInterlaced.Show(p);
        }

        private void labelAspect_Click(object sender, EventArgs e)
        {
            // Aspect choices come from this menu, and the label text is stored by doSQL.
            var label = (Label) sender;
            Point p = new Point(0, label.Height);
            p = label.PointToScreen(p);
            contextMenuStripDAR.Show(p);
        }

        private void labelTC_Click(object sender, EventArgs e)
        {
            // Timecode choices come from this menu, and the label text is stored by doSQL.
            var label = (Label) sender;
            Point p = new Point(0, label.Height);
            p = label.PointToScreen(p);
            contextMenuStripTimeCode.Show(p);
        }
        //=============================================

        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            // The blur box shows the slider value in tenths, so 7 gives 0.7. Positive values label
            // the option "Luma Only", while zero or negative ones label it "Vertical Only".
            if (trackBar2.Value > 0)
            {
                textBoxBlur.Text = @"" + (trackBar2.Value*.1) + "";
                checkBoxVert.Text = @"Luma Only";
            }
            else
            {
                textBoxBlur.Text = @"" + (trackBar2.Value*.1) + "";
                checkBoxVert.Text = @"Vertical Only";
            }
        }

        //-----------------------------------------------


        private void textBoxBlur_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the X position of the press is kept.
            mouseDown.X = e.Location.X;
        }

        private void textBoxBlur_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging with the left button sets blur to X × 0.01, so X = 250 gives 2.5. Past 1000
            // it clamps to 10 and below 0 to 0; exactly 0 or 1000 leave the text unchanged.
            if (e.Button == MouseButtons.Left)
            {
                if (e.X < 1000 && e.X > 0)
                {
                    textBoxBlur.Text = "" + (e.X*.01) + "";
                }
                if (e.X > 1000)
                {
                    textBoxBlur.Text = @"10";
                }
                if (e.X < 0)
                {
                    textBoxBlur.Text = @"0";
                }
            }
        }

        //-------------------------------------


        /// <summary>
        ///     Gets the font filename from registry
        /// </summary>
        /// <param name="fontName">the font's family name</param>
        /// <returns>the path to the font file</returns>
        public static string GetFontFile(string fontName)
        {
            // Looks the name up in the fonts registry key and returns "" when it is absent. A
            // value that is not a string comes back as null.
            return fontsKey.GetValue(fontName, string.Empty) as string;
        }

        private void labelFont_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                var cFont = fontDialog1.Font;
                // Only fonts registered with a " (TrueType)" suffix are accepted; any other choice
                // returns with nothing changed.
                if (GetFontFile(cFont.Name + " (TrueType)") == "")
                {
                    return;
                }
                // dispFont holds the file under /Windows/Fonts with forward slashes, for example
                // "/Windows/Fonts/arial.ttf".
                dispFont = @"/Windows/Fonts/" + GetFontFile(cFont.Name + " (TrueType)");
                // add the size below
                labelFont.Text = @"" + GetFontFile(cFont.Name + " (TrueType)") + " " +
                                 cFont.Size + @"pt";
                // The size is stored with current-culture formatting, so 10.5 may read "10,5" on
                // some locales.
                fontSize = cFont.Size.ToString();
            }
        }


        //---

        private void toolStripMenuItem112_Click(object sender, EventArgs e)
        {
            // The crop menu items only set labelCrop text; doSQL stores that text, and other code
            // compares against these exact strings.
            labelCrop.Text = @"N/A";
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            labelCrop.Text = @"16x9";
        }

        private void toolStripMenuItem47_Click(object sender, EventArgs e)
        {
            labelCrop.Text = @"1.85:1";
        }

        private void toolStripMenuItem48_Click(object sender, EventArgs e)
        {
            labelCrop.Text = @"2.35:1";
        }

        private void toolStripMenuItem66_Click(object sender, EventArgs e)
        {
            labelCrop.Text = @"2.36:1";
        }

        private void toolStripMenuItem49_Click(object sender, EventArgs e)
        {
            labelCrop.Text = @"2.39:1";
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            labelCrop.Text = @"2.85:1";
        }

        private void dCI2KToHDToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Cinema 2K to HD is stored as the short name "2K-HD".
            labelCrop.Text = @"2K-HD";
        }

        private void dCI4KToUHDToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            labelCrop.Text = @"4K-UHD";
        }

        //####################################################################
        //########### This is the right-hand set ##################################
        //####################################################################

        private void toolStripMenuItem96_Click(object sender, EventArgs e)
        {
            // The audio menu items set labelAcodec to the exact strings DoWork compares, so a
            // renamed item must match those tests.
            labelAcodec.Text = @"MP3";
        }

        private void toolStripMenuItem73_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = @"AAC";
        }

        private void copySourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This item sets "AC3", which the image-sequence audio step maps to the ac3 encoder
            // and a .ac3 file.
            labelAcodec.Text = @"AC3";
        }

        private void toolStripMenuItem40_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = @"44k 16-bit";
        }

        private void toolStripMenuItem42_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = @"44k 24-bit";
        }

        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = @"48k 16-bit";
        }

        private void toolStripMenuItem44_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = @"48k 24-bit";
        }

        private void alacLosslessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            labelAcodec.Text = @"Alac";
        }

        private void noAudioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // "No Audio" skips the separate audio extraction for image sequences.
            labelAcodec.Text = @"No Audio";
        }

        // this is the software monitoring time ticker
        private void timerSeconds_Tick(object sender, EventArgs e)
        {
            // Refreshes the clip count from the queue on each tick.
            label1NumClips.Text = @"" + ((MainQ)Application.OpenForms["MainQ"]).listView1.Items.Count + "";
            // Flipping the colour every tick makes the conversion status blink.
            if (labelConvertStatus.ForeColor == Color.White)
            {
                labelConvertStatus.ForeColor = Color.Black;
            }
            else
            {
                labelConvertStatus.ForeColor = Color.White;
            }

            //----------------------------------------------------
            // Timer - execution time
            //----------------------------------------------------
            foreach (Process p1 in Process.GetProcesses())
            {
                // The clock advances only while a process with the current PID exists, so it
                // freezes between children and after the batch ends.
                if (p1.Id == PID)
                {
                    TimeSpan time = DateTime.Now - startTime;
                    labelTime.Text = $"{time.Hours}h {time.Minutes}m {time.Seconds}s";
                }
            }
            //----------------------------------------------------
            //----------------------------------------------------

            if (((MainQ)Application.OpenForms["MainQ"]).listView1.Items.Count == 0) //in case of file deletion
            {
                // An empty queue, for example after files were removed, clears the queue form's
                // info labels.
                clearInfo();
            }

            //----------------------------------------------------
            // Available disk space
            //----------------------------------------------------
            DriveInfo[] drives = DriveInfo.GetDrives();
            // The output path's root must equal a drive name: "D:\out" has root "D:\", which
            // matches drive "D:\". A UNC root matches no drive, so the label keeps its old value.
            foreach (DriveInfo drive in drives)
            {
                if (Directory.Exists(textBoxRootDir.Text))
                {
                    var driveRoot = Path.GetPathRoot(textBoxRootDir.Text);
                    if (drive.IsReady && drive.Name == driveRoot)
                    {
                        // TotalFreeSpace is a long, and dividing by 1073741824 (one GiB) truncates
                        // before the conversion to double. So 53.7 GiB shows as "53G Free", and
                        // anything under 1 GiB becomes "0G Free", which ends the batch.
                        double freeGB = drive.TotalFreeSpace/1073741824;
                        labelSpace.Text = @"" + freeGB + "G Free";
                        // Exactly 50 or exactly 10 match none of the three bands, so colour and
                        // icon keep their previous state. Icons load relative to the working
                        // directory, and a missing file is ignored.
                        if (freeGB > 50)
                        {
                            labelSpace.ForeColor = Color.DarkSeaGreen;
                            try
                            {
                                pictureBoxHDD.Load(@"images/HDD-green.png");
                            }
                            catch
                            {
                            }
                        }
                        if (freeGB < 50 && freeGB > 10)
                        {
                            labelSpace.ForeColor = Color.DarkOrange;
                            try
                            {
                                pictureBoxHDD.Load(@"images/HDD-orange.png");
                            }
                            catch
                            {
                            }
                        }
                        if (freeGB < 10)
                        {
                            labelSpace.ForeColor = Color.OrangeRed;
                            try
                            {
                                pictureBoxHDD.Load(@"images/HDD-red.png");
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            //----------------------------------------------------
            //----------------------------------------------------

            //---------------------------------------------------
            // Monitoring Module for CPU and memory
            //---------------------------------------------------
            if (checkBoxMonitor.Checked)
            {
                try
                {
                    // The thresholds are tested in order, so a later match overrides an earlier
                    // one. Values from 50 to 70 inclusive match no test and keep their previous
                    // colour, and 95 passes both the 70 and 90 tests, ending red.
                    double cpuAll = Math.Round(performanceCounterAll.NextValue(), 2);

                    if (cpuAll < 50)
                    {
                        labelCPUAll.ForeColor = Color.Lime;
                    }
                    if (cpuAll > 70)
                    {
                        labelCPUAll.ForeColor = Color.DarkOrange;
                    }
                    if (cpuAll > 90)
                    {
                        labelCPUAll.ForeColor = Color.Red;
                    }
                    labelCPUAll.Text = @"" + cpuAll + "";

                    // The same ladder runs per counter, with yellow above 50. Exactly 50 matches
                    // neither the first nor the second test and keeps the previous colour.
                    double cpu0 = Math.Round(performanceCounter1.NextValue(), 2);
                    if (cpu0 < 50)
                    {
                        labelCPU0.ForeColor = Color.Lime;
                    }
                    if (cpu0 > 50)
                    {
                        labelCPU0.ForeColor = Color.Yellow;
                    }
                    if (cpu0 > 70)
                    {
                        labelCPU0.ForeColor = Color.Orange;
                    }
                    if (cpu0 > 90)
                    {
                        labelCPU0.ForeColor = Color.Red;
                    }
                    labelCPU0.Text = @"" + cpu0 + "";

                    double cpu1 = Math.Round(performanceCounter2.NextValue(), 2);
                    if (cpu1 < 50)
                    {
                        labelCPU1.ForeColor = Color.Lime;
                    }
                    if (cpu1 > 50)
                    {
                        labelCPU1.ForeColor = Color.Yellow;
                    }
                    if (cpu1 > 70)
                    {
                        labelCPU1.ForeColor = Color.Orange;
                    }
                    if (cpu1 > 90)
                    {
                        labelCPU1.ForeColor = Color.Red;
                    }
                    labelCPU1.Text = @"" + cpu1 + "";

                    double cpu2 = Math.Round(performanceCounter3.NextValue(), 2);
                    if (cpu2 < 50)
                    {
                        labelCPU2.ForeColor = Color.Lime;
                    }
                    if (cpu2 > 50)
                    {
                        labelCPU2.ForeColor = Color.Yellow;
                    }
                    if (cpu2 > 70)
                    {
                        labelCPU2.ForeColor = Color.Orange;
                    }
                    if (cpu2 > 90)
                    {
                        labelCPU2.ForeColor = Color.Red;
                    }
                    labelCPU2.Text = @"" + cpu2 + "";

                    double cpu3 = Math.Round(performanceCounter4.NextValue(), 2);
                    if (cpu3 < 50)
                    {
                        labelCPU3.ForeColor = Color.Lime;
                    }
                    if (cpu3 > 50)
                    {
                        labelCPU3.ForeColor = Color.Yellow;
                    }
                    if (cpu3 > 70)
                    {
                        labelCPU3.ForeColor = Color.Orange;
                    }
                    if (cpu3 > 90)
                    {
                        labelCPU3.ForeColor = Color.Red;
                    }
                    labelCPU3.Text = @"" + cpu3 + "";

                    // Any counter failure jumps to the empty catch, so the counters after it are
                    // not updated on that tick.
                    double memAvailable = Math.Round(performanceCounterMem.NextValue(), 2);
                    labelMemTot.Text = @"" + memAvailable + "";
                }
#pragma warning disable 168
                catch (Exception q2)
#pragma warning restore 168
                {
                }
            }
        }

        /// <summary>
        /// Resets the queue form's clip info to placeholders and hides its labelI.
        /// </summary>
        private void clearInfo()
        {
            ((MainQ) Application.OpenForms["MainQ"]).labelRez1.Text = @"|";
            ((MainQ) Application.OpenForms["MainQ"]).labelFPS1.Text = @"|";
            ((MainQ) Application.OpenForms["MainQ"]).labelDur.Text = @"|";
            ((MainQ) Application.OpenForms["MainQ"]).labelNumFrames.Text = @"0";
            ((MainQ) Application.OpenForms["MainQ"]).label1NumClips.Text = @"0";
            ((MainQ) Application.OpenForms["MainQ"]).labelChannels.Text = @"";
            ((MainQ) Application.OpenForms["MainQ"]).labelLumaRange.Text = @"";
            ((MainQ) Application.OpenForms["MainQ"]).labelI.Visible = false;
        }


        /// <summary>
        /// Raised after DoWork returns. DoWork sets e.Result only in its catch, as the exception
        /// message, so a null result means the batch finished or was stopped without an exception.
        /// </summary>
        private void bwConvert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            labelConvertStatus.Visible = false;
            labelLog.Text = e.Result as string ?? @"Done!";
            labelPID.Text = @"PID";
            splitContainer1.Visible = false;
            buttonConvert.Text = @"Render New Media";
            ((MainQ) Application.OpenForms["MainQ"]).checkBoxLock.Checked = false;
            // The balloon repeats the error message when there is one and otherwise says
            // "Conversions Complete".
            notifyIcon1.ShowBalloonTip(100000, "V6 Conversion Status Update", e.Result as string ?? "Conversions Complete",
                                       ToolTipIcon.Info);

            Point pt = new Point();
            pt.X = 0;
            pt.Y = 0;

            // gray done item out
            // The queue may have been emptied while the batch ran.
            int lastRow = ((MainQ) Application.OpenForms["MainQ"]).listView1.Items.Count - 1;
            // Indexing at −1 would throw, so an emptied queue skips the graying.
            if (lastRow >= 0)
                ((MainQ) Application.OpenForms["MainQ"]).listView1.Items[lastRow].ForeColor = Color.DarkGray;

            ((MainQ) Application.OpenForms["MainQ"]).listView1.Location = pt;
        }

        //----------------------------------------------------------------------------
        // SQL query, called syncronously so must be invoked
        //----------------------------------------------------------------------------
        private void doSQL()
        {
            // Runs only while the SQL form's status label reads "Connected!", and shares that
            // form's open connection. When not connected, the clip renders with no row written.
            if (((MainQ) Application.OpenForms["MainQ"]).sql.labelStatus.Text == @"Connected!")
            {
                try
                {
                    // The burn column holds the chosen font text only when burning is ticked;
                    // otherwise it stays empty.
                    string sndBurn = "";
                    if (checkBoxBurn.Checked)
                    {
                        sndBurn = labelFont.Text;
                    }

                    // Paths are stored in absolute form; a relative entry resolves against the
                    // process's current directory.
                    string outputDir = Path.GetFullPath(textBoxRootDir.Text);
                    string myLog = Path.GetFullPath(logFileDir);
                    string clipPath = Path.GetFullPath(cvOrigFile);

                    MySqlCommand comm = ((MainQ) Application.OpenForms["MainQ"]).sql.connect.CreateCommand();
                    // Every value is bound as a named parameter, so label and file-name text is
                    // never spliced into the SQL. The column 3dlut is fed by the @lut3d parameter.
                    sndString = @"INSERT INTO xcodes (sessiondate, " +
                                "clipname, " +
                                "vcodec, " +
                                "acodec, " +
                                "vprofile, " +
                                "vquality, " +
                                "vburn, " +
                                "3dlut, " +
                                "pscurve, " +
                                "tcmode, " +
                                "aspect, " +
                                "crop, " +
                                "deinterlace, " +
                                "rescale, " +
                                "copyright, " +
                                "reelname, " +
                                "outputdir, " +
                                "logfile, " +
                                "logdir) VALUES(@sessiondate, @clipname, @vcodec, @acodec, @vprofile, " +
                                "@vquality, @vburn, @lut3d, @pscurve, @tcmode, @aspect, @crop, @deinterlace, " +
                                "@rescale, @copyright, @reelname, @outputdir, @logfile, @logdir)";

                    comm.CommandText = sndString;
                    comm.Parameters.AddWithValue("@sessiondate", sessionDate);
                    comm.Parameters.AddWithValue("@clipname", clipPath);
                    comm.Parameters.AddWithValue("@vcodec", labelCodec.Text);
                    comm.Parameters.AddWithValue("@acodec", labelAcodec.Text);
                    comm.Parameters.AddWithValue("@vprofile", labelProfile.Text);
                    comm.Parameters.AddWithValue("@vquality", textBoxCRF.Text);
                    comm.Parameters.AddWithValue("@vburn", sndBurn);
                    comm.Parameters.AddWithValue("@lut3d", labelLUT.Text);
                    comm.Parameters.AddWithValue("@pscurve", labelCurve.Text);
                    comm.Parameters.AddWithValue("@tcmode", labelTC.Text);
                    comm.Parameters.AddWithValue("@aspect", labelAspect.Text);
                    comm.Parameters.AddWithValue("@crop", labelCrop.Text);
                    comm.Parameters.AddWithValue("@deinterlace", labelDeinterlace.Text);
                    comm.Parameters.AddWithValue("@rescale", labelScale.Text);
                    comm.Parameters.AddWithValue("@copyright", Properties.Settings.Default.copyright);
                    comm.Parameters.AddWithValue("@reelname", textBoxPrefix.Text);
                    comm.Parameters.AddWithValue("@outputdir", outputDir);
                    comm.Parameters.AddWithValue("@logfile", logFileName);
                    comm.Parameters.AddWithValue("@logdir", myLog);
                    // A failed insert stops at the message box until it is dismissed. The clip is
                    // then rendered anyway.
                    comm.ExecuteNonQuery();
                }
                catch
                {
                    MessageBox.Show(@"Problem with mysql query...");
                }
            }
        }
    }
}
