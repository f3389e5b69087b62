/*
 * Tests of the jobs that talk to a unit over TCP. Each test starts a Unit on a free loopback port,
 * connects the main window to it through Ui.Connect and then runs its job. It checks both the
 * message boxes and what the Unit holds afterwards: the commands it received and its Si, Di and
 * DValue tables. Run ends most tests by dropping the line from the unit side and waiting for the
 * 切断 notice. Tests that end or keep the connection themselves pass dropAtEnd as false.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using UnitStub;
using Xunit;

namespace CONF_IP.Tests
{
    /// <summary>The jobs that talk to a unit, through the unit stand-in on 127.0.0.1.</summary>
    public class NetTests
    {
        static int FreePort()
        {
            // Port 0 lets the system choose a free port. The listener is stopped again at once, so
            // the Unit can bind the number that was returned.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// digital picks the kind of radio the Unit reports. split makes it send each reply in two
        /// parts. With dropAtEnd false the job must leave the window idle itself.
        /// </summary>
        static void Run(bool digital, Action<Ui, Unit> job, bool dropAtEnd = true, bool split = false)
        {
            int port = FreePort();
            Unit unit = new Unit(port, digital) { Split = split }.Start();
            try
            {
                using (Ui ui = new Ui())
                {
                    ui.Connect(port);
                    job(ui, unit);
                    // Returning here still disposes the Ui and stops the Unit through the using
                    // and finally blocks.
                    if (!dropAtEnd) return;
                    // the unit drops the line, so the window is idle again before it closes
                    unit.Drop();
                    Assert.Equal("切断されました。", Ui.Answer());
                    ui.WaitText("statusTextBox", "切断");
                }
            }
            finally
            {
                // Runs even when an assertion inside the job fails, so the port is released for
                // the next test.
                unit.Stop();
            }
        }

        static void WaitReceived(Unit unit, string cmd)
        {
            // Polls every 50 ms for up to ten seconds. The assertion after the loop makes a
            // timeout fail with the command named.
            for (int waited = 0; waited < 10000 && !unit.Received.Contains(cmd); waited += 50)
                Thread.Sleep(50);
            Assert.Contains(cmd, unit.Received);
        }

        [Fact]
        public void Connect_logs_in_shows_the_versions_and_disconnect_resets()
        {
            Run(false, (ui, unit) =>
            {
                Assert.Equal("UNIT A 01.00", ui.Find<TextBox>("tb_swver").Text);
                Assert.Equal("FPGA A 01.00", ui.Find<TextBox>("tb_fpver").Text);
                Assert.Equal("BOOT A 01.00", ui.Find<TextBox>("tb_btver").Text);
                // The group count is locked while connected and is unlocked again once the
                // connection is cancelled.
                ui.Expect(false, () => ui.Main.cb_gr_str.Enabled);
                ui.Click("bt_net_can");
                WaitReceived(unit, "reset");
                ui.WaitText("tb_swver", "");
                // Disconnect notices raised by the reset are swept away before the status text is
                // read.
                Ui.SweepDisconnectNotices();
                // the unit drops the line on reset, so the receive thread may report 切断 before it ends
                Assert.Contains(ui.Find<TextBox>("statusTextBox").Text, new[] { "接続断", "切断" });
                Assert.True(ui.Find<Button>("bt_net_con").Enabled);
                ui.Expect(true, () => ui.Main.cb_gr_str.Enabled);
            }, false);
        }

        [Fact]
        public void Connect_to_an_address_where_no_unit_listens_fails()
        {
            using (Ui ui = new Ui())
            {
                // The port of a listener that has just closed, so nothing is listening on it.
                ui.Do(() => ui.Main.Controls.Find("tb_des_port_no", true)[0].Text = FreePort().ToString());
                // A first octet of 127 puts the destination in the loopback range whatever the
                // other octets are.
                ui.Do(() => ui.Main.Controls.Find("tb_des_ip_0", true)[0].Text = "127");
                ui.Click("bt_net_con");
                Assert.Equal("接続エラーです。", Ui.Answer());
                ui.WaitText("statusTextBox", "接続エラー");
            }
        }

        [Fact]
        public void Network_settings_are_written_to_the_unit()
        {
            Run(false, (ui, unit) =>
            {
                // Changes unit 0's IP last octet to 10 and its primary DNS third octet to 7, and
                // ticks its network-changed box.
                ui.Do(() => { ui.Main.siIpTexts[0, 3] = "10"; ui.Main.siPrimaryDnsTexts[0, 2] = "7"; ui.Main.chb_NET_0.Checked = true; });
                ui.Click("bt_si_set");
                Assert.Equal("設定完了", Ui.Answer());
                Assert.Equal("192.168.000.010", unit.Si["ip"]);
                Assert.Equal("255.255.255.000", unit.Si["mk"]);
                Assert.Equal("192.168.000.254", unit.Si["gw"]);
                Assert.Equal("192.168.007.001", unit.Si["d0"]);
                Assert.Equal("56000", unit.Si["tp"]);
                Assert.Equal("55000", unit.Si["up"]);
                Assert.Equal("00", unit.Si["an"]);
                ui.WaitText("statusTextBox", "設定完了");
                // A successful write clears the changed box of unit 0.
                ui.Expect(false, () => ui.Main.chb_NET_0.Checked);
            });
        }

        [Fact]
        public void Network_settings_outside_the_private_ranges_are_refused_unsent()
        {
            Run(false, (ui, unit) =>
            {
                // A first octet of 8 lies outside the private ranges 10/8, 172.16/12 and
                // 192.168/16. The message names the unit as AD 0.
                ui.Do(() => ui.Main.siIpTexts[0, 0] = "8");
                ui.Click("bt_si_set");
                Assert.Equal("AD 0\nIPアドレス設定エラーです。", Ui.Answer());
                // The check happens before sending, so no si command reaches the unit.
                Assert.DoesNotContain(unit.Received, c => c.StartsWith("si "));
            });
        }

        [Fact]
        public void Network_settings_are_read_from_the_unit()
        {
            Run(false, (ui, unit) =>
            {
                // Values are set on the unit side in the 172.16 range. On reading, the padding is
                // dropped: 050 shows as 50, 016 as 16 and 001 as 1.
                unit.Si["ip"] = "172.016.000.050";
                unit.Si["gw"] = "172.016.000.001";
                ui.Click("bt_si_rd");
                Assert.Equal("読込完了", Ui.Answer());
                ui.WaitText("tb_0_IP_0", "172");
                Assert.Equal("50", ui.Find<TextBox>("tb_0_IP_3").Text);
                // what ネットワークプロパティ shows
                ui.Expect("16", () => ui.Main.siGatewayTexts[0, 1]);
                ui.Expect("1", () => ui.Main.siGatewayTexts[0, 3]);
            });
        }

        [Fact]
        public void Login_and_a_read_whose_replies_come_in_two_parts_are_read_whole()
        {
            // With split set to true, every reply arrives in two parts. Both the login's version
            // text and a settings read must still come through whole.
            Run(false, (ui, unit) =>
            {
                Assert.Equal("BOOT A 01.00", ui.Find<TextBox>("tb_btver").Text);
                ui.Click("bt_si_rd");
                Assert.Equal("読込完了", Ui.Answer());
                ui.WaitText("tb_0_IP_3", "1");
            }, true, true);
        }

        [Fact]
        public void Link_settings_are_written_to_the_unit_and_the_log()
        {
            Run(false, (ui, unit) =>
            {
                // Units 0 and 1 point at each other, which is the pairing the property window
                // accepts.
                ui.Do(() => { ui.Main.cb_IO_0.Text = "ユニット　01"; ui.Main.cb_IO_1.Text = "ユニット　00"; });
                ui.Click("bt_0_SET");
                Assert.Equal("設定完了", Ui.Answer());
                Assert.Equal(new[] { "192.168.000.002", "00000", "55000", "A" }, unit.Di[0]);
                Assert.Equal(new[] { "000.000.000.000", "00000", "00000", "A" }, unit.Di[1]);
                Assert.Equal(new[] { "192.168.000.002", "56001", "00000", "A" }, unit.Di[8]);
                // The log is written under log/ relative to the working directory. It holds one
                // block per unit, and unit 1's block points back at 192.168.000.001.
                string log = File.ReadAllText(Path.Combine("log", "di_info.txt"));
                Assert.StartsWith("AD_NO_0\ndi 0,ip,192,168,000,002\r\n", log);
                Assert.Contains("AD_NO_1\ndi 0,ip,192,168,000,001\r\n", log);
            });
        }

        [Fact]
        public void Link_settings_with_an_empty_port_or_a_duplicate_unit_address_are_refused()
        {
            Run(false, (ui, unit) =>
            {
                Control udp = ui.Find<Control>("tb_udp_port");
                // An empty UDP port is refused first. Then the port is restored, and unit 1's last
                // octet is set to 1, matching another unit, so the duplicate check refuses it.
                ui.Do(() => udp.Text = "");
                ui.Click("bt_0_SET");
                Assert.Equal("UDPポート番号が不正です。", Ui.Answer());
                ui.Do(() => { udp.Text = "55000"; ui.Main.siIpTexts[1, 3] = "1"; });
                ui.Click("bt_0_SET");
                Assert.Equal("IPアドレス重複エラーです。", Ui.Answer());
                // Neither refusal sends any di command.
                Assert.DoesNotContain(unit.Received, c => c.StartsWith("di "));
            });
        }

        [Fact]
        public void Link_settings_are_read_and_shown_with_the_peer_names()
        {
            Run(false, (ui, unit) =>
            {
                unit.Di[0] = new[] { "192.168.000.002", "00000", "55000", "D" };
                unit.Di[8] = new[] { "192.168.000.009", "56001", "00000", "A" };
                ui.Click("bt_0_READ");
                Assert.Equal("読込完了", Ui.Answer());
                ui.WaitText("statusTextBox", "読込完了");
                ui.Expect(true, () => ui.Main.Controls.Find("chb_LK_INFO_0", true).OfType<CheckBox>().Single().Checked);
                // what was read stays shown after the line is gone
                unit.Drop();
                Assert.Equal("切断されました。", Ui.Answer());
                ui.WaitText("statusTextBox", "切断");
                ui.Click("bt_LINK_INFO");
                Form7 form7 = Ui.WaitForm<Form7>();
                Assert.Equal("ユニット　01", Ui.Find<TextBox>(form7, "F7_tb_NAME_0").Text);
                Assert.Equal("デジ簡", Ui.Find<TextBox>(form7, "F7_tb_RF_TYP_0").Text);
                Assert.Equal("55000", Ui.Find<TextBox>(form7, "F7_tb_UP_0").Text);
                Assert.Equal("未接続", Ui.Find<TextBox>(form7, "F7_tb_NAME_1").Text);
                Assert.Equal("未登録", Ui.Find<TextBox>(form7, "F7_tb_NAME_8").Text);
                Ui.Close(form7);
            }, false);
        }

        [Fact]
        public void Tokko_radio_settings_are_written_then_read_back()
        {
            Run(false, (ui, unit) =>
            {
                ui.Do(() =>
                {
                    ui.Main.ChannelClassValues[0, 0] = "中継ＢＡ";
                    ui.Main.ChannelValues[0, 0] = "07";
                    ui.Main.RfHangUpValues[0, 0] = "1.0秒";
                    ui.Main.RfDcsChangeValues[0, 0] = "108波";
                    ui.Main.RfDcsValues[0, 0] = "123";
                    ui.Main.RfScrambleFrequencyValues[0, 0] = "2.9KHz";
                    ui.Main.PowerValues[0, 0] = "L";
                    ui.Main.RfMicGainModeValues[0, 0] = "通常";
                    ui.Main.RfMicGainValues[0, 0] = "2";
                });
                ui.Click("bt_A0_R0_SAVE");
                Assert.Equal("設定完了", Ui.Answer());
                // Three of the written values are cleared, so only the read can put them back.
                ui.Do(() => { ui.Main.ChannelClassValues[0, 0] = null; ui.Main.RfHangUpValues[0, 0] = null; ui.Main.RfDcsValues[0, 0] = null; });
                ui.Click("bt_A0_R0_READ");
                Assert.Equal("読込完了", Ui.Answer());
                // what 無線機プロパティ shows
                ui.Expect("中継ＢＡ", () => ui.Main.ChannelClassValues[0, 0]);
                ui.Expect("07", () => ui.Main.ChannelValues[0, 0]);
                ui.Expect("1.0秒", () => ui.Main.RfHangUpValues[0, 0]);
                ui.Expect("108波", () => ui.Main.RfDcsChangeValues[0, 0]);
                ui.Expect("123", () => ui.Main.RfDcsValues[0, 0]);
                ui.Expect("2.9KHz", () => ui.Main.RfScrambleFrequencyValues[0, 0]);
                ui.Expect("L", () => ui.Main.PowerValues[0, 0]);
                ui.Expect("通常", () => ui.Main.RfMicGainModeValues[0, 0]);
                ui.Expect("2", () => ui.Main.RfMicGainValues[0, 0]);
                // Who and version are never written; they come from the unit's reply alone.
                ui.Expect("SPECIFIED LOW POWER RADIO", () => ui.Main.WhoValues[0, 0]);
                ui.Expect("1.00", () => ui.Main.VersionValues[0, 0]);
            });
        }

        [Fact]
        public void Digital_radio_settings_are_written_then_read_back()
        {
            Run(true, (ui, unit) =>
            {
                ui.Do(() =>
                {
                    ui.Main.Controls.Find("cb_A0_TYPE", true).OfType<ComboBox>().Single().Text = "デジ簡";
                    ui.Main.DigitalChannelValues[0, 0] = "300";
                    ui.Main.DigitalPowerValues[0, 0] = "5W";
                    ui.Main.DigitalMicGainValues[0, 0] = "M";
                    ui.Main.UserCodeValues[0, 0] = "300";
                    ui.Main.ScramblerCodeValues[0, 0] = "12345";
                });
                ui.Click("bt_A0_R0_SAVE");
                // Channel 300 is refused before sending; channel 12 is accepted below.
                Assert.Equal("チャンネル・音量・スケルチ設定エラー。", Ui.Answer());
                ui.Do(() => ui.Main.DigitalChannelValues[0, 0] = "12");
                ui.Click("bt_A0_R0_SAVE");
                Assert.Equal("設定完了", Ui.Answer());
                // The values asserted, 0C and 012C, are 12 and 300 written as two- and four-digit
                // hexadecimal.
                Assert.Equal("0C", unit.DValue[0]);
                Assert.Equal("012C", unit.DValue[1]);
                ui.Do(() => { ui.Main.DigitalChannelValues[0, 0] = null; ui.Main.DigitalPowerValues[0, 0] = null; ui.Main.UserCodeValues[0, 0] = null; });
                ui.Click("bt_A0_R0_READ");
                Assert.Equal("読込完了", Ui.Answer());
                ui.Expect("12", () => ui.Main.DigitalChannelValues[0, 0]);
                ui.Expect("5W", () => ui.Main.DigitalPowerValues[0, 0]);
                ui.Expect("M", () => ui.Main.DigitalMicGainValues[0, 0]);
                ui.Expect("300", () => ui.Main.UserCodeValues[0, 0]);
                ui.Expect("12345", () => ui.Main.ScramblerCodeValues[0, 0]);
                ui.Expect("DIGITAL RADIO", () => ui.Main.WhoValues[0, 0]);
            });
        }

        [Fact]
        public void Radio_settings_of_another_type_than_the_units_radio_are_refused()
        {
            Run(true, (ui, unit) =>
            {
                // The Unit reports a digital radio, but unit 0's type is left at its default, so
                // the save is refused and no rp command is sent.
                ui.Click("bt_A0_R0_SAVE");
                Assert.Equal("機種不一致", Ui.Answer());
                Assert.DoesNotContain(unit.Received, c => c.StartsWith("rp "));
            });
        }
    
        [Fact]
        public void Exit_asks_to_save_and_resets_a_connected_unit()
        {
            Run(false, (ui, unit) =>
            {
                // BeginInvoke closes the window on its own thread without waiting, so this thread
                // is free to answer the save question.
                ui.Main.BeginInvoke((Action)ui.Main.Close);
                Assert.Equal("設定を保存しますか？", Ui.Answer(DialogResult.No));
                WaitReceived(unit, "reset");
                // After No is answered and reset is received, polls for up to ten seconds until
                // the window is disposed.
                for (int waited = 0; waited < 10000 && !ui.Main.IsDisposed; waited += 50)
                    Thread.Sleep(50);
                Assert.True(ui.Main.IsDisposed);
                Ui.SweepDisconnectNotices();
            }, false);
        }
    }
}
