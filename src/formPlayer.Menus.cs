/*
 * Player timecode arithmetic and the menu, mouse, drag and timer handlers of formPlayer.
 * calcLastFrame turns the duration label into the last frame's timecode and then calls
 * calcSliceTime, which formats the span between the Mark In and Mark Out labels at frameRate. The
 * handlers share origFile (the clip path set before loadClip or loadFile), error (text captured
 * from ffmpeg or exiftool and shown in a FormClipInfo window held in frm) and lastFrame. mpv
 * settings go through _mpvSetProperty or DoMpvCommand, and only while _mpvHandle is non-zero. The
 * titler window is kept docked to the player's bottom edge by three handlers that share one
 * placement formula.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;
using System.Text.RegularExpressions;
using NAudio.Wave;
using System.Net.Mail;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using MySql.Data.MySqlClient;
using System.Linq;
using System.Globalization;
using System.Net.Sockets;
using System.Data;

namespace V6
{
    public partial class formPlayer : Form
    {
        // This calculates the last frame with the current frame rate of the file. It sets the
        // Out TC and runs calcsliceTime to update that value too.

        public void calcLastFrame()
        {
            // labelDur.Text must have at least three colon-separated fields,
            // hours:minutes:seconds, where seconds may carry a fraction. For example, "00:01:30.5"
            // at 25 fps gives frames 12, sec 30, min 1 and hrs 0.
            string[] words = Regex.Split(labelDur.Text, @":");
            double sec = double.Parse(words[2], CultureInfo.InvariantCulture);
            // The fraction of a second is scaled by frameRate and truncated, so 0.5 s at 25 fps
            // gives 12.5 and then 12 frames.
            double frames = sec - System.Math.Truncate(sec);                // get just the fractional part
            frames = (System.Math.Truncate((frames * frameRate)));          //make fraction into frames
            sec = System.Math.Truncate(sec);                                // strip fractional part seconds
            double min = double.Parse(words[1], CultureInfo.InvariantCulture);
            // The hour field is truncated to a whole number like the others, and the Abs calls
            // below strip any sign before the carries are checked.
            double hrs = System.Math.Truncate(double.Parse(words[0]));
            frames = System.Math.Abs(frames);
            min = System.Math.Abs(min);
            hrs = System.Math.Abs(hrs);
            sec = System.Math.Abs(sec);

            // This carries a full second of frames into the seconds count. For example, 25 frames
            // at 25 fps become 1 frame after the increment and subtraction, and sec goes up by
            // one.
            if (frames >= frameRate)                   // if the above process gave us a frames value > frameRate...
            {
                frames++;
                frames = frames - frameRate;        // take away one second of frames and add a second to the total
                sec++;
            }

            if (sec >= 60)                                    // same thing here, but for secs...
            {
                sec = sec - 60;
                min++;
            }
            if (min >= 60)                                   // ...and mins.,..
            {
                min = min - 60;
                hrs++;
            }
            // Hours wrap once past 24, so 24 becomes 0.
            if (hrs >= 24)
            {
                hrs = hrs - 24;
            }
            //UPDATE THE GUI WITH THE TIMECODE IN DECIMAL INT VALUES
            labelTime.Text = hrs + ":" + min + ":" + sec + ":" + frames;

            // Build the zero padded timecode of the last frame for the Out TC label.
            string hrStr = @"0" + hrs;
            // Values under 10 get one leading zero, and 10 or more use their own digits. The
            // seconds, minutes and frames blocks below do the same.
            if (hrs < 10)
            {
                hrStr = @"0" + hrs;
            }
            if (hrs > 10 || hrs == 10)
            {
                hrStr = System.Math.Floor(hrs).ToString();
            }
            string minStr = @"0" + min;
            if (min < 10)
            {
                minStr = @"0" + min;
            }
            if (min > 10 || min == 10)
            {
                minStr = min.ToString();
            }
            string secStr = @"0" + sec;
            if (sec < 10)
            {
                secStr = @"0" + sec;
            }
            if (sec > 10 || sec == 10)
            {
                secStr = sec.ToString();
            }
            string frameStr = @"0" + frames;
            if (frames > 10 || frames == 10)
            {
                frameStr = frames.ToString();
            }
            // lastFrame is kept in a field because toolStripMenuItem27_Click writes it back into
            // labelOutTC after resetMarks. The example above gives "00:01:30:12".
            lastFrame = hrStr + ":" + minStr + ":" + secStr + ":" + frameStr;
            labelOutTC.Text = lastFrame;
            // The slice label is recalculated after the Out TC changes, so both labels reflect the
            // current frameRate.
            calcSliceTime();
        }

        private void clipInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing opens unless origFile exists on disk. The window shows whatever text error
            // last received, from either the ffmpeg render or exiftool.
            if (File.Exists(origFile))
            {
                Point loc = new Point();                                            // info window location field
                loc.Y = this.Location.Y + 20;                                       // below the top of the player
                loc.X = this.Location.X + 120;                                      // right of the player's left edge
                // Each click creates a new FormClipInfo and replaces frm, which formPlayer_Resize
                // later resizes.
                frm = new FormClipInfo(error, origFile);                        // cerate the window and pass std error output
                frm.Location = loc;                                                 // position the info window
                frm.Width = this.Width-200;                                            // set the width of the info window relative to the player
                frm.Height = this.Height-286;                                            // set the height of the info window relative to the player
                frm.Show(this);                                                     // show the window
            }
        }

        /// <summary>
        /// The slice length is Mark Out minus Mark In, where both labels hold plain seconds. The
        /// result is written as hh:mm:ss:ff at frameRate. For example, 3715.5 s at 25 fps gives
        /// hours 1, minutes 1, seconds 55.5 % 60 = 55.5 and frames 0.5 × 25 = 12, which shows as
        /// "01:01:55:12".
        /// </summary>
        private void calcSliceTime()
        {
            try
            {
                // Both labels are parsed with en-GB rules, which read a dot as the decimal
                // separator, matching the en-US text that timerDelay_Tick writes into
                // labelMarkOut.
                double resultS = double.Parse(labelMarkOut.Text, CultureInfo.CreateSpecificCulture("en-GB")) -
                double.Parse(labelMarkIn.Text, CultureInfo.CreateSpecificCulture("en-GB"));

                string hrsstr = "00";                               // string variable to hold time count
                string minutesStr = "00";
                string secondsStr = "00";
                string framesStr = "00";
                double seconds = 0;
                double minutes = 0;
                double hours = 0;

                if (resultS >= 3600)                                          // hours
                {
                    hours = resultS / 3600;
                }
                // For spans from just over 59 s up to 3600 s, minutes is the whole span divided by
                // 60, and seconds is the remainder after whole minutes. 59.5 s therefore gives
                // minutes 0.99 (floored to 0) and seconds 59.5.
                if (resultS > 59)                                          // minutes
                {
                    minutes = resultS / 60;
                    if (hours > 0)
                    {
                        // The whole hours' minutes are taken off here. For 3715.5 s, minutes is
                        // 61.925 - 60 = 1.925; for 11000 s, 183.33 - 180 = 3.33.
                        minutes = resultS / 60 - 60 * System.Math.Floor(hours);
                    }
                    seconds = resultS % 60;
                }

                // Spans of 59 s or less are all seconds. 42.5 s at 25 fps shows as "00:00:42:12".
                if (resultS <= 59)                                          // seconds
                {
                    seconds = resultS;
                }

                // Frames come from the fractional part of seconds before seconds is floored. Doing
                // this after the floor would always give zero frames.
                double framesD = (seconds % 1) * frameRate;
                hours = System.Math.Floor(hours);
                minutes = System.Math.Floor(minutes);
                seconds = System.Math.Floor(seconds);
                double frames = System.Math.Floor(framesD);
                // If minutes is 60 or more, one hour's worth is taken off once.
                if (minutes > 59) { minutes = minutes - 60; }
                {
                    // Abs strips any sign, and en-US formatting keeps the digits free of
                    // culture-specific symbols.
                    hrsstr = System.Math.Abs(hours).ToString(new CultureInfo("en-US"));
                    minutesStr = System.Math.Abs(minutes).ToString(new CultureInfo("en-US"));
                    secondsStr = System.Math.Abs(seconds).ToString(new CultureInfo("en-US"));
                    framesStr = System.Math.Abs(frames).ToString(new CultureInfo("en-US"));
                }

                // The padding tests use the signed values, so a single-digit part gets exactly one
                // leading zero.
                if (hours < 10) { hrsstr = @"0" + hrsstr; }
                if (minutes < 10) { minutesStr = @"0" + minutesStr; }
                if (seconds < 10) { secondsStr = @"0" + secondsStr; }
                if (frames < 10) { framesStr = @"0" + framesStr; }

                labelSliceTime.Text = hrsstr + ":" + minutesStr + ":" + secondsStr + ":" + framesStr;
            }
            catch { }
        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void formPlayer_Resize(object sender, EventArgs e)
        {
            // frm is dereferenced directly, so it has to have been assigned before the first
            // resize.
            if (frm.Visible)
            {
                frm.Width = this.Width - 200; // resize info window if it's open without spilling it
                frm.Height = this.Height - 86;
            }
            if(titler.Visible)
            {
                // The titler sits 2 px inside the player's left edge and 128 px above its bottom,
                // and spans the width less 4 px. checkBoxSub_CheckedChanged and formPlayer_Move
                // use the same formula, so a change here must be made in all three.
                titler.Location = new Point(this.Location.X+2, this.Location.Y + (this.Height - 128));
                titler.Width = this.Width - 4;
            }

        }

        private void button2_Click_1(object sender, EventArgs e)
        {
        }

        //test pattern menu
        private void toolStripMenuItem26_Click(object sender, EventArgs e)
        {
            // Each test pattern handler sets origFile before calling loadClip, so the calibration
            // clip under AppRoot becomes the current file for the rest of the form.
            testPattern = AppRoot + @"\calibration\1.mp4";
            origFile = testPattern;
            loadClip();
        }

        private void toolStripMenuItem25_Click(object sender, EventArgs e)
        {
            testPattern = AppRoot + @"\calibration\3.mp4";
            origFile = testPattern;
            loadClip();
        }

        private void toolStripMenuItem24_Click(object sender, EventArgs e)
        {
            testPattern = AppRoot + @"\calibration\4.mp4";
            origFile = testPattern;
            loadClip();
        }

        private void toolStripMenuItem29_Click(object sender, EventArgs e)
        {
            testPattern = AppRoot + @"\calibration\Star-Chart.mp4";
            origFile = testPattern;
            loadClip();
        }

        private void toolStripMenuItem36_Click(object sender, EventArgs e)
        {
            testPattern = AppRoot + @"\calibration\ColorSteps.mp4";
            origFile = testPattern;
            loadClip();
        }

        private void toolStripMenuItem35_Click(object sender, EventArgs e)
        {
            testPattern = AppRoot + @"\calibration\ColorClipping.mp4";
            origFile = testPattern;
            loadClip();
        }

        private void toolStripMenuItem31_Click(object sender, EventArgs e)
        {
            testPattern = AppRoot + @"\calibration\Grayscale-Steps.mp4";
            origFile = testPattern;
            loadClip();
        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e)
        {
            testPattern = AppRoot + @"\calibration\Grayscale-Ramp.mp4";
            origFile = testPattern;
            loadClip();
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            testPattern = AppRoot + @"\calibration\5.mp4";
            origFile = testPattern;
            loadClip();
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            testPattern = AppRoot + @"\calibration\2.mp4";
            origFile = testPattern;
            loadClip();
        }

        private void toolStripMenuItem32_Click(object sender, EventArgs e)
        {
            string target = @"https://drive.google.com/open?id=YOUR_FILE_ID";

            try
            {
                // Process.Start is given a link rather than an executable, so it depends on the
                // shell opening the default browser.
                Process.Start(target);
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                // A Win32Exception shows its message only for this one error code. Any other code
                // is caught and ignored silently.
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message);
            }
            catch (System.Exception other)
            {
                // Every other exception is reported to the user.
                MessageBox.Show(other.Message);
            }
        }

        private void checkBoxZoom_CheckedChanged(object sender, EventArgs e)
        {
            // With no mpv instance the handler returns at once, so the checkbox can change without
            // any zoom being applied.
            if (_mpvHandle == IntPtr.Zero) return;

            if (checkBoxZoom.Checked)
            {
                // mpv's video-zoom is a base-2 logarithm, so 1 shows the picture at 200% and 0 at
                // 100%. MpvFormatString passes the value as a string.
                var data = GetUtf8Bytes("1");
                _mpvSetProperty(_mpvHandle, GetUtf8Bytes("video-zoom"), MpvFormatString, ref data);
                // The Message form pops up 20 px inside the player's top-left corner and is only
                // shown if it is hidden. Its timerVanish is started on every toggle.
                Message.labelMessage.Text = "Zoom 200%";
                Message.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
                if (!Message.Visible) { Message.Show(this); }
                Message.timerVanish.Enabled = true;
            }
            else
            {
                var data = GetUtf8Bytes("0");
                _mpvSetProperty(_mpvHandle, GetUtf8Bytes("video-zoom"), MpvFormatString, ref data);
                Message.labelMessage.Text = "Zoom 100%";
                Message.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
                if (!Message.Visible) { Message.Show(this); }
                Message.timerVanish.Enabled = true;
            }
        }

        private void toolStripMenuItem38_Click(object sender, EventArgs e)
        {
            if (_mpvHandle == IntPtr.Zero) return;
            // This sets mpv's alang property, the preferred audio-track language list, to "eng".
            var data = GetUtf8Bytes("eng");
            _mpvSetProperty(_mpvHandle, GetUtf8Bytes("alang"), MpvFormatString, ref data);
        }

        private void clearSelectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_mpvHandle == IntPtr.Zero) return;
            // This handler sets alang to "fre".
            var data = GetUtf8Bytes("fre");
            _mpvSetProperty(_mpvHandle, GetUtf8Bytes("alang"), MpvFormatString, ref data);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
        }

        private void formPlayer_ResizeBegin(object sender, EventArgs e)
        {
            // The trackbar is hidden for the whole resize drag and restored in
            // formPlayer_ResizeEnd.
            trackBar1.Visible = false;
        }

        private void formPlayer_ResizeEnd(object sender, EventArgs e)
        {
            trackBar1.Visible = true;
        }

        private void mPVManuaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The adj window is shown owned by the player, and only if it is not already visible.
            if (!adj.Visible)
            {
                 adj.Show(this);
            }
        }

        private void label12_MouseEnter(object sender, EventArgs e)
        {
            // label11 and label12 turn dark orange while hovered and dark gray when the mouse
            // leaves.
            label12.ForeColor = System.Drawing.Color.DarkOrange;
        }

        private void label12_MouseLeave(object sender, EventArgs e)
        {
            label12.ForeColor = System.Drawing.Color.DarkGray;
        }

        private void label11_MouseEnter(object sender, EventArgs e)
        {
            label11.ForeColor = System.Drawing.Color.DarkOrange;
        }

        private void label11_MouseLeave(object sender, EventArgs e)
        {
            label11.ForeColor = System.Drawing.Color.DarkGray;
        }

        private void textBoxFM_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) // with new single frame FM, trackbar->textbox->doTimecode->FindMatch
            {
                try
                {
                    // This effectively disabled textbox->trackbar event update.
                    // Instead, when tb changes do not update the FM, but do done tb, and press FM (F2).
                    timer1.Enabled = false;
                    // The box holds a zero-based frame number. Dividing it by frameRate gives the
                    // absolute seek time, so frame 250 at 25 fps seeks to 10 s.
                    tbOut = System.Int32.Parse(textBoxFM.Text);             // textBoxFM is zero_based!
                    double seconds = tbOut / frameRate;
                    // The seconds value is formatted with en-US so mpv always receives a dot as
                    // the decimal separator.
                    if (_mpvHandle != IntPtr.Zero) DoMpvCommand("seek", seconds.ToString(new CultureInfo("en-US")), "absolute");
                }
                catch
                {
                }
                // This line and timer1's restart run even when parsing fails, so bad input only
                // skips the seek.
                textBoxFM.Select(0, 0);                                 // This deselects the text after pressing return
                timer1.Enabled = true;
                labelFileName.Focus();                                  // Not sure if this is necessary, but the key up will propagate to otherness.
            }
        }

        // This handles Return and Space key presses in the textBoxFM so it won't do the whole
        // formPlayer_KeyDown thing.
        private void textBoxFM_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)      // This suppresses keyDown events from propagating to the KeyDown1> doTimecode and FindMatch functions...You want that in the frames box when free text editing.
            {
                // Return and Space are swallowed here so the text box does not act on them; the
                // seek on Return happens in textBoxFM_KeyUp.
                case Keys.Return:
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Space:
                    e.SuppressKeyPress = true;
                    break;
            }
            // The trackbar position is recorded on every key press, whether or not the key was
            // suppressed.
            tbIn = trackBar1.Value;     // This value is used in timerdelay
        }

        private void label5_DragEnter(object sender, DragEventArgs e)
        {
            // label5 accepts file drops, but its DragDrop handler does nothing with them.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        private void label5_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void label5_DragDrop(object sender, DragEventArgs e)
        {

        }

        private void label5_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void textBoxFM_DragEnter(object sender, DragEventArgs e)
        {
            // Only text drags are accepted, such as the label2 text started in label2_MouseDown.
            if (e.Data.GetDataPresent(DataFormats.Text))
                e.Effect = DragDropEffects.Copy;


        }

        private void textBoxFM_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped text is not checked here. It is parsed only when Return is pressed in
            // textBoxFM_KeyUp.
            textBoxFM.Text = (string)e.Data.GetData(DataFormats.Text);
        }

        private void label2_MouseDown(object sender, MouseEventArgs e)
        {
            // This starts a copy drag carrying label2's text, which textBoxFM accepts as a drop.
            DoDragDrop(label2.Text, DragDropEffects.Copy);
        }

        private void timerDelay_Tick(object sender, EventArgs e)
        {
            // Mark Out is set to the clip's end in seconds, numFrames / frameRate, before
            // calcSliceTime reads it. Disabling the timer afterwards makes each start fire exactly
            // once.
            labelMarkOut.Text = (numFrames / frameRate).ToString(new CultureInfo("en-US"));
            tbValueIn = 0;
            doTimecode();
            calcSliceTime();
            timerDelay.Enabled = false;
        }

        private void bwRender_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // This runs on the BackgroundWorker thread. ffmpeg.exe is found through the
                // working directory or PATH, and argz must be set before the worker starts.
                Process p = new Process();
                p.StartInfo.FileName = "ffmpeg.exe";                            // render, converting to mp4
                p.StartInfo.Arguments = argz;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.RedirectStandardError = true;
                p.Start();

                // Standard error is read to the end before WaitForExit. Waiting first could block
                // once ffmpeg fills the pipe buffer. The text is kept in error for the clip info
                // window.
                error = p.StandardError.ReadToEnd();                            //read out the error output of FFMpeg        
                p.WaitForExit();
                p.Close();
            }
            catch
            {
                // Any failure in starting or reading the process, not only a missing executable,
                // leads to this message.
                MessageBox.Show("ffmpeg.exe not found!");
            }
        }

        //Reads the exif metadata of a file and shows it in the info window.
        private void exifDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = "exiftool.exe";
                // The path is wrapped in quotes so that spaces in the file name survive as one
                // argument.
                p.StartInfo.Arguments = "-s \"" + origFile + "\"";

                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.RedirectStandardOutput = true;
                p.EnableRaisingEvents = true;
                p.Start();
                // exiftool's output replaces whatever ffmpeg text was in error, so the info window
                // shows the most recent tool's output.
                error = p.StandardOutput.ReadToEnd();           //read the output of exif tool
                p.WaitForExit();
                p.Close();
            }
            catch
            {
                MessageBox.Show("exiftool.exe not found!");
                // Returning here means no info window opens when exiftool cannot be run.
                return;
            }
            if (File.Exists(origFile))
            {
                Point loc = new Point();                                            // info window location field
                loc.Y = this.Location.Y + 20;                                       // below the top of the player
                loc.X = this.Location.X + 120;                                      // right of the player's left edge
                frm = new FormClipInfo(error, origFile);                        // cerate the window and pass exiftool output
                frm.Location = loc;                                                 // position the info window
                frm.Width = this.Width - 200;                                            // set the width of the info window relative to the player
                frm.Height = this.Height - 286;                                            // set the height of the info window relative to the player
                frm.Show(this);                                                     // show the window
            }
        }

        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            resetMarks();
            // resetMarks is followed by restoring the Out TC from the value calcLastFrame stored.
            labelOutTC.Text = lastFrame;
        }

        private void checkBoxSub_CheckedChanged(object sender, EventArgs e)
        {
            // The titler is placed before it is shown, so it never appears at a stale position.
            titler.Location = new Point(this.Location.X+2, this.Location.Y + (this.Height - 128));
            titler.Width = this.Width - 4;
        
            if (checkBoxSub.Checked)
            {

                if (!titler.Visible)
                {
                    titler.Visible = true;
                }
                // TopMost keeps the titler above the player while subtitles are on.
                titler.TopMost = true;
            }

            else
            {
                if (titler.Visible)
                {
                    titler.Visible = false;
                }
            }
        }

        private void formPlayer_Move(object sender, EventArgs e)
        {
            // The titler follows the player as it moves, using the same offsets as
            // formPlayer_Resize.
            titler.Location = new Point(this.Location.X+2, this.Location.Y + (this.Height - 128));
        }

        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            // With owner drawing, the tooltip draws only the default background and text.
            e.DrawBackground();
            e.DrawText();
        }

        private void timerSplash_Tick(object sender, EventArgs e)
        {
            // timerSplash and timerHidePlus each disable themselves after one tick, so each start
            // hides its element once.
            panelAbout.Visible = false; //remove alert panel
            timerSplash.Enabled = false;
        }

        private void timerHidePlus_Tick(object sender, EventArgs e)
        {
            labelPlus.Visible = false;
            timerHidePlus.Enabled = false;
        }

        private void panelAbout_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void pictureBox1_DragDrop(object sender, DragEventArgs e)
        {

        }

        private void pictureBox1_DragEnter(object sender, DragEventArgs e)
        {

        }

        private void formPlayer_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped file is used, and any others are ignored.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            labelFileName.Text = files[0];
            origFile = files[0];
            buttonPlayPause.Text = "4";
            // origFile and the file name label are set before loadFile runs, and the play button's
            // text is reset.
            loadFile();
        }

        private void formPlayer_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        private void formPlayer_Activated(object sender, EventArgs e)
        {
        }

        private void formPlayer_Deactivate(object sender, EventArgs e)
        {
        }

        private void button2_Click_2(object sender, EventArgs e)
        {
            // The EDL window is made visible and focus moves to label4.
            EDL.Visible = true;
            label4.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // components is the designer-owned container. It is disposed only on an explicit
            // Dispose, and base.Dispose always runs after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
