using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Experiments_cs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Experiments_cs.Tests
{
    /// <summary>
    /// Runs Program.Main on its own UI thread once for the whole test run, and lets the tests
    /// work on the window it opens: read and set its controls, click its buttons.
    /// </summary>
    static class TheApp
    {
        static readonly Lazy<Form1> form = new Lazy<Form1>(Start);

        public static Form1 Form => form.Value;

        /// <summary>The tab the window showed when it opened, and its status strip's second item.</summary>
        public static int OpenedOnTab { get; private set; }

        public static string OpenedWithDate { get; private set; }

        static Form1 Start()
        {
            var thread = new Thread(() =>
                typeof(Form1).Assembly.GetType("Experiments_cs.Program")
                    .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            for (int i = 0; i < 600; i++)
            {
                Thread.Sleep(100);
                if (Application.OpenForms.Count > 0 && Application.OpenForms[0] is Form1 f && f.IsHandleCreated)
                {
                    // Shown follows Load; a form found after Shown has finished loading too.
                    var shown = new ManualResetEventSlim();
                    Func<int> tab = () => f.Controls.OfType<TabControl>().First().SelectedIndex;
                    f.Invoke(new Action(() => f.Shown += (s, e) => { OpenedOnTab = tab(); shown.Set(); }));
                    if (!shown.Wait(3000)) OpenedOnTab = (int)f.Invoke(tab);
                    OpenedWithDate = (string)f.Invoke(new Func<string>(() => f.Controls.OfType<StatusStrip>().First().Items[1].Text));
                    return f;
                }
            }
            throw new TimeoutException("Program.Main opened no window");
        }

        /// <summary>Runs the action on the window's thread and returns its result.</summary>
        public static T Run<T>(Func<T> action) => (T)Form.Invoke(action);

        public static void Run(Action action) => Form.Invoke(action);

        /// <summary>The control (or component) held in the form's field of that name.</summary>
        public static T Get<T>(string name) =>
            (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);

        /// <summary>The text of the form's control of that name.</summary>
        public static string Text(string name) => Run(() => Get<Control>(name).Text);

        /// <summary>The number a result box ends with, after its last " = " (format spaces taken out).</summary>
        public static double NumberIn(string box)
        {
            string text = Text(box);
            return double.Parse(text.Substring(text.LastIndexOf("= ") + 2).Replace(" ", ""));
        }

        /// <summary>
        /// Clicks as Click does, closing each message box the click shows; returns how many.
        /// </summary>
        public static int ClickClosingMessageBoxes(string tab, string button)
        {
            int closed = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal).ToList())
                {
                    box.Close();
                    closed++;
                }
            };
            Run(() => timer.Start());
            Click(tab, button);
            Run(() => timer.Dispose());
            return closed;
        }

        /// <summary>Selects the tab and clicks the button, as a user does.</summary>
        public static void Click(string tab, string button) => Run(() =>
        {
            Get<TabControl>("TabControl").SelectedTab = Get<TabPage>(tab);
            Get<Button>(button).PerformClick();
        });
    }
}
