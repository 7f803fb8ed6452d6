using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ToolsCollect;

namespace StockRoom.Tests
{
    /// <summary>
    /// Runs WinForms work on one UI thread, shows screens in a window, and answers the modal boxes
    /// they open the way a user would (a timer presses the button).
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var action in Work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try { action(); }
                    catch (Exception ex) { failure = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary> Shows the control in a window and lets it load.
        /// </summary>
        public static Form Show(Control control)
        {
            var host = new Form { Width = 1300, Height = 700 };
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            host.Show();
            Application.DoEvents();
            return host;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)ControlHelp.GetAllControls(root).First(c => c.Name == name);
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        /// <summary> Runs action; each modal box that comes up meanwhile gets the next answer, a
        /// step that returns true once it has dealt with the box. Returns the boxes' texts.
        /// </summary>
        public static List<string> Answer(Action action, params Func<Form, bool>[] steps)
        {
            var seen = new List<string>();
            var queue = new Queue<Func<Form, bool>>(steps);
            var timer = new System.Windows.Forms.Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (box == null || queue.Count == 0) return;
                seen.Add(string.Join(" ", ControlHelp.GetAllControls(box).OfType<Label>().Select(l => l.Text)));
                if (queue.Peek()(box)) queue.Dequeue();
                else seen.RemoveAt(seen.Count - 1);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert(queue.Count == 0, "not every expected box came up");
            return seen;
        }

        /// <summary> Presses the box's button with that text.
        /// </summary>
        public static Func<Form, bool> Press(string text)
        {
            return box =>
            {
                var button = ControlHelp.GetAllControls(box).OfType<Button>().FirstOrDefault(b => b.Text == text);
                if (button == null) return false;
                button.PerformClick();
                return true;
            };
        }

        /// <summary> Saves under that full path in the save-file box.
        /// </summary>
        public static Func<Form, bool> SaveAs(string path)
        {
            return box =>
            {
                var fileName = ControlHelp.GetAllControls(box).OfType<ComboBox>().LastOrDefault(c => c.GetType() == typeof(ComboBox));
                if (fileName == null) return false;
                fileName.Text = path;
                return Press("Save")(box);
            };
        }

        private static void Assert(bool condition, string message)
        {
            if (!condition) throw new InvalidOperationException(message);
        }
    }
}
