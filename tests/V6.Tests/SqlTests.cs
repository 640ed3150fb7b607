/*
 * Checks that the converter writes one row per rendered clip into the xcodes table once its SQL
 * dialog has connected. The test makes two short clips with ffmpeg, opens the converter on them,
 * and connects through the dialog (a wrong password first, then the right one). It then runs the
 * render and waits for it to finish. Finally it queries the database directly, comparing each row
 * with the settings the converter shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace V6.Tests
{
    /// <summary>
    /// The render log: the converter's SQL dialog connects to the MariaDB server that
    /// sql/setup.sh starts (user v6, password v6, database v6), and each rendered clip
    /// becomes a row of xcodes.
    /// </summary>
    public class SqlTests
    {
        const string Db = "server=localhost;database=v6;user id=v6;password=v6";

        /// <summary>
        /// Fills the dialog's user and password boxes and clicks connect, so the outcome can be
        /// read from the dialog's status label.
        /// </summary>
        static void Connect(SQL sql, string password)
        {
            Forms.Field<TextBox>(sql, "textBoxUser").Text = "v6";
            Forms.Field<TextBox>(sql, "textBoxPassword").Text = password;
            Forms.Field<Button>(sql, "buttonConnect").PerformClick();
        }

        [Fact]
        public void RenderedClipsAreLoggedWhileConnected()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each run has fresh clip paths
            // and the clipname lookup below cannot match rows left by earlier runs.
            string dir = Path.Combine(Path.GetTempPath(), "v6sql" + Guid.NewGuid().ToString("N"));
            string outDir = Path.Combine(dir, "out");
            Directory.CreateDirectory(outDir);
            var clips = new List<string>();
            for (int i = 1; i <= 2; i++)
            {
                string clip = Path.Combine(dir, "clip" + i + ".mov");
                // Each clip is one second of a 160x90, 25 fps test pattern with a sine tone;
                // -shortest ends the output at the shorter of the two inputs.
                Forms.Run("ffmpeg", "-v error -f lavfi -i testsrc=d=1:s=160x90:r=25 -f lavfi -i sine=d=1 -shortest -y \"" + clip + "\"");
                clips.Add(clip);
            }

            var (q, c) = Forms.OpenConverter(outDir, clips.ToArray());

            // Filled inside the modal handler and asserted only after the click that shows the
            // dialog returns.
            string wrong = null;
            // The handler is registered before the button click, since that click does not return
            // until the modal dialog is closed.
            Forms.OnModal("SQL", f =>
            {
                var sql = (SQL)f;
                Connect(sql, "wrong");
                wrong = sql.labelStatus.Text;
                Connect(sql, "v6");
                f.Close();
            });
            Forms.Field<Button>(c, "button5").PerformClick();
            Assert.NotEqual("Connected!", wrong);
            // The status is read from the queue's sql after the dialog has closed, so the test
            // expects the connection made in the dialog to stay on that object.
            Assert.Equal("Connected!", q.sql.labelStatus.Text);

            Forms.Field<Button>(c, "buttonConvert").PerformClick();
            var bw = Forms.Field<System.ComponentModel.BackgroundWorker>(c, "bwConvert");
            // Waits up to 60000 ms for the background worker to stop.
            Assert.True(Forms.Pump(() => !bw.IsBusy, 60000), "render did not finish");
            foreach (string clip in clips)
                Assert.Single(Directory.GetFiles(outDir, Path.GetFileNameWithoutExtension(clip) + ".mp4", SearchOption.AllDirectories));

            using (var db = new MySqlConnection(Db))
            {
                db.Open();
                foreach (string clip in clips)
                {
                    var cmd = new MySqlCommand("SELECT vcodec, acodec, vprofile, tcmode, rescale, reelname, outputdir, logfile FROM xcodes WHERE clipname = @clip", db);
                    // Rows are keyed by the clip's full path.
                    cmd.Parameters.AddWithValue("@clip", Path.GetFullPath(clip));
                    using (var row = cmd.ExecuteReader())
                    {
                        Assert.True(row.Read(), "no row for " + clip);
                        // Each logged column must equal the text the converter shows for that
                        // setting; the reel name comes from the prefix box.
                        Assert.Equal(Forms.Field<Label>(c, "labelCodec").Text, row.GetString(0));
                        Assert.Equal(Forms.Field<Label>(c, "labelAcodec").Text, row.GetString(1));
                        Assert.Equal(Forms.Field<Label>(c, "labelProfile").Text, row.GetString(2));
                        Assert.Equal(Forms.Field<Label>(c, "labelTC").Text, row.GetString(3));
                        Assert.Equal(Forms.Field<Label>(c, "labelScale").Text, row.GetString(4));
                        Assert.Equal(Forms.Field<TextBox>(c, "textBoxPrefix").Text, row.GetString(5));
                        Assert.Equal(Path.GetFullPath(outDir), row.GetString(6));
                        Assert.EndsWith(".log", row.GetString(7));
                        Assert.False(row.Read(), "two rows for " + clip);
                    }
                }
            }
            // Closes the database connection held by the queue's sql before the forms are torn
            // down.
            q.sql.connect.Close();
            Forms.CloseAll();
        }
    }
}
