using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VPtools.Tests
{
    /// <summary>
    /// Runs the tests' WinForms work on one thread with a message loop of its own, as the
    /// program's Main does, and pumps it while a test waits.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Run by ExecuteAssembly, so that the tests' domain has an entry assembly (and a startup
        /// path beside VPtools.exe) as the program's own has.
        /// </summary>
        static void Main() { }

        static readonly Lazy<Form> host = new Lazy<Form>(() =>
        {
            if (Assembly.GetEntryAssembly() == null)
                AppDomain.CurrentDomain.ExecuteAssembly(typeof(Ui).Assembly.Location);
            Form form = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                form = new Form();
                var handle = form.Handle;
                var watch = new System.Windows.Forms.Timer { Interval = 100 };
                watch.Tick += (sender, e) => WatchBoxes();
                watch.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            return form;
        });

        public static void Run(Action action)
        {
            Exception error = null;
            host.Value.Invoke((MethodInvoker)(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>Processes the window messages (timers among them) until the condition holds.</summary>
        public static bool Pump(Func<bool> until, int timeoutMs = 15000)
        {
            var sw = Stopwatch.StartNew();
            while (!until())
            {
                if (sw.ElapsedMilliseconds > timeoutMs) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void PumpFor(int ms)
        {
            Pump(() => false, ms);
        }

        /// <summary>Raises a control's Click the way a user's click does.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        static readonly List<string> answers = new List<string>();
        static readonly List<string> texts = new List<string>();
        static Form lastBox;
        static Stopwatch boxOpen = new Stopwatch();

        /// <summary>Message boxes that no test answered: closed after a while so that no test hangs.</summary>
        public static readonly List<string> Unexpected = new List<string>();

        /// <summary>Answers the next message box with the button of that text.</summary>
        public static void Answer(string button)
        {
            answers.Add(button);
        }

        /// <summary>The texts of the boxes answered since the last call.</summary>
        public static List<string> Answered()
        {
            var answered = new List<string>(texts);
            texts.Clear();
            return answered;
        }

        /// <summary>Runs inside the modal loop that a message box runs.</summary>
        static void WatchBoxes()
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
            if (box == null) return;
            if (box != lastBox) { lastBox = box; boxOpen.Restart(); }
            string text = (string)Field(box, "msgbox_text");
            var buttons = ((Button[])Field(box, "buttons")).Where(b => b != null).ToArray();
            if (answers.Count > 0)
            {
                texts.Add(text);
                string button = answers[0];
                answers.RemoveAt(0);
                Click(buttons.First(b => b.Text == button));
            }
            else if (boxOpen.ElapsedMilliseconds > 3000)
            {
                Unexpected.Add(text);
                Click(buttons[0]);
            }
        }

        public static object Field(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }
    }
}
