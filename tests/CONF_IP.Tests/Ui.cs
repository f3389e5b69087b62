using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CONF_IP.Tests
{
    /// <summary>
    /// Runs the main window on its own UI thread as Program.Main does, and drives it from the test
    /// thread: finds controls by name, clicks them, and answers the message boxes and dialogs that
    /// open (a Mono message box is a MessageBoxForm in Application.OpenForms).
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public Form1 Main;
        readonly Thread thread;

        public Ui()
        {
            ManualResetEventSlim shown = new ManualResetEventSlim();
            thread = new Thread(() =>
            {
                Main = new Form1();
                Main.Shown += (s, e) => shown.Set();
                Application.Run(Main);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(shown.Wait(30000), "main window did not open");
        }

        public T Get<T>(Func<T> read)
        {
            return (T)Main.Invoke(read);
        }

        public void Do(Action act)
        {
            Main.Invoke(act);
        }

        public T Find<T>(string name) where T : Control
        {
            return Get(() => (T)Main.Controls.Find(name, true).Single());
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Invoke((Func<T>)(() => (T)form.Controls.Find(name, true).Single()));
        }

        /// <summary>Clicks without waiting, since the click may open a modal window.</summary>
        public void Click(string button)
        {
            Button b = Find<Button>(button);
            Main.BeginInvoke((Action)b.PerformClick);
        }

        public void Menu(string item)
        {
            Main.BeginInvoke((Action)(() => ((ToolStripMenuItem)Main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text.StartsWith(item)).PerformClick()));
        }

        public static Form WaitForm(Func<Form, bool> match, int ms = 20000)
        {
            for (int waited = 0; waited < ms; waited += 50)
            {
                Form f = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(x => x.IsHandleCreated && x.Visible && match(x));
                if (f != null) return f;
                Thread.Sleep(50);
            }
            throw new TimeoutException("no such window open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(x => x.GetType().Name + " " + x.Text)));
        }

        public static T WaitForm<T>() where T : Form
        {
            return (T)WaitForm(f => f is T);
        }

        static bool IsBox(Form f)
        {
            return f.GetType().Name == "MessageBoxForm";
        }

        /// <summary>Waits for the next message box, answers it and returns its text.</summary>
        public static string Answer(DialogResult result = DialogResult.OK)
        {
            Form box = WaitForm(IsBox);
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.BeginInvoke((Action)(() => box.DialogResult = result));
            for (int waited = 0; waited < 10000 && Application.OpenForms.Cast<Form>().Contains(box); waited += 20)
                Thread.Sleep(20);
            return text;
        }

        /// <summary>Closes a dialog as its close box does, so its FormClosing runs.</summary>
        public static void Close(Form form)
        {
            form.BeginInvoke((Action)form.Close);
        }

        public void Dispose()
        {
            if (!thread.IsAlive) return;
            Main.BeginInvoke((Action)Main.Close);
            Assert.Equal("設定を保存しますか？", Answer(DialogResult.No));
            Assert.True(thread.Join(20000), "main window did not close");
        }
    }
}
