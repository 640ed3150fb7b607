using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace V6.Tests
{
    /// <summary>
    /// The Converter as a user drives it: clips dropped on the queue, the Converter opened from
    /// the queue's menu, choices made through its menu items, Render New Video, outputs read back
    /// with ffprobe.
    /// </summary>
    public class ConverterTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "conv-" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public ConverterTests()
        {
            Directory.CreateDirectory(dir);
            // The Windows font folder and font registry stand-in (burn-in, subtitles).
            if (!File.Exists("/Windows/Fonts/arial.ttf")) Forms.Run("winfonts", "");
        }

        MainQ queue;

        public void Dispose()
        {
            Forms.CloseAll();
            try { Directory.Delete(dir, true); } catch { }
        }

        /// <summary>A 1 s 160x120 25 fps clip with a stereo sine track.</summary>
        string Clip(string name, string extra = "")
        {
            string f = Path.Combine(dir, name);
            Forms.Run("ffmpeg", "-v error -f lavfi -i testsrc=size=160x120:rate=25:duration=1 -f lavfi -i sine=duration=1 -ac 2 " + extra + " -pix_fmt yuv420p -y \"" + f + "\"");
            return f;
        }

        static string Probe(string file, string entries, string stream = "v:0") =>
            Forms.Run("ffprobe", "-v error -select_streams " + stream + " -show_entries " + entries + " -of default=nw=1:nk=1 \"" + file + "\"").Trim();

        /// <summary>Queue holding the clips, Converter opened from its menu, output folder set.</summary>
        (MainQ, Converter) Open(params string[] clips)
        {
            var (q, c) = Forms.OpenConverter(dir, clips);
            queue = q;
            Assert.Equal(dir, c.textBoxRootDir.Text);
            Assert.Equal(dir, Forms.Field<string>(c, "rootDir"));
            return (q, c);
        }

        /// <summary>Renders the queue and returns the folder the clips went to.</summary>
        static string Render(Converter c)
        {
            // The worker reports back on the WinForms context, as in the program's message loop.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Forms.Call(c, "buttonConvert_Click", c, EventArgs.Empty);
            var bw = Forms.Field<System.ComponentModel.BackgroundWorker>(c, "bwConvert");
            Assert.True(Forms.Pump(() => !bw.IsBusy && Forms.Field<Label>(c, "labelLog").Text == "Done!", 60000),
                "render did not finish: " + Forms.Field<Label>(c, "labelLog").Text + " | " + Forms.Field<string>(c, "argz") + " | " + string.Join(",", Directory.GetFileSystemEntries(c.textBoxRootDir.Text)));
            return Forms.Field<string>(c, "renderDir").Replace('\\', '/');
        }

        static string Label(Converter c, string name) => Forms.Field<Label>(c, name).Text;

        [Fact]
        public void RendersTheQueueWithH264ProgressAndLog()
        {
            var (q, c) = Open(Clip("a.mov"), Clip("b.mov"));
            Forms.Click(c, "highToolStripMenuItem");
            Forms.Field<RadioButton>(c, "radioButton9").Checked = true; // MOV container
            Assert.Equal("H.264", Label(c, "labelCodec"));
            string outDir = Render(c);
            foreach (string n in new[] { "a", "b" })
            {
                string o = Path.Combine(outDir, n + ".mov");
                Assert.True(File.Exists(o), o);
                Assert.Equal("h264\nHigh", Probe(o, "stream=codec_name,profile").Replace("\r", ""));
            }
            Assert.Equal("25", Forms.Field<string>(c, "thisFrame"));
            Assert.NotNull(Forms.Field<PictureBox>(c, "pictureBoxThumb").Image);
            Assert.EndsWith("G Free", Label(c, "labelSpace"));
            string log = Path.Combine(Forms.Field<string>(c, "logFileDir"), Forms.Field<string>(c, "logFileName"));
            Assert.Contains("frame=", File.ReadAllText(log));
        }

        /// <summary>A second render into the same folder asks before overwriting, whether or not Preferences
        /// was opened; No ends the batch.</summary>
        [Theory]
        [InlineData(true, true)]
        [InlineData(false, false)]
        public void OverwriteIsAskedUnlessPreferencesAllowIt(bool overwrite, bool rendered)
        {
            var (q, c) = Open(Clip("a.mov"));
            q.prefs.checkBoxOverwrite.Checked = false;    // as loaded from a saved "off"; the window stays unopened
            if (overwrite)
            {
                Forms.Click(q, "preferencesToolStripMenuItem");
                ((UIprefs)Forms.Open("UIPrefs")).checkBoxOverwrite.Checked = true;
            }
            string o = Path.Combine(Render(c), "a.mp4");
            File.WriteAllText(o, "old");
            bool asked = false;
            if (!overwrite) Forms.OnModal("MessageBox", f => { asked = true; f.DialogResult = DialogResult.No; });
            Render(c);
            Assert.Equal(!overwrite, asked);
            Assert.Equal(rendered, new FileInfo(o).Length > 3);
        }

        /// <summary>getArgz joins the chosen filters in its fixed order into one quoted -vf.</summary>
        [Fact]
        public void FilterChainKeepsItsOrderAndQuoting()
        {
            var (q, c) = Open(Clip("a.mov"));
            string luts = Directory.CreateDirectory(Forms.Field<string>(c, "AppDir").Replace('\\', '/') + "/Dali/Convert/LUTs").FullName;
            File.WriteAllText(luts + "/t.cube", "LUT_3D_SIZE 2\n");
            Forms.Field<Label>(c, "labelLUT").Text = "t.cube";
            typeof(Converter).GetField("lutName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(c, luts + "/t.cube");
            Forms.Click(c, "toolStripMenuItem19");            // aspect 2.35:1
            Forms.Click(c, "scale720x480ToolStripMenuItem");
            Forms.Field<CheckBox>(c, "checkBoxBurn").Checked = true;
            Forms.Field<TextBox>(c, "textBoxBlur").Text = "-2.5";
            Forms.Field<CheckBox>(c, "checkBox709").Checked = true;
            Forms.Click(c, "toolStripMenuItem104");           // 2x speed
            Forms.Call(c, "getArgz");
            string argz = Forms.Field<string>(c, "argz");
            Assert.Contains(" -vf \"lut3d=file='" + luts + "/t.cube',setdar=dar='2.35/1',scale=720:480," +
                "drawtext=fontfile='/Windows/Fonts/arial.ttf':timecode='00\\:00\\:00\\:00':rate=25:x=(w-tw)/2:y=h-(2*lh):fontcolor=white:fontsize=24 ," +
                "gblur=sigma=2.5,scale=in_range=full:out_range=mpeg,setpts=(1/2)*PTS\"", argz);
            Assert.Contains(" -r 60 ", argz);
            Assert.Contains(" -an ", argz);
        }

        /// <summary>An audio-only source rendered as Audio Only takes its extension from the audio choice,
        /// and FPS Controlled speed without PTS audio drops the sound.</summary>
        [Theory]
        [InlineData("toolStripMenuItem96", ".mp3")]
        [InlineData("toolStripMenuItem44", ".wav")]
        public void AudioOnlySourcesTakeTheAudioExtension(string audioItem, string ext)
        {
            var (q, c) = Open(Clip("a.mov"));
            Forms.Click(c, "audioOnlyToolStripMenuItem");
            Forms.Click(c, audioItem);
            q.labelNumFrames.Text = "0";                      // what the probe shows for a sound file
            Forms.Call(c, "getArgz");
            Assert.Equal(ext, Forms.Field<string>(c, "movie"));
            Assert.Contains(" -vn ", Forms.Field<string>(c, "argz"));
            Assert.Contains(" -an ", Forms.Field<string>(c, "argz"));
        }

        /// <summary>Each filter chosen through its menus (items joined by '+') reaches ffmpeg and shows in the output.</summary>
        [Theory]
        [InlineData("toolStripMenuItem13", "stream=display_aspect_ratio", "4:3")]                     // aspect 4:3
        [InlineData("toolStripMenuItem98", "format=duration", "1.25")]                                // 4/5 speed
        [InlineData("fps+toolStripMenuItem100", "format=duration", "2.08")]                           // Set FPS 24, then 1/2 speed
        [InlineData("toolStripMenuItem48+dCI2KToolStripMenuItem", "stream=width,height", "1920\n1080")] // crop 2.35:1, DCI 2K
        public void FiltersChosenInTheMenusShowInTheOutput(string items, string entries, string expected)
        {
            var (q, c) = Open(Clip("a.mov"));
            foreach (string item in items.Split('+'))
                if (item == "fps") { Forms.Field<CheckBox>(c, "checkBoxFPS").Checked = true; Forms.Field<TextBox>(c, "textBoxSpeed").Text = "24"; }
                else Forms.Click(c, item);
            string o = Path.Combine(Render(c), "a.mp4");
            string got = Probe(o, entries).Replace("\r", "");
            if (entries == "format=duration") Assert.InRange(double.Parse(got, System.Globalization.CultureInfo.InvariantCulture), double.Parse(expected, System.Globalization.CultureInfo.InvariantCulture) - 0.1, double.Parse(expected, System.Globalization.CultureInfo.InvariantCulture) + 0.1);
            else Assert.Equal(expected, got);
        }

        /// <summary>DNxHD 4:2:2 with the 16x9 crop leaves a 16:9 picture whole: no bars at the top.</summary>
        [Fact]
        public void DnxhdSixteenByNineCropLeavesA169PictureWhole()
        {
            var (q, c) = Open(Clip("a.mov", "-s 1920x1080"));
            Forms.Click(c, "dNxHDHQ8ToolStripMenuItem");
            Forms.Click(c, "toolStripMenuItem27");            // crop 16x9
            string o = Path.Combine(Render(c), "a.mov");
            string raw = Path.Combine(dir, "top.gray");
            Forms.Run("ffmpeg", "-v error -i \"" + o + "\" -frames:v 1 -vf crop=iw:16:0:0 -f rawvideo -pix_fmt gray -y \"" + raw + "\"");
            Assert.True(File.ReadAllBytes(raw).Average(b => (double)b) > 40, "bars at the top");
        }

        /// <summary>Burn Timecode draws white figures at the bottom of the picture.</summary>
        [Fact]
        public void BurnInDrawsTheTimecode()
        {
            string src = Clip("a.mov");
            var (q, c) = Open(src);
            Forms.Field<CheckBox>(c, "checkBoxBurn").Checked = true;
            string o = Path.Combine(Render(c), "a.mp4");
            Assert.True(WhiteAtBottom(o) > WhiteAtBottom(src) + 20, "no timecode drawn");
        }

        /// <summary>An interlaced source keeps its frames and fields (H.264 codes them interlaced),
        /// unless DeInterlace is chosen.</summary>
        [Theory]
        [InlineData(null, "a.mp4", "tt")]
        [InlineData("toolStripMenuItem21", "a.mov", "progressive")]   // DeInterlace, ProRes
        public void InterlacedSourcesKeepTheirFramesAndFields(string deinterlace, string output, string fieldOrder)
        {
            var (q, c) = Open(Clip("a.mov", "-vf setfield=tff -flags +ildct+ilme"));
            Assert.True(q.labelI.Visible);
            if (deinterlace != null)
            {
                Forms.Click(c, "toolStripMenuItem11");        // ProRes 4:2:2 LT
                Forms.Click(c, deinterlace);
            }
            string o = Path.Combine(Render(c), output);
            Assert.Equal(fieldOrder + "\n25", Probe(o, "stream=field_order,nb_frames").Replace("\r", ""));
        }

        /// <summary>The count of white pixels in the lower half of the frame at 0.5 s.</summary>
        int WhiteAtBottom(string file)
        {
            string raw = Path.Combine(dir, "f.rgb");
            Forms.Run("ffmpeg", "-v error -ss 0.5 -i \"" + file + "\" -frames:v 1 -f rawvideo -pix_fmt rgb24 -y \"" + raw + "\"");
            byte[] px = File.ReadAllBytes(raw);
            int white = 0;
            for (int i = px.Length / 2; i + 2 < px.Length; i += 3)
                if (px[i] > 150 && px[i + 1] > 150 && px[i + 2] > 150) white++;
            return white;
        }

        /// <summary>LUT and subtitles read their files from the application folder (paths made from AppDir).</summary>
        [Fact]
        public void LutAndSubtitlesReachFfmpeg()
        {
            var (q, c) = Open(Clip("a.mov"));
            string appDir = Forms.Field<string>(c, "AppDir").Replace('\\', '/');
            string luts = Directory.CreateDirectory(appDir + "/Dali/Convert/LUTs").FullName;
            // An identity 2-point cube that zeroes blue, and a curve file as labelLUT/labelCurve leave them.
            File.WriteAllText(luts + "/t.cube", "LUT_3D_SIZE 2\n0 0 0\n1 0 0\n0 1 0\n1 1 0\n0 0 0\n1 0 0\n0 1 0\n1 1 0\n");
            Forms.Field<Label>(c, "labelLUT").Text = "t.cube";
            typeof(Converter).GetField("lutName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(c, luts + "/t.cube");
            File.WriteAllText(Path.Combine(dir, "a.srt"), "1\n00:00:00,000 --> 00:00:01,000\nHello\n");
            typeof(Converter).GetField("SRTDir", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(c, dir);
            typeof(Converter).GetField("srtOn", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(c, 1);
            string o = Path.Combine(Render(c), "a.mp4");
            Assert.True(File.Exists(o), o);
            // The LUT zeroes blue in the picture; the subtitle, burnt in after it, is white at the bottom.
            Assert.True(WhiteAtBottom(o) > 10, "no subtitle pixels");
            byte[] px = File.ReadAllBytes(Path.Combine(dir, "f.rgb"));
            long topBlue = 0;
            for (int i = 2; i < px.Length / 2; i += 3) topBlue += px[i];
            Assert.InRange(topBlue / (px.Length / 6), 0, 20);
        }

        /// <summary>The pipelines that need ffmpeg alone, each rendered from its menu choice.</summary>
        [Theory]
        [InlineData("2pass", "a.mp4", "stream=codec_name", "h264")]
        [InlineData("gIFToolStripMenuItem", "a.gif", "stream=codec_name,width", "gif\n160")]
        [InlineData("toolStripMenuItem34", "a/a00000025.png", "stream=codec_name", "png")]
        [InlineData("toolStripMenuItem41", "a/a00000025.dpx", "stream=codec_name", "dpx")]                    // DPX, AC3 sound
        [InlineData("audioOnlyToolStripMenuItem", "a.wav", "stream=codec_name,sample_rate", "pcm_s16le\n48000", "a:0")]
        [InlineData("toolStripMenuItem85", "a-b.mov", "format=duration", "2")]
        [InlineData("edl", "S0-a.mp4", "format=duration", "0.4")]
        [InlineData("toolStripMenuItem77", "a_QSLS.mov", "stream=codec_name,profile", "prores\nStandard")]   // Apollo ProRes STD, burn-in
        public void CodecPipelinesWriteTheirOutputs(string item, string output, string entries, string expected, string stream = "v:0")
        {
            var (q, c) = Open(item == "toolStripMenuItem77" ? Clip("a.mov", "-map 0:v -map 0:v -map 0:v -map 0:v -map 0:v -map 1:a -map 1:a -map 1:a -map 1:a -map 1:a") : Clip("a.mov"), Clip("b.mov"));
            if (item == "2pass") Forms.Field<CheckBox>(c, "checkBox2Pass").Checked = true;
            else if (item == "edl")
            {
                // An imported S-EDL leaves start and end seconds in columns 1 and 2.
                q.isEDL = 1;
                q.listView1.Items[0].SubItems.Add("0.2");
                q.listView1.Items[0].SubItems.Add("0.6");
                q.listView1.Items[1].Remove();
            }
            else Forms.Click(c, item);
            if (item == "toolStripMenuItem77") Forms.Field<CheckBox>(c, "checkBoxBurn").Checked = true;
            if (item == "audioOnlyToolStripMenuItem") Forms.Click(c, "toolStripMenuItem43"); // 48k 16-bit
            if (item == "toolStripMenuItem41") Forms.Click(c, "copySourceToolStripMenuItem");   // AC3
            string outDir = Render(c);
            // Image sequences go to a folder per clip under the project folder.
            bool sequence = item == "toolStripMenuItem34" || item == "toolStripMenuItem41";
            string o = Path.Combine(sequence ? Path.Combine(dir, Forms.Field<TextBox>(c, "textBoxPrefix").Text) : outDir, output);
            Assert.True(File.Exists(o), o);
            // The sequence's sound goes beside the frames, in the chosen audio codec (AAC, AC3).
            string audio = item == "toolStripMenuItem34" ? "aac" : "ac3";
            if (sequence) Assert.Equal(audio, Probe(Path.Combine(Path.GetDirectoryName(o), "audio." + audio), "stream=codec_name", "a:0"));
            string got = Probe(o, entries, stream).Replace("\r", "");
            if (entries == "format=duration") Assert.InRange(double.Parse(got, System.Globalization.CultureInfo.InvariantCulture), double.Parse(expected, System.Globalization.CultureInfo.InvariantCulture) - 0.1, double.Parse(expected, System.Globalization.CultureInfo.InvariantCulture) + 0.1);
            else Assert.Equal(expected, got);
        }

        /// <summary>Starts Render New Video and pumps until the batch has ended (the button reads Render New Media again).</summary>
        static void RenderToEnd(Converter c, Action whileRendering = null)
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Forms.Call(c, "buttonConvert_Click", c, EventArgs.Empty);
            if (whileRendering != null && Forms.Pump(() => int.TryParse(Label(c, "labelPID"), out _))) whileRendering();
            var bw = Forms.Field<System.ComponentModel.BackgroundWorker>(c, "bwConvert");
            Assert.True(Forms.Pump(() => !bw.IsBusy && Forms.Field<Button>(c, "buttonConvert").Text == "Render New Media", 60000));
        }

        /// <summary>A batch that fails (a width the scale cannot read) says so instead of "Done!"; one whose
        /// queue was unlocked and cleared while it ran still puts the list back.</summary>
        [Fact]
        public void ABatchThatFailsOrLosesItsQueueEndsCleanly()
        {
            var (q, c) = Open(Clip("a.mov"));
            Forms.Click(c, "scale1280x720ToolStripMenuItem");
            Forms.Field<TextBox>(c, "textBoxWidth").Text = "1280p";
            RenderToEnd(c);
            Assert.NotEqual("Done!", Label(c, "labelLog"));

            Forms.Click(c, "scaleNAToolStripMenuItem");
            RenderToEnd(c, () => { q.checkBoxLock.Checked = false; Forms.Click(q, "clearListToolStripMenuItem"); });
            Assert.Empty(q.listView1.Items);
            Assert.Equal(0, q.listView1.Location.Y);
        }

        /// <summary>Each Converter opened from the menu takes the folder picked from its own box and closes with its x.</summary>
        [Fact]
        public void EachConverterTakesItsOwnFolderAndClosesWithItsX()
        {
            var (q, first) = Open(Clip("a.mov"));
            Forms.Click(q, "toolStripMenuItem5");
            Converter second = null;
            Assert.True(Forms.Pump(() => (second = Application.OpenForms.OfType<Converter>().LastOrDefault(f => f != first)) != null));
            string other = Directory.CreateDirectory(Path.Combine(dir, "other")).FullName;
            Forms.PickFolder(second, other);
            Assert.Equal(other, second.textBoxRootDir.Text);
            Assert.Equal(dir, first.textBoxRootDir.Text);
            Forms.Call(first, "labelX_Click", first, EventArgs.Empty);
            Assert.Equal(new[] { second }, Application.OpenForms.OfType<Converter>());
        }

        [Fact]
        public void PresetsSaveLoadAndDeleteButNeverDefault()
        {
            var (q, c) = Open(Clip("a.mov"));
            Forms.Click(c, "toolStripMenuItem11");            // ProRes 4:2:2 LT
            Forms.Click(c, "toolStripMenuItem19");            // aspect 2.35:1
            Forms.Click(c, "scale1280x720ToolStripMenuItem");
            Forms.Click(c, "toolStripMenuItem40");            // 44k 16-bit
            Forms.Field<TextBox>(c, "textBoxBlur").Text = "-2.5";
            Forms.Field<RadioButton>(c, "radioButton6").Checked = true;    // Bitrate: the slider's 16 gives 2667
            Forms.Click(c, "savePresetToolStripMenuItem");
            Assert.True(Forms.Field<Panel>(c, "panelPresets").Visible);
            string name = "p" + Path.GetFileName(dir);
            Forms.Field<TextBox>(c, "textBoxPreset").Text = name;
            Forms.Call(c, "button7_Click", c, EventArgs.Empty);
            string file = Path.Combine(Forms.Field<string>(c, "profileDir").Replace('\\', '/'), name);
            Assert.True(File.Exists(file));

            Forms.Click(c, "h264ToolStripMenuItem");
            Forms.Click(c, "scaleNAToolStripMenuItem");
            Forms.Field<RadioButton>(c, "radioButton5").Checked = true;
            Forms.Field<TrackBar>(c, "trackBarQual").Value = 5;
            var menu = Forms.Field<ContextMenuStrip>(c, "mnuContext");
            ToolStripItem it = null;
            foreach (ToolStripItem i in menu.Items) if (i.Text == name) it = i;
            Forms.Call(c, "mnuContext_ItemClicked", menu, new ToolStripItemClickedEventArgs(it));
            Assert.Equal(new[] { "ProRes", "4:2:2 LT", "2.35:1", "1280x720", "44k 16-bit", "-2.5", "2667", "16" },
                new[] { Label(c, "labelCodec"), Label(c, "labelProfile"), Label(c, "labelAspect"), Label(c, "labelScale"), Label(c, "labelAcodec"), Forms.Field<TextBox>(c, "textBoxBlur").Text,
                    Forms.Field<TextBox>(c, "textBoxCRF").Text, Forms.Field<TrackBar>(c, "trackBarQual").Value.ToString() });
            Assert.True(Forms.Field<RadioButton>(c, "radioButton6").Checked);

            var combo = Forms.Field<ComboBox>(c, "comboBox1");
            combo.SelectedItem = name;
            Forms.Call(c, "button9_Click_1", c, EventArgs.Empty);
            Assert.False(File.Exists(file));
            combo.SelectedItem = "default";
            Forms.Call(c, "button9_Click_1", c, EventArgs.Empty);
            Assert.Contains("default", combo.Items.Cast<object>().Select(x => x.ToString()));
        }
    }
}
