using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using txt2ipod_release_120;

// The forms share one display and one message queue per thread, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace txt2ipod.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: each test runs on its own STA thread, clicks
    /// the menu items and toolbar buttons the designer wired, and answers dialogs with a timer.
    /// </summary>
    static class Ui
    {
        public static void Run(Action job, string culture = "en-US")
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                    job();
                }
                catch (Exception e) { error = e; }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(60000)) throw new TimeoutException("the form did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Opens the main window, as Program does, and hands it to the job.</summary>
        public static void OnStartform(Action<startform> job, string culture = "en-US")
        {
            Run(() =>
            {
                using (var form = new startform())
                {
                    form.Show();
                    Application.DoEvents();
                    job(form);
                    foreach (var other in Open<Form>().Where(f => f != form)) other.Close();
                }
            }, culture);
        }

        public static T Item<T>(Form form, string name) where T : ToolStripItem
        {
            return form.Controls.OfType<ToolStrip>().SelectMany(s => Items(s.Items)).OfType<T>().Single(i => i.Name == name);
        }

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                var dropDown = item as ToolStripDropDownItem;
                if (dropDown == null) continue;
                foreach (var inner in Items(dropDown.DropDownItems)) yield return inner;
            }
        }

        public static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string name)
        {
            Item<ToolStripItem>(form, name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The main menu's texts, joined by "|".</summary>
        public static string MenuTexts(Form form)
        {
            return string.Join("|", form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
        }

        /// <summary>Lets half a second of messages pass, for a dialog that should not open.</summary>
        public static void Wait()
        {
            for (int i = 0; i < 5; i++) { Thread.Sleep(100); Application.DoEvents(); }
        }

        public static List<T> Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().ToList();
        }

        /// <summary>The editor.</summary>
        public static RichTextBox Editor(Form form)
        {
            return Control<RichTextBox>(form, "richTextBox1");
        }

        /// <summary>
        /// Waits for the dialogs that open above the main window and hands each to the next answer.
        /// The returned list holds each dialog answered.
        /// </summary>
        public static List<Form> Answer(params Action<Form>[] answers)
        {
            var answered = new List<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var dialog = Open<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
                if (dialog == null) return;
                answered.Add(dialog);
                if (answered.Count == answers.Length) { timer.Stop(); timer.Dispose(); }
                answers[answered.Count - 1](dialog);
            };
            timer.Start();
            return answered;
        }

        /// <summary>Types the path into a file dialog's name box and presses its Open or Save button.</summary>
        public static Action<Form> FileName(string path)
        {
            return dialog =>
            {
                All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var inner in All(c)) yield return inner;
            }
        }

        /// <summary>Raises a control's own event, such as a key or a double-click, as Windows Forms does.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
