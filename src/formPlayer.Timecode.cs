using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace V6
{
    public partial class formPlayer
    {
        // Sets an mpv property on the running player, e.g. remoteMPV("volume", "80").
        public void remoteMPV(string property, string value)
        {
            // Nothing is sent before a clip is loaded, or for an unset (null) setting.
            if (_mpvHandle == IntPtr.Zero || value == null) return;
            DoMpvCommand("set", property, value);
        }

        // The window follows the picture from a left press (pictureBox1_MouseDown) to its release.
        private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mouseDown = false;
        }

        // Turns the playback position into hh:mm:ss:ff for the timecode boxes, labelCurrTime
        // and the public hours/minutes/seconds/frames strings.
        public void doTimecode()
        {
            if (_mpvHandle == IntPtr.Zero || frameRate <= 0) return;
            IntPtr ptr = IntPtr.Zero;
            _mpvGetPropertyString(_mpvHandle, GetUtf8Bytes("playback-time"), MpvFormatString, ref ptr);
            string text = Marshal.PtrToStringAnsi(ptr);
            _mpvFree(ptr);
            // No position yet (file still opening): the display keeps its previous values.
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double t)) return;
            cPos = t;
            pos = cPos;
            // For example 65.5 s at 25 fps gives frame 1637 and "00:01:05:12".
            currFrame = Math.Floor(cPos * frameRate);
            currSecond = Math.Floor(cPos);
            currMinute = Math.Floor(currSecond / 60);
            currHour = Math.Floor(currMinute / 60);
            dispFrame = Math.Floor((cPos - currSecond) * frameRate);
            dispSec = currSecond % 60;
            dispMin = currMinute % 60;
            dispHour = currHour % 24;                   // hours wrap at 24 as in calcLastFrame
            // Fields below 10 get one leading zero, as calcLastFrame pads the Out TC.
            hours = dispHour < 10 ? "0" + dispHour : dispHour.ToString();
            minutes = dispMin < 10 ? "0" + dispMin : dispMin.ToString();
            seconds = dispSec < 10 ? "0" + dispSec : dispSec.ToString();
            frames = dispFrame < 10 ? "0" + dispFrame : dispFrame.ToString();
            TC = hours + ":" + minutes + ":" + seconds + ":" + frames;
            textBoxHour.Text = hours;
            textBoxMin.Text = minutes;
            textBoxSec.Text = seconds;
            textBoxFrames.Text = frames;
            labelCurrTime.Text = TC;
        }

        // Probes origFile with ffmpeg.exe -i, as the queue window does, for the frame rate, the
        // duration (hh:mm:ss.xx, parsed by calcLastFrame) and the frame size.
        private void getFileInfo()
        {
            // Defaults keep calcLastFrame and the frame maths working if the probe fails.
            frameRate = 24;
            labelFPS1.Text = "24";
            duration = "00:00:00.00";
            labelDur.Text = duration;
            exeFile = "ffmpeg.exe";
            argz = "-hide_banner -i \"" + origFile + "\"";
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = exeFile;
                p.StartInfo.Arguments = argz;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.RedirectStandardError = true;
                p.Start();
                // Read before waiting so the probe cannot block on a full pipe. The text stays in
                // error for the clip info window.
                error = p.StandardError.ReadToEnd();
                p.WaitForExit();
            }
            catch { return; }

            bool gotFps = false, gotRez = false;
            string[] words = Regex.Split(error, @"\s+");
            for (int x = 0; x < words.Length; x++)
            {
                string w = words[x].Replace(",", "");
                // "Duration: 00:01:05.50," -> "00:01:05.50"; "Duration: N/A" keeps the default.
                if (w == "Duration:" && x + 1 < words.Length && Regex.IsMatch(words[x + 1], @"^\d+:\d+:\d+"))
                {
                    duration = words[x + 1].Replace(",", "");
                    labelDur.Text = duration;
                }
                // The first "NN fps" and the first WxH belong to the first video stream.
                if (!gotFps && w == "fps" && x > 0 && double.TryParse(words[x - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out double f) && f > 0)
                {
                    frameRate = f;
                    labelFPS1.Text = words[x - 1];
                    gotFps = true;
                }
                if (!gotRez && Regex.IsMatch(w, @"^[1-9]\d*x\d+$"))
                {
                    string[] rez = w.Split('x');
                    frameWidth = double.Parse(rez[0]);
                    frameHeight = double.Parse(rez[1]);
                    labelRez1.Text = w;
                    gotRez = true;
                }
            }
            // Total frames, so timerDelay_Tick can put the out mark at the clip end.
            if (TimeSpan.TryParse(duration, CultureInfo.InvariantCulture, out TimeSpan span))
            {
                numFrames = span.TotalSeconds * frameRate;
            }
        }

        // Puts the in mark back at the start; timerDelay_Tick then sets the out mark to the
        // clip end and recalculates the slice time.
        private void resetMarks()
        {
            firstFrame = "00:00:00:00";
            labelMarkIn.Text = "0";
            labelInTC.Text = firstFrame;
            tbValueIn = 0;
            tbIn = 0;
            timerDelay.Enabled = true;
        }

        private void buttonIn_Click(object sender, EventArgs e)
        {
            if (_mpvHandle == IntPtr.Zero) return;
            doTimecode();                               // refreshes cPos and TC from playback-time
            if (TC == null) return;
            // Plain seconds with a "." decimal point, as calcSliceTime parses them.
            labelMarkIn.Text = cPos.ToString(CultureInfo.InvariantCulture);
            labelInTC.Text = TC;
            tbValueIn = trackBar1.Value;
            titler.inTC = TC;
            calcSliceTime();
            labelFileName.Focus();
        }

        private void buttonOut_Click(object sender, EventArgs e)
        {
            if (_mpvHandle == IntPtr.Zero) return;
            doTimecode();
            if (TC == null) return;
            labelMarkOut.Text = cPos.ToString(CultureInfo.InvariantCulture);
            labelOutTC.Text = TC;
            tbValueOut = trackBar1.Value;
            titler.outTC = TC;
            calcSliceTime();
            labelFileName.Focus();
        }
    }
}
