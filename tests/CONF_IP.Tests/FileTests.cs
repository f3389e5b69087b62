/*
 * Tests that settings written through the main window's save button come back through its read
 * button, and that a refused save or a file not ending in .conf changes nothing. Each test opens a
 * fresh Ui, clicks a button and then calls Choose. Choose finds the program's own file dialog by
 * its type name DialogForm, types the path into its file-name combo and clicks Save or Open.
 * Message boxes raised along the way are answered with Ui.Answer, in the order they appear.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace CONF_IP.Tests
{
    /// <summary>The settings file, through the program's own file dialogs.</summary>
    public class FileTests
    {
        /// <summary>
        /// Types the path into the open file dialog and accepts it; a click that comes while the
        /// dialog is still filling its file list is lost, so it is given again.
        /// </summary>
        static void Choose(string path)
        {
            Form dialog = Ui.WaitForm(f => f.GetType().Name == "DialogForm");
            // At most 20 tries, 500 ms apart, so about ten seconds. The loop ends as soon as the
            // dialog is disposed or hidden, which is how an accepted click shows.
            for (int i = 0; i < 20 && !dialog.IsDisposed && dialog.Visible; i++)
            {
                // BeginInvoke runs the edits on the dialog's own UI thread and does not wait for
                // them. A click that opens a modal question therefore never blocks this thread.
                dialog.BeginInvoke((MethodInvoker)(() =>
                {
                    Control[] all = Descendants(dialog);
                    // The file-name box is taken to be the combo that holds a .conf name or
                    // already holds the path.
                    all.OfType<ComboBox>().First(c => c.Text.EndsWith(".conf") || c.Text == path).Text = path;
                    all.OfType<Button>().First(b => new[] { "Save", "Open" }.Contains(b.Text)).PerformClick();
                }));
                Thread.Sleep(500);
            }
        }

        static Control[] Descendants(Control parent)
        {
            // Depth first: each child comes right before its own descendants, so controls nested
            // in panels are found too.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
        }

        [Fact]
        public void Saved_settings_come_back_on_load()
        {
            string path = Path.Combine(Path.GetTempPath(), "conf_ip_test.conf");
            // Removes a file left by an earlier run, so WaitFile can only succeed on a file this
            // save wrote.
            File.Delete(path);
            using (Ui ui = new Ui())
            {
                ui.Do(() =>
                {
                    ui.Main.cb_gr_str.SelectedIndex = 1;   // 3 units
                    ui.Main.Controls.Find("tb_tcp_port", true)[0].Text = "56100";
                    ui.Main.tb_U_NAME_2.Text = "倉庫局";
                    // Unit 2's last IP octet; the read is checked both in the table and in the
                    // tb_2_IP_3 text box.
                    ui.Main.siIpTexts[2, 3] = "33";
                    ui.Main.siMaskTexts[2, 2] = "0";
                    ui.Main.cb_IO_0.Text = "ユニット　02";
                    ui.Main.Controls.Find("cb_A1_TYPE", true)[0].Text = "デジ簡";
                    ui.Main.RfHangUpValues[1, 0] = "2.0秒";
                    ui.Main.RfMicGainModeValues[1, 0] = "通常";
                    ui.Main.DigitalPowerValues[1, 0] = "2W";
                    ui.Main.UserCodeValues[1, 0] = "123";
                });
                ui.Click("bt_conf_save");
                Choose(path);
                Assert.True(Ui.WaitFile(path));
            }
            // A second, fresh window starts from defaults, so every expected value below can only
            // have come from the file.
            using (Ui ui = new Ui())
            {
                ui.Click("bt_conf_read");
                Choose(path);
                ui.Expect("3", () => ui.Main.cb_gr_str.Text);
                ui.Expect("56100", () => ui.Main.Controls.Find("tb_tcp_port", true)[0].Text);
                ui.Expect("倉庫局", () => ui.Main.tb_U_NAME_2.Text);
                ui.Expect("33", () => ui.Main.siIpTexts[2, 3]);
                ui.Expect("33", () => ui.Main.tb_2_IP_3.Text);
                ui.Expect("0", () => ui.Main.siMaskTexts[2, 2]);
                ui.Expect("ユニット　02", () => ui.Main.cb_IO_0.Text);
                ui.Expect("デジ簡", () => ui.Main.Controls.Find("cb_A1_TYPE", true)[0].Text);
                ui.Expect("2.0秒", () => ui.Main.RfHangUpValues[1, 0]);
                ui.Expect("通常", () => ui.Main.RfMicGainModeValues[1, 0]);
                ui.Expect("2W", () => ui.Main.DigitalPowerValues[1, 0]);
                ui.Expect("123", () => ui.Main.UserCodeValues[1, 0]);
                ui.Expect(true, () => ui.Main.chb_RF_4.Checked);
            }
        }

        [Fact]
        public void A_save_refused_for_a_bad_user_code_leaves_the_old_file()
        {
            string path = Path.Combine(Path.GetTempPath(), "conf_ip_kept.conf");
            // The file exists before the save, so the dialog asks whether to overwrite it, and its
            // exact content is compared at the end.
            File.WriteAllText(path, "GR_STRUCT=1\r\n");
            using (Ui ui = new Ui())
            {
                ui.Do(() => ui.Main.UserCodeValues[0, 0] = "512");
                ui.Click("bt_conf_save");
                // the dialog stays open until its question whether to overwrite is answered
                Task choose = Task.Run(() => Choose(path));
                // Yes answers the overwrite question; the refusal for user code 512 comes next,
                // and Choose is waited for once both are answered.
                Assert.EndsWith("already exists. Do you want to overwrite it?", Ui.Answer(DialogResult.Yes));
                Assert.Equal("ユーザーコードが不正です。", Ui.Answer());
                choose.Wait();
                Assert.Equal("GR_STRUCT=1\r\n", File.ReadAllText(path));
            }
        }

        [Fact]
        public void A_file_not_ending_in_conf_is_refused()
        {
            string path = Path.Combine(Path.GetTempPath(), "conf_ip_test.txt");
            File.WriteAllText(path, "GR_STRUCT=3\r\n");
            using (Ui ui = new Ui())
            {
                ui.Click("bt_conf_read");
                Choose(path);
                Assert.Equal("confファイルを指定してください。", Ui.Answer());
                // The file says GR_STRUCT=3, but the group count keeps its default of 2, so
                // nothing was read.
                ui.Expect("2", () => ui.Main.cb_gr_str.Text);
            }
        }
    }
}
