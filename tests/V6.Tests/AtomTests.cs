using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace V6.Tests
{
    /// <summary>
    /// The converter pipelines that run outside programs (stand-ins in stubs/): MPEG MXF through
    /// bmxtranswrap, OP-Atom through raw2bmx, OP1a in through bmxtranswrap, the discs through
    /// tsMuxeR and JPEG2000 through opendcp_j2k. Clips are dropped on the queue, the Converter is
    /// opened from the queue's menu, the codec is picked from its menu, and the outputs are read
    /// back with ffprobe.
    /// </summary>
    public class AtomTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "atom-" + Guid.NewGuid().ToString("N").Substring(0, 8));

        public AtomTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Forms.CloseAll();
            try { Directory.Delete(dir, true); } catch { }
        }

        /// <summary>A 1 s test clip; audio is a stereo sine unless silent.</summary>
        string Clip(string name, string size, string rate, bool silent = false, string codec = "-c:v libx264 -pix_fmt yuv420p")
        {
            string f = Path.Combine(dir, name);
            Forms.Run("ffmpeg", "-v error -f lavfi -i testsrc=size=" + size + ":rate=" + rate + ":duration=1" +
                (silent ? "" : " -f lavfi -i sine=duration=1 -ac 2 -ar 48000") + " " + codec + " -y \"" + f + "\"");
            return f;
        }

        static string Probe(string file, string entries, string stream = "v:0") =>
            Forms.Run("ffprobe", "-v error -select_streams " + stream + " -show_entries " + entries + " -of default=nw=1:nk=1 \"" + file + "\"").Trim().Replace("\r", "");

        /// <summary>A transport stream lists each stream under its program too; each value is kept once.</summary>
        static string ProbeTs(string file, string entries, string stream = "v:0") =>
            string.Join("\n", Probe(file, entries, stream).Split('\n').Where(t => t != "").Distinct());

        /// <summary>Queue holding the clip, Converter opened from its menu, output folder picked, codec chosen.</summary>
        Converter Open(string clip, string codecItem)
        {
            var (_, c) = Forms.OpenConverter(dir, clip);
            Forms.Click(c, codecItem);
            return c;
        }

        /// <summary>Renders the queue (Render New Video) and returns the folder the clip went to.</summary>
        static string Render(Converter c)
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Forms.Field<Button>(c, "buttonConvert").PerformClick();
            var bw = Forms.Field<System.ComponentModel.BackgroundWorker>(c, "bwConvert");
            Assert.True(Forms.Pump(() => !bw.IsBusy, 60000), "render did not finish: " + Forms.Field<string>(c, "argz"));
            return Forms.Field<string>(c, "renderDir").Replace('\\', '/');
        }

        /// <summary>The codec choice sets the PCM audio that MXF carries.</summary>
        [Fact]
        public void MpegMxfIsRewrappedAsOp1a()
        {
            var c = Open(Clip("m.mov", "160x90", "25"), "mPEGMXFToolStripMenuItem");
            string o = Path.Combine(Render(c), "m.mxf");
            Assert.True(File.Exists(o), o);
            Assert.Equal("mpeg2video\n4:2:2\n1920\n1080", Probe(o, "stream=codec_name,profile,width,height"));
            Assert.Equal("pcm_s16le", Probe(o, "stream=codec_name", "a:0"));
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(o), "tmp.mxf")), "tmp.mxf left");
        }

        /// <summary>Sub Folder off: the clip renders straight into a folder of its own (in the source's folder the source would count as an earlier render).</summary>
        string NoSubFolder(Converter c)
        {
            Forms.Field<CheckBox>(c, "checkBoxSubDir").Checked = false;
            string folder = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
            Forms.PickFolder(c, folder);
            return folder;
        }

        /// <summary>With Sub Folder off and the prefix left at "&lt;project name&gt;" the tape name is the clip's name, spaces and all.</summary>
        [Fact]
        public void OpAtomDnxhdWrapsVideoAndEachChannel()
        {
            var c = Open(Clip("d 1.mov", "1920x1080", "25"), "toolStripMenuItem46");
            string folder = NoSubFolder(c);
            string outDir = Render(c);
            Assert.Equal(folder, outDir);
            string v = Path.Combine(outDir, "d 1_v1.mxf");
            Assert.Equal("dnxhd\n1920\n1080\nyuv422p\n25/1", Probe(v, "stream=codec_name,width,height,pix_fmt,r_frame_rate"));
            Assert.Equal("pcm_s16le\n48000", Probe(Path.Combine(outDir, "d 1_a1.mxf"), "stream=codec_name,sample_rate", "a:0"));
            Assert.Equal("d 1\nd 1", Probe(v, "stream_tags=reel_name:format_tags=material_package_name"));
            // The interim essence and wave files go once d 1_v1.mxf exists.
            Assert.Empty(Directory.GetFiles(outDir, "d 1.*"));
        }

        /// <summary>S-EDL rows cut from one source each keep their own OP-Atom files, and the interim files go.</summary>
        [Fact]
        public void OpAtomEdlRowsOfOneSourceKeepTheirOwnFiles()
        {
            string src = Clip("e.mov", "1920x1080", "25");
            var (q, c) = Forms.OpenConverter(dir, src, src);
            q.isEDL = 1;
            Forms.Click(c, "toolStripMenuItem46");
            string outDir = Render(c);
            Assert.True(File.Exists(Path.Combine(outDir, "e_0_v1.mxf")) && File.Exists(Path.Combine(outDir, "e_1_v1.mxf")),
                string.Join(",", Directory.GetFiles(outDir).Select(Path.GetFileName)));
            Assert.Empty(Directory.GetFiles(outDir, "e_*.dnx"));
        }

        [Fact]
        public void OpAtomXdcamWrapsIntraMpeg2()
        {
            var c = Open(Clip("x.mov", "1920x1080", "25"), "toolStripMenuItem51");
            string outDir = Render(c);
            string v = Path.Combine(outDir, "x_v1.mxf");
            Assert.Equal("mpeg2video\n4:2:2\n1920\n1080\n25/1", Probe(v, "stream=codec_name,profile,width,height,r_frame_rate"));
            Assert.True(File.Exists(Path.Combine(outDir, "x_a1.mxf")));
            Assert.Empty(Directory.GetFiles(outDir, "x.*"));
        }

        /// <summary>With Sub Folder off the tape name is the prefix box as it stands, "&lt;project name&gt;".</summary>
        [Fact]
        public void Op1aInIsRewrappedAsOpAtomWithTheTapeName()
        {
            string src = Clip("o.mxf", "320x180", "25", false, "-c:v mpeg2video -pix_fmt yuv422p -b:v 10M -c:a pcm_s16le -f mxf");
            var c = Open(src, "toolStripMenuItem50");
            string folder = NoSubFolder(c);
            string outDir = Render(c);
            Assert.Equal(folder, outDir);
            string v = Path.Combine(outDir, "o_v1.mxf");
            Assert.Equal("mpeg2video\n320\n180", Probe(v, "stream=codec_name,width,height"));
        }

        /// <summary>The discs: BluRay and AVCHD go through bluray.meta and tsMuxeR, .MTS is ffmpeg's m2ts alone.</summary>
        [Theory]
        [InlineData("toolStripMenuItem59", "--blu-ray")]
        [InlineData("toolStripMenuItem60", "--avchd")]
        [InlineData("toolStripMenuItem61", null)]
        public void DiscsAreMuxedForTheirStandard(string item, string flag)
        {
            var c = Open(Clip("b.mov", "160x90", "25"), item);
            string outDir = Render(c);
            string m2ts = Path.Combine(outDir, "b.m2ts");
            Assert.Equal("h264\nMain\n0x1011", ProbeTs(m2ts, "stream=codec_name,profile,id"));
            string disc = Path.Combine(outDir, "b", "BDMV", "STREAM", "00000.m2ts");
            if (flag == null)
            {
                Assert.False(Directory.Exists(Path.Combine(outDir, "b")));
                return;
            }
            string meta = File.ReadAllText(Path.Combine(outDir, "bluray.meta"));
            Assert.StartsWith("MUXOPT --no-pcr-on-video-pid --new-audio-pes " + flag + " ", meta);
            Assert.Contains(", fps=25,", meta);                // the source's rate
            Assert.Equal("h264", ProbeTs(disc, "stream=codec_name"));
            Assert.Equal("aac", ProbeTs(disc, "stream=codec_name", "a:0"));
        }

        [Fact]
        public void Jpeg2000FramesAreEncoded()
        {
            var c = Open(Clip("j.mov", "160x90", "25"), "toolStripMenuItem8");
            string frames = Path.Combine(Render(c), "j");
            var files = Directory.GetFiles(frames, "j_*.j2c").OrderBy(f => f).ToArray();
            Assert.Equal(25, files.Length);
            Assert.Equal("jpeg2000", Probe(files[0], "stream=codec_name"));
        }

        /// <summary>
        /// doAtom's rules: the source rate gives the wrap rate (raw2bmx -f) and the encode rate,
        /// 50 fps is halved, XDCAM tags 24 fps as 23.976; the pixel format and raster give the
        /// essence flag; a source without audio is wrapped without a wave.
        /// </summary>
        [Theory]
        [InlineData("toolStripMenuItem46", "1920x1080", "24000/1001", false, "23976", " --vc3_1080p_1235 ", "dnxhd", "24000/1001")]
        [InlineData("toolStripMenuItem46", "1920x1080", "50", false, "25", " --vc3_1080p_1237 ", "dnxhd", "25/1")]
        [InlineData("toolStripMenuItem46", "1280x720", "30", true, "2997", " --vc3_720p_1252 ", "dnxhd", "30000/1001")]
        [InlineData("toolStripMenuItem51", "1920x1080", "24", false, "23976", " --mpeg2lg ", "mpeg2video", "24000/1001")]
        [InlineData("opAtomXDCAM35ToolStripMenuItem", "1920x1080", "25", false, "25", " --mpeg2lg ", "mpeg2video", "25/1")]
        public void AtomRatesAndEssenceFollowTheSource(string item, string size, string rate, bool silent, string opRate, string essence, string codec, string wrapped)
        {
            var c = Open(Clip("r.mov", size, rate, silent), item);
            Forms.Field<CheckBox>(c, "checkBox1").Checked = true; // Limit Frames
            Forms.Field<TextBox>(c, "textBox1").Text = "5";
            string outDir = Render(c);
            Assert.Equal(opRate, Forms.Field<string>(c, "OPFrameRate"));
            Assert.Equal(essence, Forms.Field<string>(c, "essence"));
            string v = Path.Combine(outDir, "r_v1.mxf");
            Assert.Equal(codec + "\n" + size.Replace('x', '\n') + "\n" + wrapped, Probe(v, "stream=codec_name,width,height,r_frame_rate"));
            Assert.Equal(silent, !File.Exists(Path.Combine(outDir, "r_a1.mxf")));
            if (essence.Contains("1235")) Assert.Equal("yuv422p10le", Probe(v, "stream=pix_fmt"));
        }
    }
}
