/*
 * Drives the queue window's embedded player and the Player window through their real libmpv
 * instances, then reads mpv's own properties back beside the labels the forms fill. Clip makes
 * short ffmpeg test clips and keeps them by name. QueueWith and PlayerWith load those clips by
 * calling the forms' drag-drop handlers directly. Prop reads any mpv property through the
 * delegates the form under test already bound. Checks that follow playback poll through Forms.Pump
 * with a condition, and each test ends with Forms.CloseAll so the next one opens fresh windows.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace V6.Tests
{
    /// <summary>
    /// The queue's embedded player and the Player window, on libmpv, reading back mpv's
    /// properties and the labels the code fills.
    /// </summary>
    public class PlaybackTests
    {
        /// <summary>
        /// Clips live in one shared folder under the temp path; nothing here deletes it, so they
        /// are reused across test runs.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "v6-play-tests");

        // A small clip of testsrc and a sine tone, made once per name.
        static string Clip(string name, string lavfi = "testsrc=size=160x120:rate=25:duration=2", string audio = "sine=d=2")
        {
            Directory.CreateDirectory(Dir);
            string file = Path.Combine(Dir, name);
            // A file already under this name is returned as is, even if lavfi or audio differ, so
            // each distinct clip needs its own name.
            if (File.Exists(file)) return file;
            // The audio text is spliced into the command unparsed, so a caller can append more
            // inputs and -map options, as QueueKeys does; -g 5 asks for a keyframe every five
            // frames.
            Forms.Run("ffmpeg", "-v error -y -f lavfi -i " + lavfi +
                " -f lavfi -i " + audio + " -shortest -c:v libx264 -preset ultrafast -g 5 -pix_fmt yuv420p -c:a aac \"" + file + "\"");
            return file;
        }

        // Reads an mpv property as a string through the form's own libmpv delegates.
        internal static string Prop(object form, string name)
        {
            // The handle and delegates are read from the form's private fields, so the value comes
            // from the same mpv instance the form drives.
            var handle = Forms.Field<object>(form, "_mpvHandle");
            // The name goes as null-terminated UTF-8 bytes, and the last slot starts at
            // IntPtr.Zero to receive the string pointer.
            var args = new object[] { handle, Encoding.UTF8.GetBytes(name + "\0"), 1, IntPtr.Zero };
            // DynamicInvoke writes out and ref arguments back into args, which is how the returned
            // pointer lands in args[3].
            Forms.Field<Delegate>(form, "_mpvGetPropertyString").DynamicInvoke(args);
            // PtrToStringAnsi gives null for IntPtr.Zero, so an unset or unavailable property
            // reads as null; PlayerWith waits on exactly that.
            string value = Marshal.PtrToStringAnsi((IntPtr)args[3]);
            // The native string is copied first and only then released with the form's own free
            // delegate; nothing is freed when no pointer came back.
            if ((IntPtr)args[3] != IntPtr.Zero) Forms.Field<Delegate>(form, "_mpvFree").DynamicInvoke(args[3]);
            return value;
        }

        /// <summary>
        /// Null or unparseable values become -1, so tolerance checks against positive times fail
        /// instead of throwing.
        /// </summary>
        static double Num(object form, string name) =>
            double.TryParse(Prop(form, name), NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : -1;

        /// <summary>
        /// Wraps file paths as a FileDrop payload so the forms' DragDrop handlers can be called
        /// without a real drag.
        /// </summary>
        static DragEventArgs Drop(params string[] files) =>
            new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);

        /// <summary>
        /// Opens the queue and adds the files through its list's drop handler, the same path a
        /// user's drop takes.
        /// </summary>
        static MainQ QueueWith(params string[] files)
        {
            var q = Forms.OpenQueue();
            Forms.Call(q, "listView1_DragDrop", q.listView1, Drop(files));
            return q;
        }


        static void Button(object form, string name) => Forms.Field<Button>(form, name).PerformClick();

        static string Text(object form, string name) => Forms.Field<Control>(form, name).Text;

        /// <summary>
        /// Opens the Player from the queue's menu and waits until it is visible; the queue is
        /// handed out too so tests can close it.
        /// </summary>
        static formPlayer PlayerFromQueue(out MainQ q)
        {
            q = Forms.OpenQueue();
            Forms.Click(q, "toolStripMenuItem4");
            Assert.True(Forms.Pump(() => Forms.Open("formPlayer")?.Visible == true), "player not open");
            return (formPlayer)Forms.Open("formPlayer");
        }

        /// <summary>
        /// Drops one file on the Player and waits until mpv reports a width, which shows the clip
        /// has opened.
        /// </summary>
        static formPlayer PlayerWith(string file, out MainQ q)
        {
            var p = PlayerFromQueue(out q);
            Forms.Call(p, "formPlayer_DragDrop", p, Drop(file));
            Assert.True(Forms.Pump(() => Prop(p, "width") != null), "clip not open in the player");
            return p;
        }

        [Fact]
        public void QueueSelectionLoadsPausedThenPlayPauseSeekMuteStop()
        {
            // The second clip uses a different test source, so the two files differ.
            var q = QueueWith(Clip("q1.mp4"), Clip("q2.mp4", "testsrc2=size=160x120:rate=25:duration=2"));
            q.listView1.Items[0].Selected = true;
            // Selecting an item loads the clip; the wait ends once mpv reports the 160-pixel width
            // of the test clip.
            Assert.True(Forms.Pump(() => Prop(q, "width") == "160"), "clip not loaded");
            Assert.EndsWith("q1.mp4", Prop(q, "path"));
            // A selection only loads the clip: it stays paused until Play.
            Assert.Equal("yes", Prop(q, "pause"));
            // The panel the video draws into must have a native window.
            Assert.NotEqual(IntPtr.Zero, Forms.Field<Panel>(q, "panelMPView").Handle);

            // Play: the frame label follows playback; Pause holds it.
            Button(q, "buttonPlay");
            // The same button toggles, so this first click unpauses.
            Assert.Equal("no", Prop(q, "pause"));
            // At 25 fps frame 10 is 0.4 s in, so the label must have moved during playback.
            Assert.True(Forms.Pump(() => int.TryParse(Text(q, "labelFrameNum"), out int n) && n >= 10), "frame label does not follow");
            Button(q, "buttonPlay");
            Assert.Equal("yes", Prop(q, "pause"));

            // Trackbar seek: a drag stops the position timer, the value seeks, the release restarts it.
            var tb = Forms.Field<TrackBar>(q, "trackBar1");
            Forms.Call(q, "trackBar1_MouseDown", tb, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            tb.Value = 5;
            Forms.Call(q, "trackBar1_MouseUp", tb, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // Trackbar values are frames: 5 at 25 fps is 0.2 s, checked within 0.05 s.
            Assert.True(Forms.Pump(() => Math.Abs(Num(q, "time-pos") - 0.2) < 0.05), "seek to frame 5 failed");
            Assert.True(Forms.Pump(() => Text(q, "labelFrameNum") == "5"), "frame label not at 5");

            // checkBox2 maps straight onto mpv's mute property, both ways.
            Forms.Field<CheckBox>(q, "checkBox2").Checked = true;
            Assert.Equal("yes", Prop(q, "mute"));
            Forms.Field<CheckBox>(q, "checkBox2").Checked = false;
            Assert.Equal("no", Prop(q, "mute"));

            Button(q, "buttonStop");
            // After Stop, mpv has no file loaded, which idle-active reports as yes.
            Assert.True(Forms.Pump(() => Prop(q, "idle-active") == "yes"), "stop did not unload the clip");
            Forms.CloseAll();
        }

        /// <summary>
        /// expected is read only for time-pos and aid; the other keys are checked against fixed
        /// values or the prior state. message is the text the Message window must show, and empty
        /// means none is checked.
        /// </summary>
        [Theory]
        [InlineData(Keys.Up, "time-pos", 1.0, "")]
        [InlineData(Keys.Down, "time-pos", 0.0, "")]
        [InlineData(Keys.V, "sub-visibility", 0, "Cycle Subtitle Visibility")]
        [InlineData(Keys.S, "sid", 0, "Cycle Subtitle Language")]
        [InlineData(Keys.A, "aid", 2, "Cycle Audio Language")]
        [InlineData(Keys.Space, "pause", 0, "")]
        public void QueueKeys(Keys key, string prop, double expected, string message)
        {
            // Two audio tracks, so that A has a track to cycle to.
            var q = QueueWith(Clip("k.mp4", audio: "sine=d=2 -f lavfi -i sine=f=880:d=2 -map 0 -map 1 -map 2"));
            q.listView1.Items[0].Selected = true;
            Assert.True(Forms.Pump(() => Prop(q, "width") == "160"), "clip not loaded");
            // Down is tried from one second in: Up moves there first, so a step back to 0 can be
            // seen.
            if (key == Keys.Down)
            {
                Forms.Call(q, "MainQ_KeyUp", q, new KeyEventArgs(Keys.Up));
                Assert.True(Forms.Pump(() => Num(q, "time-pos") > 0.9));
            }
            // Kept for the keys whose property should not change on this clip.
            string before = Prop(q, prop);

            Forms.Call(q, "MainQ_KeyUp", q, new KeyEventArgs(key));

            // Seeks are checked within 0.05 s; Space must leave the paused clip playing, and V
            // must hide subtitles.
            if (prop == "time-pos")
                Assert.True(Forms.Pump(() => Math.Abs(Num(q, prop) - expected) < 0.05), prop + " is " + Prop(q, prop));
            else if (prop == "pause")
                Assert.Equal("no", Prop(q, prop));
            else if (prop == "sub-visibility")
                Assert.Equal("no", Prop(q, prop));
            else if (prop == "aid")
                Assert.Equal(expected.ToString(), Prop(q, prop));
            else
                Assert.Equal(before, Prop(q, prop));     // the clip has no subtitles or other languages
            // Keys with a message also post it in the form's Message window.
            if (message != "")
                Assert.Equal(message, Forms.Field<message>(q, "Message").labelMessage.Text);
            Forms.CloseAll();
        }

        [Fact]
        public void QueuePlayAllRunsThroughTheList()
        {
            // One-second clips keep the whole run short.
            var a = Clip("p1.mp4", "testsrc=size=160x120:rate=25:duration=1");
            var b = Clip("p2.mp4", "testsrc2=size=160x120:rate=25:duration=1");
            var q = QueueWith(a, b);
            Button(q, "buttonPlayAll");
            // Play All starts the first clip already playing, not paused.
            Assert.True(Forms.Pump(() => Prop(q, "path") == a && Prop(q, "pause") == "no"), "first clip not played");
            Assert.True(Forms.Pump(() => Prop(q, "path") == b), "second clip not played");
            // index reaches 2 after two clips, and the button text goes back to 4 when the list is
            // done.
            Assert.True(Forms.Pump(() => q.index == 2 && Text(q, "buttonPlayAll") == "4"), "list did not end");
            // Finishing also clears the playList flag and releases the lock that Play All set.
            Assert.False(Forms.Field<bool>(q, "playList"));
            Assert.False(Forms.Field<CheckBox>(q, "checkBoxLock").Checked);
            Forms.CloseAll();
        }

        [Fact]
        public void PlayerOpensADroppedClipPlaysPausesStopsAndSeeksByFrame()
        {
            var file = Clip("f1.mp4");
            var p = PlayerWith(file, out var q);
            // The file name label shows the full path as dropped.
            Assert.Equal(file, Text(p, "labelFileName"));
            Assert.Equal("25", Text(p, "labelFPS1"));
            Assert.Equal("160x120", Text(p, "labelRez1"));
            // Only the start of the duration label is pinned.
            Assert.StartsWith("00:00:02", Text(p, "labelDur"));
            Assert.Equal("yes", Prop(p, "pause"));

            Button(p, "buttonPlayPause");
            Assert.Equal("no", Prop(p, "pause"));
            // A second of playback moves the timecode past 00:00:01.
            Assert.True(Forms.Pump(() => Text(p, "labelCurrTime").StartsWith("00:00:01:")), "timecode does not follow");
            Button(p, "buttonPlayPause");
            Assert.Equal("yes", Prop(p, "pause"));

            Button(p, "buttonStop");
            // Stop brings the timecode back to zero.
            Assert.True(Forms.Pump(() => Text(p, "labelCurrTime") == "00:00:00:00"), "stop did not return to the start");

            // The frame box takes a zero-based frame: 37 at 25 fps is 1.48 s, 00:00:01:12.
            Forms.Field<TextBox>(p, "textBoxFM").Text = "37";
            Forms.Call(p, "textBoxFM_KeyUp", p, new KeyEventArgs(Keys.Return));
            Assert.True(Forms.Pump(() => Text(p, "labelCurrTime") == "00:00:01:12"), "frame box seek gave " + Text(p, "labelCurrTime"));
            // The split boxes show the same position: second 01, frame 12 within it.
            Assert.Equal("01", Text(p, "textBoxSec"));
            Assert.Equal("12", Text(p, "textBoxFrames"));
            Forms.CloseAll();
        }

        [Fact]
        public void PlayerMarksSliceTimeAndResetMarks()
        {
            var p = PlayerWith(Clip("f1.mp4"), out var q);
            // resetMarks (run by the load) puts the out mark at the clip end once timerDelay ticks.
            Assert.True(Forms.Pump(() => Text(p, "labelMarkOut") == "2"), "out mark not at the clip end");
            // Until marks are set, the slice spans the whole 2 s clip.
            Assert.Equal("00:00:02:00", Text(p, "labelSliceTime"));

            // SetTime seeks; the wait makes sure mpv got there before a mark reads the position.
            p.SetTime(0.4);
            Assert.True(Forms.Pump(() => Math.Abs(Num(p, "time-pos") - 0.4) < 0.01));
            // 0.4 s at 25 fps is frame 10, so the in timecode ends in :10.
            Button(p, "buttonIn");
            Assert.Equal("0.4", Text(p, "labelMarkIn"));
            Assert.Equal("00:00:00:10", Text(p, "labelInTC"));
            p.SetTime(1.6);
            Assert.True(Forms.Pump(() => Math.Abs(Num(p, "time-pos") - 1.6) < 0.01));
            // 1.6 s is 1 s plus 0.6 × 25 = 15 frames; the slice is 1.6 − 0.4 = 1.2 s, which is 1 s
            // and 5 frames.
            Button(p, "buttonOut");
            Assert.Equal("1.6", Text(p, "labelMarkOut"));
            Assert.Equal("00:00:01:15", Text(p, "labelOutTC"));
            Assert.Equal("00:00:01:05", Text(p, "labelSliceTime"));

            // toolStripMenuItem27 puts the marks back at the clip's start and end; the slice label
            // catches up later, hence the wait below.
            Forms.Click(p, "toolStripMenuItem27");
            Assert.Equal("0", Text(p, "labelMarkIn"));
            Assert.Equal("00:00:00:00", Text(p, "labelInTC"));
            Assert.Equal("00:00:02:00", Text(p, "labelOutTC"));
            Assert.True(Forms.Pump(() => Text(p, "labelSliceTime") == "00:00:02:00"), "slice not reset");
            Forms.CloseAll();
        }

        [Fact]
        public void PlayerZoomLanguageMuteAndItsWindows()
        {
            var file = Clip("f1.mp4");
            var p = PlayerWith(file, out var q);
            // mpv's video-zoom is a base-2 exponent, so 1.0 doubles the picture and 0 restores it.
            Forms.Field<CheckBox>(p, "checkBoxZoom").Checked = true;
            Assert.Equal(1.0, Num(p, "video-zoom"));
            Assert.Equal("Zoom 200%", Forms.Field<message>(p, "Message").labelMessage.Text);
            Forms.Field<CheckBox>(p, "checkBoxZoom").Checked = false;
            Assert.Equal(0.0, Num(p, "video-zoom"));

            // After the selections are cleared, the audio language reads fre.
            Forms.Click(p, "clearSelectionsToolStripMenuItem");
            Assert.Equal("fre", Prop(p, "alang"));

            // button1 toggles mute.
            Button(p, "button1");
            Assert.Equal("yes", Prop(p, "mute"));
            Button(p, "button1");
            Assert.Equal("no", Prop(p, "mute"));

            // Clip info and EXIF share the FormClipInfo window, so each is closed before the next
            // opens.
            Forms.Click(p, "clipInfoToolStripMenuItem");
            Assert.True(Forms.Pump(() => Forms.Open("FormClipInfo")?.Visible == true), "clip info not open");
            Assert.Contains("Duration: 00:00:02", Forms.Field<TextBox>(Forms.Open("FormClipInfo"), "textBoxInfo").Text);
            Forms.Open("FormClipInfo").Close();
            Forms.Click(p, "exifDataToolStripMenuItem");
            Assert.True(Forms.Pump(() => Forms.Open("FormClipInfo")?.Visible == true), "exif not open");
            Assert.Contains("FileName", Forms.Field<TextBox>(Forms.Open("FormClipInfo"), "textBoxInfo").Text);
            Forms.Open("FormClipInfo").Close();

            // The adjustments window applies its boxes as soon as they change, with no apply step.
            Forms.Click(p, "mPVManuaToolStripMenuItem");
            Assert.True(Forms.Pump(() => Forms.Open("adjustments")?.Visible == true), "adjustments not open");
            var adj = (adjustments)Forms.Open("adjustments");
            adj.textBoxSat.Text = "-100";
            adj.textBoxBright.Text = "20";
            adj.radioButton2.Checked = true;
            Assert.Equal(new[] { -100.0, 20 }, new[] { Num(p, "saturation"), Num(p, "brightness") });
            // radioButton2 selects limited output levels.
            Assert.Equal("limited", Prop(p, "video-output-levels"));
            // Ticking checkBoxSub opens the subtitles window.
            Forms.Field<CheckBox>(p, "checkBoxSub").Checked = true;
            Assert.True(Forms.Pump(() => Forms.Open("subtitles")?.Visible == true), "subtitles not open");
            Forms.Click(p, "toolStripMenuItem33");
            Assert.True(Forms.Pump(() => Forms.Open("FormEDL")?.Visible == true), "EDL not open");

            // toolStripMenuItem6 closes the Player itself.
            Forms.Click(p, "toolStripMenuItem6");
            Assert.True(Forms.Pump(() => Forms.Open("formPlayer") == null), "player not closed");
            Forms.CloseAll();
        }

        [Fact]
        public void PlayerAppliesSavedSettingsWhenAReadFailsDuringLoad()
        {
            // The load puts the trackbar at the old position at the new rate: 1.6 s at 50 fps is 80, past
            // the 25 fps clip's end at 50, which threw before the saved settings were applied.
            var p = PlayerWith(Clip("f1.mp4"), out var q);
            // Moves the old position to 1.6 s, so the next load has a far-out trackbar value to
            // restore.
            p.SetTime(1.6);
            Assert.True(Forms.Pump(() => Text(p, "label1").StartsWith("1.6")), "position not read");
            // This saturation change is the saved setting that must come back after the reload.
            Forms.Field<adjustments>(p, "adj").textBoxSat.Text = "-50";
            // Settings.Default is reached by reflection on the app's own assembly.
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(MainQ).Assembly.GetType("V6.Properties.Settings").GetProperty("Default").GetValue(null);
            // saveSettings 1 makes a load apply the kept settings; the finally block resets it to
            // 0 so no other test loads with it.
            settings["saveSettings"] = 1;
            try
            {
                Forms.Call(p, "formPlayer_DragDrop", p, Drop(Clip("f50.mp4", "testsrc=size=160x120:rate=50:duration=2")));
                // Saturation still at -50 shows the settings were applied even though the trackbar
                // step threw.
                Assert.Equal(-50.0, Num(p, "saturation"));
            }
            finally { settings["saveSettings"] = 0; }
            Forms.CloseAll();
        }

        [Fact]
        public void PlayerFollowsTheMouseOnlyWhileTheLeftButtonIsHeld()
        {
            var p = PlayerFromQueue(out var q);
            var pb = Forms.Field<PictureBox>(p, "pictureBox1");
            // The start location is kept to compare against after each move.
            var at = p.Location;
            // A right-button press followed by a move leaves the window where it was.
            Forms.Call(p, "pictureBox1_MouseDown", pb, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
            Forms.Call(p, "pictureBox1_MouseMove", pb, new MouseEventArgs(MouseButtons.None, 0, 50, 40, 0));
            Assert.Equal(at, p.Location);
            // With the left button held, the move from (10,10) to (50,40) shifts the window by
            // (40,30).
            Forms.Call(p, "pictureBox1_MouseDown", pb, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Forms.Call(p, "pictureBox1_MouseMove", pb, new MouseEventArgs(MouseButtons.Left, 0, 50, 40, 0));
            Assert.Equal(new System.Drawing.Point(at.X + 40, at.Y + 30), p.Location);
            Forms.CloseAll();
        }

        [Fact]
        public void PlayerTestPatternLoadsItsCalibrationClip()
        {
            // item is the menu entry, and name is the file it should open under calibration.
            string item = "toolStripMenuItem29", name = "Star-Chart";
            var p = PlayerFromQueue(out var q);
            // AppRoot is Application.StartupPath; under the test host that is the host's folder, so
            // it is pointed at the V6.exe copied here, beside which the build put the placeholders.
            string appRoot = Path.GetDirectoryName(typeof(MainQ).Assembly.Location);
            typeof(formPlayer).GetField("AppRoot", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(p, appRoot);
            Forms.Click(p, item);
            // The calibration placeholders are 64 pixels wide, which is how the wait tells that
            // the pattern loaded.
            Assert.True(Forms.Pump(() => Prop(p, "width") == "64"), "pattern " + name + " not open");
            // origFile is built with backslashes, while mpv's path property reports forward
            // slashes.
            Assert.Equal(appRoot + @"\calibration\" + name + ".mp4", p.origFile);
            Assert.Equal(appRoot + "/calibration/" + name + ".mp4", Prop(p, "path"));
            Forms.CloseAll();
        }

        [Fact]
        public void PlayerTimecodeCarriesOverAnHour()
        {
            // 4 fps over an hour keeps the clip small; frameRate is then taken as 25 for the maths.
            var p = PlayerWith(Clip("long.mp4", "color=gray:s=16x16:r=4:d=3663", "sine=d=3663"), out var q);
            // The 3663 s clip ends at 1 h, 1 min, 3 s.
            Assert.Equal("01:01:03:00", p.labelOutTC.Text);
            // doTimecode reads this public field, so setting it fixes the rate for the frame
            // maths.
            p.frameRate = 25;
            // 3661.5 s is 1 h, 1 min, 1.5 s; the half second at 25 fps is 12.5, kept as 12 frames.
            p.SetTime(3661.5);
            Assert.True(Forms.Pump(() => Math.Abs(Num(p, "time-pos") - 3661.5) < 0.01));
            // Called directly rather than waiting for a timer tick.
            p.doTimecode();
            Assert.Equal("01:01:01:12", Text(p, "labelCurrTime"));
            // The same parts are kept as zero-padded strings.
            Assert.Equal(new[] { "01", "01", "01", "12" }, new[] { p.hours, p.minutes, p.seconds, p.frames });
            Forms.CloseAll();
        }

        /// <summary>
        /// Durations are split, carried and wrapped: 75.50 s becomes 1:0:15 with .50 × 25 = 12
        /// frames. In 23:59:60.50, 60 s carries into the minute and 60 min into the hour, and 24 h
        /// wraps to 0. Also .96 × 25 = 24 frames. labelTime holds the unpadded parts and labelOutTC
        /// the padded ones.
        /// </summary>
        [Theory]
        [InlineData("00:01:05.50", 25, "0:1:5:12", "00:01:05:12")]
        [InlineData("00:59:75.50", 25, "1:0:15:12", "01:00:15:12")]
        [InlineData("23:59:60.50", 25, "0:0:0:12", "00:00:00:12")]
        [InlineData("10:10:10.96", 25, "10:10:10:24", "10:10:10:24")]
        public void CalcLastFrameCarries(string duration, double fps, string time, string outTC)
        {
            var p = PlayerFromQueue(out var q);
            p.frameRate = fps;
            // calcLastFrame reads the duration from labelDur, so the label is set in place of a
            // probe.
            Forms.Field<Label>(p, "labelDur").Text = duration;
            p.calcLastFrame();
            Assert.Equal(time, p.labelTime.Text);
            Assert.Equal(outTC, p.labelOutTC.Text);
            q.Close();
        }

        /// <summary>
        /// The slice is out minus in at 25 fps: 3725.5 − 10 = 3715.5 s is 1 h 1 min 55 s plus 12
        /// frames. 11000.2 s is 3 h 3 min 20 s plus 0.2 × 25 = 5 frames. An in mark after the out
        /// mark still gives the 1 s gap.
        /// </summary>
        [Theory]
        [InlineData("0", "59.5", "00:00:59:12")]
        [InlineData("10.0", "3725.5", "01:01:55:12")]
        [InlineData("0", "11000.2", "03:03:20:05")]
        [InlineData("1.5", "0.5", "00:00:01:00")]
        public void CalcSliceTimeCarries(string markIn, string markOut, string slice)
        {
            var p = PlayerFromQueue(out var q);
            p.frameRate = 25;
            // calcSliceTime reads both marks from these labels as text.
            p.labelMarkIn.Text = markIn;
            p.labelMarkOut.Text = markOut;
            // calcSliceTime is private, so it is called by name.
            Forms.Call(p, "calcSliceTime");
            Assert.Equal(slice, p.labelSliceTime.Text);
            q.Close();
        }
    }
}
