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
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Raises a control's event through its protected On... method, as the control does for a user.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        static readonly Queue<Action<Form>> handlers = new Queue<Action<Form>>();
        static readonly List<string> texts = new List<string>();
        static Form lastBox;
        static Stopwatch boxOpen = new Stopwatch();

        /// <summary>Message boxes and dialogs that no test answered: closed after a while so that no test hangs.</summary>
        public static readonly List<string> Unexpected = new List<string>();

        /// <summary>Handles the next modal dialog, from a timer of the loop that the dialog runs.</summary>
        public static void OnDialog(Action<Form> handler)
        {
            handlers.Enqueue(handler);
        }

        /// <summary>Answers the next message box or dialog with the button of that text.</summary>
        public static void Answer(string button)
        {
            OnDialog(box => Click(Buttons(box).First(b => b.Text == button)));
        }

        /// <summary>The texts of the dialogs handled since the last call.</summary>
        public static List<string> Answered()
        {
            var answered = new List<string>(texts);
            texts.Clear();
            return answered;
        }

        static IEnumerable<Button> Buttons(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is Button) yield return (Button)child;
                foreach (Button button in Buttons(child)) yield return button;
            }
        }

        static void WatchBoxes()
        {
            var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (box == null) return;
            if (box != lastBox) { lastBox = box; boxOpen.Restart(); }
            var field = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            string text = field != null ? (string)field.GetValue(box) : box.Text;
            if (handlers.Count > 0)
            {
                texts.Add(text);
                handlers.Dequeue()(box);
            }
            else if (boxOpen.ElapsedMilliseconds > 3000)
            {
                Unexpected.Add(text);
                box.Close();
            }
        }

        /// <summary>What a list box shows.</summary>
        public static string[] Texts(ListBox list)
        {
            return list.Items.Cast<object>().Select(i => i is ListViewItem ? ((ListViewItem)i).Text : i.ToString()).ToArray();
        }

        /// <summary>A private control of the form, by its field's name.</summary>
        public static T Form<T>(Form form, string name)
        {
            return (T)Field(form, name);
        }

        public static object Field(object obj, string name)
        {
            for (Type type = obj.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null) return field.GetValue(obj);
            }
        }
    }
}
