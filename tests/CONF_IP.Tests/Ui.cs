using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CONF_IP.Tests
{
    /// <summary>
    /// Opens the main window on one UI thread that serves the whole test run, and drives it from
    /// the test thread: finds controls by name, clicks them, and answers the message boxes and
    /// dialogs that open (a Mono message box is a MessageBoxForm in Application.OpenForms).
    /// </summary>
    public sealed class Ui : IDisposable
    {
        static readonly Control pump = StartUiThread();
        public Form1 Main;

        static Control StartUiThread()
        {
            Control control = null;
            ManualResetEventSlim ready = new ManualResetEventSlim();
            Thread thread = new Thread(() =>
            {
                Application.EnableVisualStyles();
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            return control;
        }

        public Ui()
        {
            Main = (Form1)pump.Invoke((Func<Form1>)(() =>
            {
                Form1 form = new Form1();
                form.Show();
                return form;
            }));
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

        /// <summary>Waits until the value read on the UI thread is the expected one.</summary>
        public void Expect<T>(T expected, Func<T> read)
        {
            for (int waited = 0; waited < 20000 && !Equals(Get(read), expected); waited += 50)
                Thread.Sleep(50);
            Assert.Equal(expected, Get(read));
        }

        /// <summary>Waits until a control of the main window shows the text.</summary>
        public void WaitText(string name, string text)
        {
            Control c = Find<Control>(name);
            Expect(text, () => c.Text);
        }

        /// <summary>Connects over the network to 127.0.0.1 on the port, as a user does.</summary>
        public void Connect(int port)
        {
            Do(() =>
            {
                string[] ip = { "127", "0", "0", "1" };
                for (int i = 0; i < 4; i++) Find<TextBox>("tb_des_ip_" + i).Text = ip[i];
                Find<TextBox>("tb_des_port_no").Text = port.ToString();
            });
            Click("bt_net_con");
            Assert.Equal("ネットに接続しました。", Answer());
            WaitText("statusTextBox", "ログイン");
        }

        public static Form WaitForm(Func<Form, bool> match, int ms = 20000)
        {
            for (int waited = 0; waited < ms; waited += 50)
            {
                Form f = OpenForms().FirstOrDefault(x => x.IsHandleCreated && x.Visible && match(x));
                if (f != null)
                {
                    // a window just shown is still settling; give it a moment before it is used
                    Thread.Sleep(200);
                    return f;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("no such window open: " + string.Join(", ", OpenForms().Select(x => x.GetType().Name + " " + x.Text)));
        }

        public static T WaitForm<T>() where T : Form
        {
            return (T)WaitForm(f => f is T);
        }

        public static bool WaitFile(string path)
        {
            for (int waited = 0; waited < 10000 && !(File.Exists(path) && new FileInfo(path).Length > 0); waited += 50)
                Thread.Sleep(50);
            Thread.Sleep(200);
            return File.Exists(path);
        }

        /// <summary>The open windows of all threads; the list may change while it is copied.</summary>
        static Form[] OpenForms()
        {
            while (true)
            {
                try { return Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { }
            }
        }

        static bool IsBox(Form f)
        {
            return f.GetType().Name == "MessageBoxForm";
        }

        static string Text(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        /// <summary>Waits for the next message box, answers it and returns its text.</summary>
        public static string Answer(DialogResult result = DialogResult.OK)
        {
            Form box = WaitForm(IsBox);
            string text = Text(box);
            box.BeginInvoke((Action)(() => box.DialogResult = result));
            for (int waited = 0; waited < 10000 && OpenForms().Contains(box); waited += 20)
                Thread.Sleep(20);
            return text;
        }

        /// <summary>
        /// Closes a dialog as its close box does (a Cancel result), so its FormClosing runs, and
        /// waits until it has closed or asks a question.
        /// </summary>
        public static void Close(Form form)
        {
            bool closing = false;
            // Closing is raised just before FormClosing, whose question may take a while to show
            form.Invoke((MethodInvoker)(() => form.Closing += (s, e) => closing = true));
            for (int waited = 0; waited < 15000; waited += 20)
            {
                // a close that arrives while the dialog is still opening is lost, so it is sent
                // again: at once while no close has begun, and after three seconds in any case
                if (waited % 3000 == 0 || (!closing && waited % 1000 == 0))
                    form.BeginInvoke((Action)(() => { form.DialogResult = DialogResult.Cancel; form.Close(); }));
                Thread.Sleep(20);
                Form[] open = OpenForms();
                if (!open.Contains(form) || open.Any(f => IsBox(f) && f.Visible)) return;
            }
        }

        /// <summary>Closes the main window, answering No to its save question.</summary>
        public void Dispose()
        {
            if (Main.IsDisposed) return;
            // a dialog that is still closing keeps the main window from closing
            for (int waited = 0; waited < 10000 && OpenForms().Any(f => f.Owner == Main); waited += 20)
                Thread.Sleep(20);
            Main.BeginInvoke((Action)Main.Close);
            // a box a failed test left open is answered first
            for (int i = 0; i < 5 && Answer(DialogResult.No) != "設定を保存しますか？"; i++) { }
            for (int waited = 0; waited < 20000 && !Main.IsDisposed; waited += 50)
                Thread.Sleep(50);
            Assert.True(Main.IsDisposed, "main window did not close");
            SweepDisconnectNotices();
        }

        /// <summary>
        /// Closing the socket and aborting the receive thread race under Mono, so the thread may
        /// still report the lost line; such notices are closed before the next test.
        /// </summary>
        public static void SweepDisconnectNotices()
        {
            string[] notices = { "受信エラーです。\n切断します。", "切断されました。" };
            for (int waited = 0; waited < 1000; waited += 50)
            {
                Form box = OpenForms().FirstOrDefault(f => IsBox(f) && f.Visible && notices.Contains(Text(f)));
                if (box != null) box.BeginInvoke((Action)(() => box.DialogResult = DialogResult.OK));
                Thread.Sleep(50);
            }
        }
    }
}
