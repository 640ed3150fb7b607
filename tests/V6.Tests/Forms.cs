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
        public static MainQ OpenQueue()
        {
            foreach (Form f in new ArrayList(Application.OpenForms)) f.Close();
            var q = new MainQ();
            q.Show();
            Pump(() => q.Visible);
            return q;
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

        public static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        public static void Click(object form, string item) => Field<ToolStripMenuItem>(form, item).PerformClick();

        public static Form Open(string name) => Application.OpenForms[name];
    }
}
