/*
 * Drives the MetaArt window through its private handlers and fields, looked up by name, to check
 * several behaviours: rendering tags audio and embeds artwork, a render click during a busy render
 * is ignored, encoder errors reach a message box, and argument escaping and metadata building
 * work. Each render test makes audio and a 64x48 image with ffmpeg in a fresh temp folder, opens
 * MetaArt from the queue menu and drops files onto it. It queues a file-dialog answer before
 * clicking, pumps messages until the output exists and bwRender is idle, then inspects the result
 * with ffprobe.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace V6.Tests
{
    public class MetaArtTests
    {
        static string TempDir()
        {
            // A hyphen-free GUID gives each test its own folder, so tests running side by side do
            // not write over each other's files.
            string dir = Path.Combine(Path.GetTempPath(), "metaart-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static MetaArt OpenMetaArt()
        {
            var q = Forms.OpenQueue();
            Forms.Click(q, "toolStripMenuItem17");
            // Clicking toolStripMenuItem17 on the queue window opens MetaArt; Pump keeps
            // processing messages until the form is found visible and fails the test otherwise.
            Assert.True(Forms.Pump(() => Forms.Open("MetaArt")?.Visible == true), "MetaArt not open");
            return (MetaArt)Forms.Open("MetaArt");
        }

        /// <summary>
        /// Invokes the named private drag-drop handler as a real drop of one file would, passing a
        /// FileDrop data object that holds only that path.
        /// </summary>
        static void Drop(MetaArt m, string handler, string control, string file) =>
            Forms.Call(m, handler, Forms.Field<Control>(m, control),
                new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy));

        /// <summary>Answers the next file dialog with the given file name, as typing it and pressing Save or Open does.</summary>
        static void AnswerSave(string file) => Forms.OnModal("DialogForm", f =>
        {
            // The modal DialogForm keeps its FileDialog in the owner field; setting the private
            // file name box and clicking its button completes the dialog without user input.
            var dlg = Forms.Field<FileDialog>(f, "owner");
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dlg)).Text = file;
            ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dlg)).PerformClick();
        });

        /// <summary>
        /// buttonConvert should give ALAC in an m4a file and button2 MP3; each row checks the codec
        /// of the audio stream.
        /// </summary>
        [Theory]
        [InlineData("buttonConvert", "m4a", "alac")]
        [InlineData("button2", "mp3", "mp3")]
        public void RenderTagsAudioWithTextBoxMetadataAndArtworkAsSecondStream(string button, string ext, string codec)
        {
            string dir = TempDir();
            string wav = Path.Combine(dir, "my song.wav"), art = Path.Combine(dir, "art.png"), output = Path.Combine(dir, "tagged." + ext);
            // The space in the input name checks that paths with spaces survive the trip to the
            // encoder command line.
            Forms.Run("ffmpeg", "-v error -y -f lavfi -i sine=frequency=440:duration=1 \"" + wav + "\"");
            Forms.Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=64x48:duration=1 -frames:v 1 \"" + art + "\"");

            var m = OpenMetaArt();
            Drop(m, "labelFileName_DragDrop", "labelFileName", wav);
            Drop(m, "pictureBox1_DragDrop", "pictureBox1", art);
            // Quotes, an apostrophe and parentheses in the boxes exercise the escaping of metadata
            // values.
            m.textBoxAlbum.Text = "Live \"Quoted\" Album";
            m.textBoxTitle.Text = "Don't Stop";
            m.textBoxArtist.Text = "The Artist";
            m.textBoxComp.Text = "Ann Composer";
            m.textBoxGenre.Text = "Jazz";
            m.textBoxTrack.Text = "7";
            m.textBoxYear.Text = "2024";
            m.textBoxCopy.Text = "(c) 2024 V6";
            m.textBoxComment.Text = "He said \"hi\"";

            // The dialog is modal, so its answer must be queued before the click that opens it, or
            // the click would block.
            AnswerSave(output);
            Forms.Field<Button>(m, button).PerformClick();
            var worker = Forms.Field<BackgroundWorker>(m, "bwRender");
            // Waiting for both the file and an idle worker keeps labelReady from being checked
            // while the render is still finishing.
            Assert.True(Forms.Pump(() => File.Exists(output) && !worker.IsBusy, 20000), "no render");
            Assert.True(Forms.Field<Label>(m, "labelReady").Visible);

            // ffprobe prints stream codecs, picture width and format tags one key=value per line,
            // so substring checks are enough; the 64-wide video stream is the embedded artwork.
            string probe = Forms.Run("ffprobe", "-v error -show_entries stream=codec_name,codec_type,width:format_tags -of default=nw=1 \"" + output + "\"");
            Assert.Contains("codec_name=" + codec, probe);
            Assert.Contains("codec_type=video", probe);
            Assert.Contains("width=64", probe);
            // Tag values are only checked for m4a; the MP3 row checks only codecs and artwork.
            if (ext == "m4a")
                foreach (string tag in new[] { "album=Live \"Quoted\" Album", "title=Don't Stop", "artist=The Artist", "composer=Ann Composer",
                    "genre=Jazz", "track=7", "date=2024", "copyright=(c) 2024 V6", "comment=He said \"hi\"" })
                    Assert.Contains("TAG:" + tag, probe);
            m.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void RenderClickWhileRenderingDoesNothingAndTheNextClickRendersAgain()
        {
            string dir = TempDir();
            string wav = Path.Combine(dir, "long.wav"), art = Path.Combine(dir, "art.png"), first = Path.Combine(dir, "1.mp3"), second = Path.Combine(dir, "2.mp3");
            // A 120 second tone makes the first render last long enough for the second click to
            // land while bwRender is busy.
            Forms.Run("ffmpeg", "-v error -y -f lavfi -i sine=duration=120 \"" + wav + "\"");
            Forms.Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=64x48:duration=1 -frames:v 1 \"" + art + "\"");
            var m = OpenMetaArt();
            Drop(m, "labelFileName_DragDrop", "labelFileName", wav);
            Drop(m, "pictureBox1_DragDrop", "pictureBox1", art);
            var worker = Forms.Field<BackgroundWorker>(m, "bwRender");

            AnswerSave(first);
            Forms.Field<Button>(m, "button2").PerformClick();
            AnswerSave(second);
            // This click comes while the worker is busy, so no dialog opens and the queued answer
            // stays unused.
            Forms.Field<Button>(m, "button2").PerformClick();
            Assert.True(Forms.Pump(() => File.Exists(first) && !worker.IsBusy, 30000), "no render");
            Assert.False(File.Exists(second));
            // The answer still waiting goes to the dialog of the next click.
            Forms.Field<Button>(m, "button2").PerformClick();
            Assert.True(Forms.Pump(() => File.Exists(second) && !worker.IsBusy, 30000), "no second render");
            m.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void RenderWithoutAudioFileShowsTheEncoderErrorInsteadOfReady()
        {
            string dir = TempDir(), art = Path.Combine(dir, "art.png"), output = Path.Combine(dir, "out.m4a");
            Forms.Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=64x48:duration=1 -frames:v 1 \"" + art + "\"");
            var m = OpenMetaArt();
            Drop(m, "pictureBox1_DragDrop", "pictureBox1", art);
            string shown = null;
            AnswerSave(output);
            // msgbox_text is read by reflection from the modal message box before it is closed, so
            // the encoder's error text can be matched.
            Forms.OnModal("MessageBox", f => { shown = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f); f.Close(); });
            Forms.Field<Button>(m, "buttonConvert").PerformClick();
            Assert.True(Forms.Pump(() => shown != null, 20000), "no error shown");
            // No audio was dropped, so the encoder reports a missing input, and that error appears
            // instead of the ready label.
            Assert.Contains("No such file or directory", shown);
            Assert.False(Forms.Field<Label>(m, "labelReady").Visible);
            Assert.False(File.Exists(output));
            m.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ArtworkChosenThatIsNoImageIsKeptWithoutPreview()
        {
            string dir = TempDir(), notes = Path.Combine(dir, "notes.txt");
            File.WriteAllText(notes, "not an image");
            var m = OpenMetaArt();
            // Choosing artwork uses the same file dialog, so AnswerSave also answers button4's
            // open dialog.
            AnswerSave(notes);
            Forms.Field<Button>(m, "button4").PerformClick();
            // The path is stored even though the text file cannot be drawn as a preview.
            Assert.Equal(notes, Forms.Field<string>(m, "artFile"));
            Assert.Null(Forms.Field<PictureBox>(m, "pictureBox1").Image);
            m.Close();
            Directory.Delete(dir, true);
        }

        [Theory]
        [InlineData("buttonConvert")]
        [InlineData("button2")]
        public void RenderWithoutArtworkShowsWarningUntilOkay(string button)
        {
            var m = OpenMetaArt();
            var warning = Forms.Field<Panel>(m, "panelWarning");
            // With no artwork set, either render button shows panelWarning, and button1 hides it
            // again.
            Forms.Field<Button>(m, button).PerformClick();
            Assert.True(warning.Visible);
            Forms.Field<Button>(m, "button1").PerformClick();
            Assert.False(warning.Visible);
            m.Close();
        }

        /// <summary>
        /// Worked rows as raw text: a"b becomes a\"b; a\"b becomes a\\\"b, because the backslash
        /// before the quote is doubled and the quote escaped; a\b stays unchanged since no quote
        /// follows; C:\dir\ becomes C:\dir\\, so the trailing backslash cannot escape a closing
        /// quote.
        /// </summary>
        [Theory]
        [InlineData("plain", "plain")]
        [InlineData("a\"b", "a\\\"b")]
        [InlineData("a\\\"b", "a\\\\\\\"b")]
        [InlineData("a\\b", "a\\b")]
        [InlineData("C:\\dir\\", "C:\\dir\\\\")]
        public void EscapeArgDoublesBackslashesOnlyBeforeQuotesAndAtTheEnd(string value, string escaped)
        {
            // escapeArg is private and static, so it is fetched by reflection and invoked with a
            // null target.
            var escapeArg = typeof(MetaArt).GetMethod("escapeArg", BindingFlags.Static | BindingFlags.NonPublic);
            Assert.Equal(escaped, escapeArg.Invoke(null, new object[] { value }));
        }

        /// <summary>
        /// Empty boxes add nothing and leave a single space; each filled box adds -metadata
        /// name="value" and a space, with album before title as the second row shows.
        /// </summary>
        [Theory]
        [InlineData("", "", "", " ")]
        [InlineData("X", "Y", "", " -metadata album=\"X\" -metadata title=\"Y\" ")]
        [InlineData("", "", "1999", " -metadata date=\"1999\" ")]
        public void GetMetaAddsOneEscapedFragmentPerFilledBox(string album, string title, string year, string expected)
        {
            // The form is constructed but never shown, so getMeta is tested on its text boxes
            // alone.
            var m = new MetaArt(null);
            m.textBoxAlbum.Text = "stale";
            m.textBoxComment.Text = "stale";
            // This first call sees stale album and comment text; the expected result proves the
            // second call rebuilds metaData rather than appending to it.
            Forms.Call(m, "getMeta");
            m.textBoxAlbum.Text = album;
            m.textBoxComment.Text = "";
            m.textBoxTitle.Text = title;
            m.textBoxYear.Text = year;
            Forms.Call(m, "getMeta");
            Assert.Equal(expected, Forms.Field<string>(m, "metaData"));
            m.Dispose();
        }
    }
}
