using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cost.Tests
{
    /// <summary>Drives the real forms: a UI thread, message pumping, clicks and modal windows.</summary>
    static class UI
    {
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> bodies =
            new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Runs the body on the one STA thread that all tests share (Mono's Windows Forms
        /// synchronisation context posts to the thread that first used it).
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                bodies.Add(() =>
                {
                    // Forms left to the finalizer (FrmMain's Dispose calls Application.Exit) go now.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    Drain();
                    try { body(); }
                    catch (Exception ex) { error = ex; }
                    finally { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); }
                    Drain();
                    done.Set();
                });
                done.WaitOne();
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        static UI()
        {
            Thread t = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action body in bodies.GetConsumingEnumerable()) body();
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        /// <summary>
        /// FrmMain's Dispose calls Application.Exit, whose quit message (it comes through the X
        /// server) would end the next modal loop at once: pumping lets it arrive and drops it.
        /// </summary>
        public static void Drain()
        {
            Pump(() => false, 300);
        }

        public static bool Pump(Func<bool> until, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Control c = Find<Control>(parent, name);
            if (c is LinkLabel)
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(c, new object[] { new LinkLabelLinkClickedEventArgs(((LinkLabel)c).Links[0]) });
            else
                ((Button)c).PerformClick();
        }

        public static object Field(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        /// <summary>
        /// Runs the action; every modal window that opens meanwhile goes to the handler (a message
        /// box is answered Yes unless the handler sets another result). Returns
        /// the texts of the message boxes.
        /// </summary>
        public static List<string> Modal(Action action, Action<Form> handler = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)Field(f, "msgbox_text"));
                        handler?.Invoke(f);
                        if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Yes;
                    }
                    else handler?.Invoke(f);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }
    }
}
