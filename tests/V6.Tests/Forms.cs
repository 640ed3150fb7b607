using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace V6.Tests
{
    /// <summary>
    /// Drives the real forms: opens the queue window as Program.Main does, pumps the message
    /// loop, and reaches the designer's private controls and handlers by name.
    /// </summary>
    static class Forms
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Closes every window. Closing the queue ends the program, and with it mpv; here the
        /// process goes on, so each window's timers stop and its player is destroyed first.
        /// </summary>
        public static void CloseAll()
        {
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                foreach (FieldInfo field in f.GetType().GetFields(Any))
                    if (field.GetValue(f) is System.Windows.Forms.Timer timer) timer.Enabled = false;
                FieldInfo handle = f.GetType().GetField("_mpvHandle", Any);
                if (handle != null && (IntPtr)handle.GetValue(f) != IntPtr.Zero)
                {
                    Field<Delegate>(f, "_mpvTerminateDestroy").DynamicInvoke(handle.GetValue(f));
                    handle.SetValue(f, IntPtr.Zero);
                }
            }
            // The windows the program keeps for reuse only hide on Close.
            foreach (Form f in new ArrayList(Application.OpenForms)) { f.Close(); f.Dispose(); }
        }

        public static MainQ OpenQueue()
        {
            CloseAll();
            var q = new MainQ();
            q.Show();
            Pump(() => q.Visible);
            return q;
        }

        /// <summary>Queue holding the clips, Converter opened from the queue's menu, output folder picked.</summary>
        public static (MainQ, Converter) OpenConverter(string folder, params string[] clips)
        {
            var q = OpenQueue();
            Pump(() => Open("Splash") == null);
            Call(q, "listView1_DragDrop", q.listView1, new DragEventArgs(new DataObject(DataFormats.FileDrop, clips), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Pump(() => q.labelNumFrames.Text != "0" && q.labelNumFrames.Text != "", 5000);
            Click(q, "toolStripMenuItem5");
            Assert.True(Pump(() => Open("Converter")?.Visible == true), "converter not open");
            var c = (Converter)Open("Converter");
            PickFolder(c, folder);
            return (q, c);
        }

        /// <summary>Picks the output folder in DirectoryView, which a click on textBoxRootDir opens.</summary>
        public static void PickFolder(Converter c, string folder)
        {
            OnModal("DirectoryView", f =>
            {
                Field<TextBox>(f, "textBoxPath").Text = folder;
                Field<Button>(f, "buttonOK").PerformClick();
            });
            Call(c, "textBoxRootDir_Click", c, EventArgs.Empty);
        }

        /// <summary>Pumps the message loop until the condition holds or the time runs out.</summary>
        public static bool Pump(Func<bool> until, int ms = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        public static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);

        public static void Click(object form, string item) => Field<ToolStripMenuItem>(form, item).PerformClick();

        /// <summary>Runs a program to its end and returns what it printed, output then errors.</summary>
        public static string Run(string exe, string args)
        {
            var p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            var err = p.StandardError.ReadToEndAsync();
            string o = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return o + err.Result;
        }

        public static Form Open(string name) => Application.OpenForms[name];

        public static object Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, Any).Invoke(form, args);

        /// <summary>
        /// Runs act once on the next window whose type name contains kind (a MessageBox, a dialog
        /// form), from a timer that keeps ticking inside the modal loop that shows it.
        /// </summary>
        public static void OnModal(string kind, Action<Form> act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                    if (f.GetType().Name.Contains(kind) && f.Visible) { timer.Stop(); act(f); return; }
            };
            timer.Start();
        }
    }
}
