using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FP23_Tools_v3.Tests
{
    /// <summary>Drives the program's forms the way a user would: events, clicks and dialog answers.</summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object owner, string field) => (T)owner.GetType().GetField(field, Any).GetValue(owner);

        /// <summary>Raises a control's own event through its protected On... method.</summary>
        public static void Raise(Control control, string onMethod, EventArgs args) =>
            control.GetType().GetMethods(Any).First(m => m.Name == onMethod && m.GetParameters().Length == 1).Invoke(control, new object[] { args });

        /// <summary>Types text into a box key by key, each key a WM_CHAR message through the box's own handling.</summary>
        public static void Type(TextBox box, string text)
        {
            MethodInfo wndProc = typeof(TextBox).GetMethod("WndProc", Any);
            foreach (char key in text) wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) });
        }

        /// <summary>Lets the form's timers and messages run until the condition holds or the time is up.</summary>
        public static bool Pump(Func<bool> until, int milliseconds = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!until())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        public static void Wait(int milliseconds) => Pump(() => false, milliseconds);

        /// <summary>
        /// While the returned timer runs, answers the dialogs that open, in turn, by the buttons
        /// captioned <paramref name="buttons"/> (the last one for any further dialog).
        /// </summary>
        public static System.Windows.Forms.Timer Answer(params string[] buttons) => Answer(null, buttons);

        /// <summary>Answers a save dialog by typing the file name and clicking Save.</summary>
        public static System.Windows.Forms.Timer SaveAs(string fileName) => Answer(fileName, new[] { "Save" });

        static System.Windows.Forms.Timer Answer(string fileName, string[] buttons)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    if (fileName != null)
                        dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = fileName;
                    dialog.Controls.OfType<Button>().First(b => b.Text == buttons[Math.Min(Answered++, buttons.Length - 1)]).PerformClick();
                }
            };
            Answered = 0;
            timer.Start();
            return timer;
        }

        /// <summary>Dialogs answered since the last call of Answer.</summary>
        public static int Answered;
    }
}
