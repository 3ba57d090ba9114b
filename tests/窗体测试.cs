using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace 电梯管理系统.Tests
{
    /// <summary>
    /// Test helpers for driving the windows: the private controls by name, pumping the message loop
    /// while the reader answers on its own thread, and answering the modal boxes a handler opens.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(object owner, string name)
        {
            FieldInfo fi = owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            return (T)fi.GetValue(owner);
        }

        /// <summary>Pumps the message loop until done() holds or the time runs out.</summary>
        public static bool Pump(Func<bool> done, int timeoutMs = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Runs act; every message box it (or the reader's answers, pumped for settleMs) opens is
        /// closed and its text returned; any other modal window is handed to onDialog once.
        /// </summary>
        public static List<string> Run(Action act, Action<Form> onDialog = null, int settleMs = 0)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(fi == null ? "" : (string)fi.GetValue(f));
                        f.Close();
                    }
                    else if (f.Modal && onDialog != null && seen.Add(f))
                    {
                        onDialog(f);
                    }
                }
            };
            timer.Start();
            try
            {
                act();
                if (settleMs > 0)
                {
                    Pump(() => false, settleMs);
                }
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }
    }
}
