/*
 * Exercises the queue window's own features end to end by driving its handlers, menus and buttons,
 * then checks its labels, list, files on disk and mpv's properties. MakeClips builds five probe
 * clips once for the class, each covering one case: embedded timecode, no timecode with stereo,
 * interlaced, full range, and audio only. Modal dialogs and message boxes are answered ahead of
 * time through AnswerDialog and AnswerMessage, which must be armed before the click that opens
 * them. Each test opens a fresh queue, and Dispose closes every window afterwards. Tests that
 * change saved settings, the culture or the web proxy put them back in finally blocks.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace V6.Tests
{
    /// <summary>
    /// The queue window's own jobs: adding and probing clips, the list edits, playlists, S-EDL,
    /// batch rename, Play All / Next / Prev with the lock, clip info and EXIF, preferences kept
    /// in Settings, the update check, tray, collapse and exit.
    /// </summary>
    public class QueueTests : IDisposable
    {
        /// <summary>
        /// Reaches private and public instance members of the forms and of the WinForms dialogs.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The last queue opened, set by Open.
        /// </summary>
        MainQ queue;

        MainQ Open() => queue = Forms.OpenQueue();

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so every test ends
        /// with all windows closed.
        /// </summary>
        public void Dispose() => Forms.CloseAll();

        /// <summary>
        /// Static, so the clips are made once when the class is first used, in a new folder on each
        /// run.
        /// </summary>
        static readonly string Clips = MakeClips();

        static string MakeClips()
        {
            string dir = Path.Combine(Path.GetTempPath(), "v6queue" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // tc.mov is 2 s at 25 fps with an embedded 01:02:03:04 timecode.
            Ffmpeg("-f lavfi -i testsrc=d=2:s=320x180:r=25 -f lavfi -i sine=d=2 -shortest -timecode 01:02:03:04 -c:v libx264 -pix_fmt yuv420p", Path.Combine(dir, "tc.mov"));
            // notc.mp4 has no timecode, runs at 30 fps, and has two audio channels and 4:2:2
            // chroma.
            Ffmpeg("-f lavfi -i testsrc=d=1:s=160x90:r=30 -f lavfi -i sine=d=1 -ac 2 -shortest -c:v libx264 -pix_fmt yuv422p", Path.Combine(dir, "notc.mp4"));
            // inter.mov is interlaced MPEG-2, top field first, with no audio.
            Ffmpeg("-f lavfi -i testsrc=d=1:s=320x240:r=25 -c:v mpeg2video -flags +ildct+ilme -top 1 -pix_fmt yuv422p", Path.Combine(dir, "inter.mov"));
            // full.mp4 is full-range 4:4:4 with no audio.
            Ffmpeg("-f lavfi -i testsrc=d=1:s=160x90:r=25 -c:v libx264 -pix_fmt yuv444p -color_range pc", Path.Combine(dir, "full.mp4"));
            // audio.wav has no video at all.
            Ffmpeg("-f lavfi -i sine=d=1", Path.Combine(dir, "audio.wav"));
            return dir;
        }

        static void Ffmpeg(string args, string output)
        {
            // The output path is quoted so that a temp path with spaces still works.
            Forms.Run("ffmpeg", "-v error " + args + " -y \"" + output + "\"");
        }

        static string Clip(string name) => Path.Combine(Clips, name);

        /// <summary>
        /// Reads a private field declared on the given type, which may be a base class of the
        /// object.
        /// </summary>
        static T Get<T>(Type type, object o, string name) => (T)type.GetField(name, Any).GetValue(o);

        /// <summary>
        /// Calls the named handler with a null sender and EventArgs.Empty.
        /// </summary>
        static void Invoke(Type type, object o, string name) => type.GetMethod(name, Any).Invoke(o, new object[] { null, EventArgs.Empty });

        static string Text(MainQ q, string label) => Forms.Field<Label>(q, label).Text;

        static void Drop(MainQ q, string handler, params string[] files)
        {
            // The handler only needs the FileDrop data, with the list as sender.
            var data = new DataObject(DataFormats.FileDrop, files);
            Forms.Call(q, handler, q.listView1, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            // The condition never holds, so this only gives the form's probe the given time to
            // finish.
            Forms.Pump(() => false, 200);
        }

        /// <summary>Answers the next file or folder dialog with path, as its OK/Open/Save button does.</summary>
        static void AnswerDialog(string path) => Forms.OnModal("DialogForm", f =>
        {
            // The dialog form's owner field holds the dialog object, which tells folder pickers
            // apart from file dialogs.
            object dialog = f.GetType().GetField("owner", Any).GetValue(f);
            if (dialog is FolderBrowserDialog fb)
            {
                // The path goes into the dialog's own state before OK, so the calling code reads
                // it as if the user had chosen it.
                fb.SelectedPath = path;
                Invoke(typeof(FolderBrowserDialog), fb, "OnClickOKButton");
                return;
            }
            // File dialogs take the path through their name box, then through the Open/Save
            // handler.
            Get<ComboBox>(typeof(FileDialog), dialog, "fileNameComboBox").Text = path;
            Invoke(typeof(FileDialog), dialog, "OnClickOpenSaveButton");
        });

        /// <summary>Closes the next MessageBox and hands back its text.</summary>
        static Func<string> AnswerMessage()
        {
            // Set only when the box appears, so the returned function gives null if no box was
            // shown.
            string text = null;
            // The text is read before the box is closed.
            Forms.OnModal("MessageBox", f => { text = (string)f.GetType().GetField("msgbox_text", Any).GetValue(f); f.Close(); });
            return () => text;
        }

        /// <summary>
        /// Item texts only, which are the first column.
        /// </summary>
        static string[] Items(MainQ q) => q.listView1.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        [Fact]
        public void AddFilesProbesTheFirstClipOntoTheLabels()
        {
            var q = Open();
            // Armed before the menu click, because the dialog is modal and the click does not
            // return until it closes.
            AnswerDialog(Clip("tc.mov"));
            Forms.Click(q, "toolStripMenuItem2");

            Assert.Equal(new[] { Clip("tc.mov") }, Items(q));
            Assert.Equal("1", Text(q, "label1NumClips"));
            Assert.Equal("320x180", q.labelRez1.Text);
            Assert.Equal("25", Text(q, "labelFPS1"));
            // Labels come from the first clip: 2 s at 25 fps gives 50 frames, with one audio
            // channel and the 16-235 range.
            Assert.Equal("00:00:02.00", Text(q, "labelDur"));
            Assert.Equal("50", Text(q, "labelNumFrames"));
            Assert.Equal("1", Text(q, "labelChannels"));
            Assert.Equal("16-235", Text(q, "labelLumaRange"));
            // Without a change to TCMode, the embedded timecode is shown.
            Assert.Equal("01:02:03:04", q.labelTC.Text);

            // A second pick replaces the list under the one header.
            AnswerDialog(Clip("notc.mp4"));
            Forms.Click(q, "toolStripMenuItem2");
            Assert.Equal(new[] { Clip("notc.mp4") }, Items(q));
            // The list keeps its single Media Pool column.
            Assert.Equal(new[] { "Media Pool" }, q.listView1.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray());
        }

        [Theory]
        [InlineData("listView1_DragDrop")]
        [InlineData("pictureBox1_DragDrop")]
        public void DropsAddMediaFilesOnly(string handler)
        {
            // A text file in the drop is skipped, and the rest keep their order.
            string text = Path.Combine(Clips, "notes.txt");
            File.WriteAllText(text, "not media");
            var q = Open();
            Drop(q, handler, Clip("tc.mov"), text, Clip("audio.wav"));

            Assert.Equal(new[] { Clip("tc.mov"), Clip("audio.wav") }, Items(q));
            Assert.Equal("2", Text(q, "label1NumClips"));
            // pictureBox1 is hidden once the list has clips.
            Assert.False(Forms.Field<PictureBox>(q, "pictureBox1").Visible);
            Assert.Equal("320x180", q.labelRez1.Text);
        }

        /// <summary>
        /// Each row pairs one clip with one TCMode. Mode 1 reads the embedded timecode and shows
        /// zeros when there is none, mode 3 gives zeros even for tc.mov, and mode 0 uses the file's
        /// last write time with frame 00. A bar stands for a value the clip lacks, such as
        /// resolution for audio.wav or channels for clips without audio. audio.wav's frame rate
        /// reads 24.
        /// </summary>
        [Theory]
        [InlineData("tc.mov", 1, "320x180", "25", "1", "4:2:0 source", "16-235", 0, "01:02:03:04")]
        [InlineData("tc.mov", 3, "320x180", "25", "1", "4:2:0 source", "16-235", 0, "00:00:00:00")]
        [InlineData("notc.mp4", 1, "160x90", "30", "2", "4:2:2 source", "16-235", 0, "00:00:00:00")]
        [InlineData("notc.mp4", 0, "160x90", "30", "2", "4:2:2 source", "16-235", 0, "file time")]
        [InlineData("inter.mov", 1, "320x240", "25", "|", "4:2:2 source", "16-235", 1, "00:00:00:00")]
        [InlineData("full.mp4", 1, "160x90", "25", "|", "4:4:4 source", "0-255", 0, "00:00:00:00")]
        [InlineData("audio.wav", 1, "|", "24", "1", "4:2:0 source", "16-235", 0, "00:00:00:00")]
        public void ProbeReadsTheClipAndTimecodeByMode(string clip, int tcMode, string rez, string fps, string channels,
            string chroma, string luma, int interlaced, string tc)
        {
            var q = Open();
            // TCMode is set before the drop so the probe uses it.
            q.TCMode = tcMode;
            Drop(q, "listView1_DragDrop", Clip(clip));

            Assert.Equal(rez, q.labelRez1.Text);
            Assert.Equal(fps, Text(q, "labelFPS1"));
            Assert.Equal(channels, Text(q, "labelChannels"));
            Assert.Equal(chroma, Text(q, "label422"));
            Assert.Equal(luma, Text(q, "labelLumaRange"));
            Assert.Equal(interlaced, q.interlaced);
            // The interlace marker shows only for interlaced clips.
            Assert.Equal(interlaced == 1, q.labelI.Visible);
            // labelMOP shows only for the audio-only clip.
            Assert.Equal(clip == "audio.wav", Forms.Field<Label>(q, "labelMOP").Visible);
            // The expected value is built the same way at test time, because the file was written
            // when the class first ran.
            if (tc == "file time") tc = File.GetLastWriteTime(Clip(clip)).ToString("HH:mm:ss") + ":00";
            Assert.Equal(tc, q.labelTC.Text);
        }

        [Fact]
        public void RemoveSelectedAndClearListRespectTheLock()
        {
            var q = Open();
            Drop(q, "listView1_DragDrop", Clip("tc.mov"), Clip("notc.mp4"), Clip("inter.mov"));
            // Selecting the middle item probes it, so its resolution shows.
            q.listView1.Items[1].Selected = true;
            Forms.Pump(() => false, 200);
            Assert.Equal("160x90", q.labelRez1.Text);

            // Removing updates the count as well as the list.
            Forms.Click(q, "removeSelectedFromListToolStripMenuItem");
            Assert.Equal(new[] { Clip("tc.mov"), Clip("inter.mov") }, Items(q));
            Assert.Equal("2", Text(q, "label1NumClips"));

            // With the lock on, Clear List leaves both items.
            q.checkBoxLock.Checked = true;
            Forms.Click(q, "clearListToolStripMenuItem");
            Assert.Equal(2, q.listView1.Items.Count);
            q.checkBoxLock.Checked = false;
            Forms.Click(q, "clearListToolStripMenuItem");
            Assert.Empty(q.listView1.Items);
        }

        [Fact]
        public void SavedPlaylistLoadsBackWithoutMissingFiles()
        {
            // A unique name keeps a run from reading a list left by an earlier one.
            string list = Path.Combine(Clips, "saved" + Guid.NewGuid().ToString("N") + ".play");
            var q = Open();
            Drop(q, "listView1_DragDrop", Clip("tc.mov"), Clip("notc.mp4"));
            AnswerDialog(list);
            Forms.Click(q, "toolStripMenuItem83");
            // Each saved line is a path followed by a comma.
            Assert.Equal(new[] { Clip("tc.mov") + ",", Clip("notc.mp4") + "," }, File.ReadAllLines(list));

            // An entry for a file that does not exist is added by hand, so the load must drop it.
            File.AppendAllText(list, Path.Combine(Clips, "gone.mov") + "," + Environment.NewLine);
            Forms.Click(q, "clearListToolStripMenuItem");
            AnswerDialog(list);
            Forms.Click(q, "toolStripMenuItem3");
            // Only existing files load, and the first one is probed.
            Assert.Equal(new[] { Clip("tc.mov"), Clip("notc.mp4") }, Items(q));
            Assert.Equal("2", Text(q, "label1NumClips"));
            Assert.Equal("320x180", q.labelRez1.Text);
        }

        [Fact]
        public void ImportSedlListsClipsWithTheirMarks()
        {
            string sedl = Path.Combine(Clips, "cut.sedl");
            // Each line is path, in mark, out mark; the blank line is skipped, giving two items.
            File.WriteAllLines(sedl, new[] { Clip("tc.mov") + ",00:00:00.20,00:00:01.50", "", Clip("notc.mp4") + ",00:00:00.00,00:00:00.80" });
            var q = Open();
            AnswerDialog(sedl);
            Forms.Click(q, "importSEDLToolStripMenuItem");

            // isEDL is 1 while an S-EDL is listed, and the columns switch to clip, in and out.
            Assert.Equal(1, q.isEDL);
            Assert.Equal(new[] { "Media Clip", "In Mark", "Out Mark" }, q.listView1.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray());
            Assert.Equal(new[] { Clip("tc.mov"), "00:00:00.20", "00:00:01.50" }, q.listView1.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
            Assert.Equal(new[] { Clip("notc.mp4"), "00:00:00.00", "00:00:00.80" }, q.listView1.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
            Assert.Equal("2", Text(q, "label1NumClips"));

            // A playlist loaded next replaces the S-EDL list.
            string list = Path.Combine(Clips, "after.play");
            // Playlist lines carry the trailing comma that the save writes.
            File.WriteAllText(list, Clip("inter.mov") + "," + Environment.NewLine);
            AnswerDialog(list);
            Forms.Click(q, "toolStripMenuItem3");
            Assert.Equal(0, q.isEDL);
            Assert.Equal(new[] { Clip("inter.mov") }, Items(q));
        }

        /// <summary>
        /// The stamp comes from the write time set below, its parts joined by underscores unless
        /// toolStripMenuItem8 picks the unjoined pattern. Reseq counts from the start number 7 in
        /// list order. Drop removes the old name, leaving prefix, stamp and count run together.
        /// </summary>
        [Theory]
        [InlineData(true, false, false, false, null, "P_a.mov", "P_b.mov")]
        [InlineData(false, true, false, false, null, "24_3_5_14_7_9-a.mov", "24_3_5_14_7_9-b.mov")]
        [InlineData(false, true, false, false, "toolStripMenuItem8", "24351479-a.mov", "24351479-b.mov")]
        [InlineData(false, false, true, false, null, "7-a.mov", "8-b.mov")]
        [InlineData(false, false, true, true, null, "7.mov", "8.mov")]
        [InlineData(true, true, true, true, null, "P_24_3_5_14_7_97.mov", "P_24_3_5_14_7_98.mov")]
        public void RenameBuildsNamesFromTheChosenParts(bool prefix, bool stamp, bool reseq, bool drop, string pattern, string first, string second)
        {
            string dir = Path.Combine(Clips, "rename" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string n in new[] { "a.mov", "b.mov" })
            {
                File.Copy(Clip("tc.mov"), Path.Combine(dir, n));
                // Both files get the same write time, so the stamp part is the same for each.
                File.SetLastWriteTime(Path.Combine(dir, n), new DateTime(2024, 3, 5, 14, 7, 9));
            }
            var q = Open();
            Drop(q, "listView1_DragDrop", Path.Combine(dir, "a.mov"), Path.Combine(dir, "b.mov"));
            // toolStripMenuItem9 shows the rename panel.
            Forms.Click(q, "toolStripMenuItem9");
            Assert.True(Forms.Field<Panel>(q, "panelReName").Visible);
            if (pattern != null) Forms.Click(q, pattern);
            Forms.Field<CheckBox>(q, "checkBoxRename").Checked = prefix;
            // The prefix text is always filled in; only checkBoxRename decides whether it is used.
            Forms.Field<TextBox>(q, "textBoxPrefix").Text = "P_";
            Forms.Field<CheckBox>(q, "checkBoxTimeStamp").Checked = stamp;
            Forms.Field<CheckBox>(q, "checkBoxReSeq").Checked = reseq;
            Forms.Field<TextBox>(q, "textBoxSimple").Text = "7";
            Forms.Field<CheckBox>(q, "checkBoxDrop").Checked = drop;
            // The checks and the renaming happen on buttonYes after button1, as the refusal test
            // shows by arming its message box between the two.
            Forms.Field<Button>(q, "button1").PerformClick();
            Forms.Field<Button>(q, "buttonYes").PerformClick();

            // Sorting by length, then by name, makes the order independent of how the folder lists
            // its files.
            Assert.Equal(new[] { first, second }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n.Length).ThenBy(n => n).ToArray());
            // The list entries now point at the new paths.
            Assert.True(File.Exists(q.listView1.Items[0].Text) && File.Exists(q.listView1.Items[1].Text));
            q.listView1.Items[0].Selected = true;
            // The renamed file still plays.
            Assert.True(Forms.Pump(() => PlaybackTests.Prop(q, "width") == "320"), "renamed clip not loaded");
        }

        /// <summary>
        /// Choosing no part, dropping the name with nothing left to make names unique, and giving a
        /// start number that is not whole are each refused with a message.
        /// </summary>
        [Theory]
        [InlineData(false, false, false, "1", "Please select at least one check box to continue...")]
        [InlineData(true, false, true, "1", "Please select timestamp or simple reseq, or uncheck drop filename to continue...")]
        [InlineData(false, true, false, "x", "Please enter a whole number to start the sequence...")]
        public void RenameRefusesChoicesThatKeepOrCollideNames(bool prefix, bool reseq, bool drop, string start, string message)
        {
            var q = Open();
            Drop(q, "listView1_DragDrop", Clip("tc.mov"));
            Forms.Click(q, "toolStripMenuItem9");
            Forms.Field<CheckBox>(q, "checkBoxRename").Checked = prefix;
            Forms.Field<CheckBox>(q, "checkBoxReSeq").Checked = reseq;
            Forms.Field<TextBox>(q, "textBoxSimple").Text = start;
            Forms.Field<CheckBox>(q, "checkBoxDrop").Checked = drop;
            Forms.Field<Button>(q, "button1").PerformClick();
            // Armed between the two clicks because the message comes from buttonYes.
            var shown = AnswerMessage();
            Forms.Field<Button>(q, "buttonYes").PerformClick();

            Assert.Equal(message, shown());
            // The refused rename leaves the shared clip in place.
            Assert.True(File.Exists(Clip("tc.mov")));
        }

        [Fact]
        public void PlayAllLocksTheListAndNextPrevStepThroughIt()
        {
            var q = Open();
            Drop(q, "listView1_DragDrop", Clip("tc.mov"), Clip("notc.mp4"), Clip("inter.mov"));
            var buttonPlayAll = Forms.Field<Button>(q, "buttonPlayAll");
            buttonPlayAll.PerformClick();
            // Play All sets the lock and starts at the first clip; index counts clips started, so
            // 1 means the first.
            Assert.True(q.checkBoxLock.Checked);
            Assert.True(Forms.Pump(() => q.index == 1), "first clip not started");
            // DarkOrange marks the playing item.
            Assert.Equal(Color.DarkOrange, q.listView1.Items[0].ForeColor);
            Assert.Equal("320x180", q.labelRez1.Text);

            // Locked: list edits and the converter are refused.
            Forms.Click(q, "clearListToolStripMenuItem");
            // toolStripMenuItem5 opens the converter when the list is unlocked.
            Forms.Click(q, "toolStripMenuItem5");
            Assert.Equal(3, q.listView1.Items.Count);
            Assert.Null(Forms.Open("Converter"));
            // The same button toggles its text between 4 and ;.
            buttonPlayAll.PerformClick();
            Assert.Equal("4", buttonPlayAll.Text);
            buttonPlayAll.PerformClick();
            Assert.Equal(";", buttonPlayAll.Text);

            // Next loads the second clip, and its resolution shows it was probed.
            Forms.Field<Button>(q, "buttonNext").PerformClick();
            Assert.Equal("160x90", q.labelRez1.Text);
            Assert.Equal(Color.DarkOrange, q.listView1.Items[1].ForeColor);
            Forms.Field<Button>(q, "buttonPrev").PerformClick();
            Assert.Equal("320x180", q.labelRez1.Text);
            Assert.Equal(Color.DarkOrange, q.listView1.Items[0].ForeColor);
            // Prev at the first clip changes nothing, and Next goes on from the clip Prev chose.
            Forms.Field<Button>(q, "buttonPrev").PerformClick();
            Forms.Field<Button>(q, "buttonNext").PerformClick();
            Assert.Equal("160x90", q.labelRez1.Text);
        }

        [Fact]
        public void TrackbarDragSeeksWhereTheDecimalSeparatorIsAComma()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var q = Open();
                Drop(q, "listView1_DragDrop", Clip("tc.mov"));
                Assert.True(Forms.Pump(() => PlaybackTests.Prop(q, "width") == "320"), "clip not loaded");
                Forms.Call(q, "trackBar1_MouseDown", q.trackBar1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // Value 30 at 25 fps is 1.2 s; mpv reports the position with a dot whatever the
                // culture, so this passes only if the seek reached 1.2 s.
                q.trackBar1.Value = 30;
                Assert.True(Forms.Pump(() => PlaybackTests.Prop(q, "time-pos")?.StartsWith("1.2") == true), "no seek to 1.2 s");
            }
            finally
            {
                // Restored so later tests on this thread keep their culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ThumbnailComesFromTheGivenFileThroughTheGivenTool()
        {
            string image = Path.Combine(Clips, "thumb.png");
            // A one-frame 64×48 PNG.
            Ffmpeg("-f lavfi -i testsrc=s=64x48 -frames:v 1", image);
            // Stands in for the raw decoder: writes the file it is given to stdout.
            string tool = Path.Combine(Clips, "thumbtool");
            // The script prints its eighth argument, so GetThumbData must pass the image path in
            // that position.
            File.WriteAllText(tool, "#!/bin/sh\nexec cat \"$8\"\n");
            // The script needs the execute bit to be started as a tool.
            Forms.Run("chmod", "+x \"" + tool + "\"");
            var q = Open();
            Stream tiff = q.GetThumbData(image, tool);
            // II* is the little-endian TIFF signature; the tool printed PNG bytes, so GetThumbData
            // converts what it reads.
            Assert.Equal("II*", Encoding.ASCII.GetString(new BinaryReader(tiff).ReadBytes(3)));
            // Rewound so Image.FromStream reads from the start.
            tiff.Position = 0;
            using (Image thumb = Image.FromStream(tiff))
                Assert.Equal(new Size(64, 48), thumb.Size);
        }

        [Theory]
        [InlineData("viewClipInfoToolStripMenuItem", "Complete name")]
        [InlineData("eXIFDataToolStripMenuItem", "FileName")]
        public void ClipInfoAndExifShowTheToolsText(string item, string expected)
        {
            var q = Open();
            Drop(q, "listView1_DragDrop", Clip("tc.mov"));
            Forms.Click(q, item);
            var info = Forms.Open("FormClipInfo");
            Assert.NotNull(info);
            // The window title is the clip's file name, and the text names the clip too.
            Assert.Equal("tc.mov", info.Text);
            string text = Forms.Field<TextBox>(info, "textBoxInfo").Text;
            Assert.Contains(expected, text);
            Assert.Contains("tc.mov", text);
        }

        [Fact]
        public void PreferencesAndWindowPlaceSurviveARestart()
        {
            // Settings.Default is found by reflection on the app assembly.
            var settings = (ApplicationSettingsBase)typeof(MainQ).Assembly.GetType("V6.Properties.Settings").GetProperty("Default").GetValue(null);
            string logDir = Path.Combine(Clips, "logs" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(logDir);
            var q = Open();
            Point place = q.Location;
            Size size = q.Size;
            Forms.Click(q, "preferencesToolStripMenuItem");
            // The prefs window is opened by the menu item and found by name.
            var prefs = (UIprefs)Forms.Open("UIPrefs");
            Assert.True(prefs.Visible);
            prefs.checkBoxOverwrite.Checked = true;
            prefs.checkBoxSRT.Checked = true;
            prefs.textBoxCopyright.Text = "(c) Queue Test";
            // The log folder is picked through a folder dialog that a mouse-up on the box opens.
            AnswerDialog(logDir);
            Forms.Call(prefs, "textBoxLogDir_MouseUp", prefs.textBoxLogDir, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(logDir, prefs.textBoxLogDir.Text);
            // The choice is copied straight to the queue's logFileDir.
            Assert.Equal(logDir, q.logFileDir);
            q.Location = new Point(40, 30);
            q.Size = new Size(900, 500);
            // Closing saves the preferences and the window's place and size.
            q.Close();

            // Reload rereads the saved values, so the new window starts from what was written.
            settings.Reload();
            var again = Open();
            // The reopened queue's prefs object carries the restored values.
            var kept = Forms.Field<UIprefs>(again, "prefs");
            try
            {
                Assert.True(kept.checkBoxOverwrite.Checked);
                Assert.True(kept.checkBoxSRT.Checked);
                Assert.Equal("(c) Queue Test", kept.textBoxCopyright.Text);
                Assert.Equal(logDir, kept.textBoxLogDir.Text);
                Assert.Equal(new Point(40, 30), again.Location);
                Assert.Equal(new Size(900, 500), again.Size);
            }
            finally
            {
                // Put back on the reopened window, so that what it saves on close is the starting
                // state.
                kept.checkBoxOverwrite.Checked = false;
                kept.checkBoxSRT.Checked = false;
                kept.textBoxCopyright.Text = "";
                again.logFileDir = "";
                again.Location = place;
                again.Size = size;
            }
        }

        [Theory]
        [InlineData("6.3.00", "New major update version 6.3.00 available!", true)]
        [InlineData("6.2.31", "New maintenance update version 6.2.31 available!", true)]
        [InlineData("6.2.30", "Software version is up-to-date!", false)]
        [InlineData(null, "No internet connection available", false)]
        public void CheckForUpdatesAnswersFromTheVersionServer(string served, string shown, bool download)
        {
            // Port 0 lets the system pick a free port.
            var server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            int port = ((IPEndPoint)server.LocalEndpoint).Port;
            string request = null;
            // The listener acts as the proxy: it takes one request and answers with a bare
            // HTTP/1.0 response whose body is the served version.
            var answer = new Thread(() =>
            {
                try
                {
                    using (var client = server.AcceptTcpClient())
                    using (var s = client.GetStream())
                    {
                        var buf = new byte[4096];
                        var got = new StringBuilder();
                        while (!got.ToString().Contains("\r\n\r\n")) got.Append(Encoding.ASCII.GetString(buf, 0, s.Read(buf, 0, buf.Length)));
                        request = got.ToString();
                        byte[] body = Encoding.ASCII.GetBytes(served + "\r\n");
                        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + body.Length + "\r\n\r\n");
                        s.Write(head, 0, head.Length);
                        s.Write(body, 0, body.Length);
                    }
                }
                catch (SocketException) { }
            }) { IsBackground = true };
            // With no version to serve, the listener is stopped before any request, so the
            // connection fails.
            if (served == null) server.Stop();
            else answer.Start();

            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // The app's web requests go through the local listener as their proxy.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            var q = Open();
            try
            {
                if (served == null)
                {
                    var message = AnswerMessage();
                    // The message box is armed first because the failure is reported modally.
                    Forms.Click(q, "toolStripMenuItem39");
                    Assert.Equal(shown, message());
                    // No update window opens when the check fails.
                    Assert.Null(Forms.Open("update"));
                }
                else
                {
                    Forms.Click(q, "toolStripMenuItem39");
                    // Through a proxy, the request line carries the full URL the app asks for.
                    Assert.StartsWith("GET http://updates.example/currVersion/V6-CurrVer.txt ", request);
                    var up = (update)Forms.Open("update");
                    Assert.Equal(shown, up.labelUpdate.Text);
                    // Download is enabled only when an update is offered, and the close button's
                    // text follows that.
                    Assert.Equal(download, up.buttonDL.Enabled);
                    Assert.Equal(download ? "Maybe Later" : "Okay", up.button9.Text);
                    up.button9.PerformClick();
                    // button9 closes the update window.
                    Assert.True(Forms.Pump(() => Forms.Open("update") == null), "update dialog still open");
                }
            }
            finally
            {
                // Restored so other tests make direct requests again.
                WebRequest.DefaultWebProxy = proxy;
                server.Stop();
            }
        }

        [Fact]
        public void TrayHideRestoreCollapseAndExit()
        {
            var q = Open();
            // label21 hides the queue to the tray icon.
            Forms.Call(q, "label21_Click", q, EventArgs.Empty);
            Assert.False(q.Visible);
            Assert.True(q.notifyIconQ.Visible);
            // Double-clicking the icon brings the window back and hides the icon.
            Forms.Call(q, "notifyIconQ_DoubleClick", q.notifyIconQ, EventArgs.Empty);
            Assert.True(q.Visible);
            Assert.False(q.notifyIconQ.Visible);

            // label64 toggles between a collapsed height of 20 and the full 318.
            Forms.Call(q, "label64_Click", q, EventArgs.Empty);
            Assert.Equal(20, q.Height);
            Forms.Call(q, "label64_Click", q, EventArgs.Empty);
            Assert.Equal(318, q.Height);

            // aboutHDAWUToolStripMenuItem is the Exit item.
            Forms.Click(q, "aboutHDAWUToolStripMenuItem");
            // Either disposed or hidden counts as closed.
            Assert.True(q.IsDisposed || !q.Visible, "queue still open after Exit");
            // Exit also posts the quit message, which ends the next modal loop: a throwaway one takes it.
            var drain = new Form { ShowInTaskbar = false };
            // The timer closes the throwaway form anyway, so the test cannot hang if no quit
            // message arrives.
            var shut = new System.Windows.Forms.Timer { Interval = 500 };
            shut.Tick += (s, e) => { shut.Stop(); drain.Close(); };
            shut.Start();
            drain.ShowDialog();
            shut.Dispose();
            drain.Dispose();
        }
    }
}
