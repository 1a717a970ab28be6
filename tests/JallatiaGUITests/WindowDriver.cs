using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace WindowTests
{
    /// <summary>
    /// Test helpers for driving a program's window headless: its private fields read by name,
    /// and its timers and handlers run as its message loop would.
    /// </summary>
    static class WindowDriver
    {
        /// <summary>The field of that name of o, or a static field of o's type when o is a Type.</summary>
        public static T Get<T>(object o, string name)
        {
            FieldInfo f = (o as Type ?? o.GetType()).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            return (T)f.GetValue(o is Type ? null : o);
        }

        /// <summary>Runs the window's timers and handlers, as its message loop would, until done.</summary>
        public static bool PumpUntil(Func<bool> done, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }
    }

    /// <summary>
    /// Hands each dialog shown beside window (which may be null) to handle, from a timer that keeps
    /// running inside that dialog's own loop. A dialog handle returns false for is offered again
    /// on the next tick.
    /// </summary>
    sealed class DialogAnswerer : IDisposable
    {
        readonly Form myWindow;
        readonly Func<Form, bool> myHandle;
        readonly Timer myTimer = new Timer();
        readonly List<Form> myAnswered = new List<Form>();

        public DialogAnswerer(Form window, Func<Form, bool> handle)
        {
            myWindow = window;
            myHandle = handle;
            myTimer.Interval = 50;
            myTimer.Tick += delegate
            {
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms) open.Add(f);
                foreach (Form f in open)
                {
                    if (f == myWindow || !f.TopLevel || !f.Visible || myAnswered.Contains(f)) continue;
                    // Marked first: an answer may open a message box and run this again inside it.
                    myAnswered.Add(f);
                    if (!myHandle(f)) myAnswered.Remove(f);
                }
            };
            myTimer.Start();
        }

        public void Dispose()
        {
            myTimer.Dispose();
        }
    }
}
