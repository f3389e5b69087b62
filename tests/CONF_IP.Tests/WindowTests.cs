/*
 * Tests of the main window and its property windows without any unit connected. They cover the
 * defaults at start, the group count, and the Form2, Form4, Form3, Form6 and Form5 windows, each
 * opened by its button or menu. Edits inside a property window go through Invoke on that window's
 * thread. The window is then closed, and the 変更を保存しますか question is answered Yes. The test then
 * checks either the refusal message with the Form1 table unchanged, or the new value in the table
 * with the matching changed box ticked.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CONF_IP.Tests
{
    public class WindowTests
    {
        [Fact]
        public void Start_loads_the_defaults()
        {
            using (Ui ui = new Ui())
            {
                Assert.Equal("ユニット　00", ui.Find<TextBox>("tb_U_NAME_0").Text);
                Assert.Equal("ユニット　04", ui.Find<TextBox>("tb_U_NAME_4").Text);
                // Get reads on the UI thread. Unit 1's default address is 192.168.0.2.
                Assert.Equal(new[] { "192", "168", "0", "2" }, ui.Get(() => Enumerable.Range(0, 4).Select(i => ui.Main.siIpTexts[1, i]).ToArray()));
                Assert.Equal("2", ui.Find<ComboBox>("cb_gr_str").Text);
                // With the default two units, the destination list holds only 0 and 1.
                Assert.Equal(new object[] { "0", "1" }, ui.Get(() => ui.Main.DestinationIpComboBox.Items.Cast<object>().ToArray()));
                ComboBox baud = ui.Find<ComboBox>("baudRateComboBox");
                // Six baud rates are offered, and 57600bps is preselected.
                Assert.Equal(6, ui.Get(() => baud.Items.Count));
                Assert.Equal("57600bps", ui.Get(() => baud.Text));
                Assert.Equal("切断", ui.Find<TextBox>("statusTextBox").Text);
            }
        }

        [Fact]
        public void Group_count_shows_rows_and_rebuilds_the_unit_list()
        {
            using (Ui ui = new Ui())
            {
                // The unit count is the index plus two: index 0 means 2 units, 1 means 3, and 2
                // means 4. So rows 0 to 3 show and row 4 is hidden.
                ui.Do(() => ui.Main.cb_gr_str.SelectedIndex = 2);   // 4 units
                Assert.Equal(new object[] { "0", "1", "2", "3" }, ui.Get(() => ui.Main.DestinationIpComboBox.Items.Cast<object>().ToArray()));
                ui.Expect(true, () => ui.Main.tb_U_NAME_3.Visible);
                ui.Expect(false, () => ui.Main.tb_U_NAME_4.Visible);
                // Choosing unit 3 fills the destination's last octet with 4. Only that unit's name
                // stays editable.
                ui.Do(() => ui.Main.DestinationIpComboBox.SelectedIndex = 3);
                Assert.Equal("4", ui.Find<TextBox>("tb_des_ip_3").Text);   // 192.168.0.4
                ui.Expect(true, () => ui.Main.tb_U_NAME_3.Enabled);
                ui.Expect(false, () => ui.Main.tb_U_NAME_0.Enabled);
            }
        }

        [Fact]
        public void Network_properties_save_an_edit_and_refuse_a_public_address()
        {
            using (Ui ui = new Ui())
            {
                ui.Do(() => ui.Main.DestinationIpComboBox.SelectedIndex = 1);
                ui.Click("bt_SI_F2");
                Form2 form2 = Ui.WaitForm<Form2>();
                Assert.Equal("ユニット　01", Ui.Find<TextBox>(form2, "F2_tb_U_NAME").Text);
                TextBox ip3 = Ui.Find<TextBox>(form2, "F2_tb_IP_3");
                Assert.Equal("2", ip3.Text);
                // First octet 8 is public, so the save is refused and the table keeps 192. The
                // refused window stays open, which is why form2 is closed again below.
                form2.Invoke((MethodInvoker)(() => Ui.Find<TextBox>(form2, "F2_tb_IP_0").Text = "8"));
                Ui.Close(form2);
                Assert.Equal("プロパティが変更されています。\n変更を保存しますか？", Ui.Answer(DialogResult.Yes));
                Assert.Equal("IPアドレス設定範囲外です。", Ui.Answer());
                ui.Expect("192", () => ui.Main.siIpTexts[1, 0]);

                // With the first octet fixed and the last one changed to 22, the save goes through
                // to the table, the main window's text box and unit 1's changed box.
                form2.Invoke((MethodInvoker)(() => { Ui.Find<TextBox>(form2, "F2_tb_IP_0").Text = "192"; ip3.Text = "22"; }));
                Ui.Close(form2);
                Ui.Answer(DialogResult.Yes);
                ui.Expect("22", () => ui.Main.siIpTexts[1, 3]);
                Assert.Equal("22", ui.Find<TextBox>("tb_1_IP_3").Text);
                ui.Expect(true, () => ui.Main.chb_NET_1.Checked);
            }
        }

        [Fact]
        public void Terminal_pairing_saves_a_pair_and_refuses_a_one_sided_one_or_a_loop()
        {
            using (Ui ui = new Ui())
            {
                ui.Do(() => ui.Main.cb_gr_str.SelectedIndex = 1);   // 3 units
                ui.Click("bt_IO_F4");
                Form4 form4 = Ui.WaitForm<Form4>();
                ComboBox io0 = Ui.Find<ComboBox>(form4, "F4_cb_IO_0");
                ComboBox io1 = Ui.Find<ComboBox>(form4, "F4_cb_IO_1");
                ComboBox io2 = Ui.Find<ComboBox>(form4, "F4_cb_IO_2");
                // Unit 0 points at unit 1 while unit 1 stays OFF: a one-sided link, which is
                // refused.
                form4.Invoke((MethodInvoker)(() => io0.Text = "ユニット　01"));
                Ui.Close(form4);
                Assert.Equal("プロパティが変更されています。\n変更を保存しますか？", Ui.Answer(DialogResult.Yes));
                Assert.Equal("入出力端子設定エラーです。", Ui.Answer());
                ui.Expect("OFF", () => ui.Main.cb_IO_0.Text);

                // 0 → 1 → 2 → 0: each unit has one link coming in, but none is a pair
                form4.Invoke((MethodInvoker)(() => { io1.Text = "ユニット　02"; io2.Text = "ユニット　00"; }));
                Ui.Close(form4);
                Ui.Answer(DialogResult.Yes);
                Assert.Equal("入出力端子設定エラーです。", Ui.Answer());
                ui.Expect("OFF", () => ui.Main.cb_IO_0.Text);

                // Units 0 and 1 now point at each other with unit 2 OFF. This is accepted, and
                // unit 0's link box is ticked.
                form4.Invoke((MethodInvoker)(() => { io1.Text = "ユニット　00"; io2.Text = "OFF"; }));
                Ui.Close(form4);
                Ui.Answer(DialogResult.Yes);
                ui.Expect("ユニット　01", () => ui.Main.cb_IO_0.Text);
                ui.Expect("ユニット　00", () => ui.Main.cb_IO_1.Text);
                ui.Expect(true, () => ui.Main.chb_LK_0.Checked);
            }
        }

        [Fact]
        public void Radio_properties_of_a_tokko_unit_save_into_the_tables()
        {
            using (Ui ui = new Ui())
            {
                // Unit 0's default radio type opens Form3, showing the defaults 単信Ｌ, OFF and 未.
                ui.Click("bt_RF_F3");
                Form3 form3 = Ui.WaitForm<Form3>();
                ComboBox hup = Ui.Find<ComboBox>(form3, "F3_cb_HUP");
                Assert.Equal("単信Ｌ", Ui.Find<ComboBox>(form3, "F3_cb_CH_CLASS").Text);
                Assert.Equal("OFF", hup.Text);
                Assert.Equal("未", Ui.Find<TextBox>(form3, "F3_tb_WHO").Text);
                form3.Invoke((MethodInvoker)(() => hup.Text = "1.0秒"));
                Ui.Close(form3);
                Assert.Equal("プロパティが変更されています。\n変更を保存しますか？", Ui.Answer(DialogResult.Yes));
                ui.Expect("1.0秒", () => ui.Main.RfHangUpValues[0, 0]);
                ui.Expect(true, () => ui.Main.chb_RF_0.Checked);
            }
        }

        [Fact]
        public void Radio_properties_of_a_digital_unit_save_into_the_tables()
        {
            using (Ui ui = new Ui())
            {
                // Setting unit 0's type to デジ簡 makes the same button open Form6, with defaults of
                // 1W power and volume 28.
                ui.Do(() => ui.Main.Controls.Find("cb_A0_TYPE", true).OfType<ComboBox>().Single().Text = "デジ簡");
                ui.Click("bt_RF_F3");
                Form6 form6 = Ui.WaitForm<Form6>();
                ComboBox power = Ui.Find<ComboBox>(form6, "F6_cb_POWER");
                Assert.Equal("1W", power.Text);
                Assert.Equal("28", Ui.Find<TextBox>(form6, "F6_tb_VOL").Text);
                form6.Invoke((MethodInvoker)(() => power.Text = "5W"));
                Ui.Close(form6);
                // Answers Yes to the question raised through Form3.AskToSave on closing.
                Ui.Answer(DialogResult.Yes);
                ui.Expect("5W", () => ui.Main.DigitalPowerValues[0, 0]);
                ui.Expect(true, () => ui.Main.chb_RF_0.Checked);
            }
        }

        [Fact]
        public void Version_information_names_the_program()
        {
            using (Ui ui = new Ui())
            {
                ui.Menu("バージョン情報");
                Form5 form5 = Ui.WaitForm<Form5>();
                Assert.Equal("CONF_IP", Ui.Find<Label>(form5, "F5_lb_PRODUCT").Text);
                Ui.Find<Button>(form5, "F5_bt_OK");
                form5.Invoke((MethodInvoker)(() => Ui.Find<Button>(form5, "F5_bt_OK").PerformClick()));
            }
        }
    
        [Fact]
        public void The_manual_the_help_menu_opens_is_in_the_programs_folder()
        {
            // マニュアル opens this file from the program's folder; Mono 6.8 cannot hand it to a viewer
            string pdf = Assert.Single(Directory.GetFiles(System.AppDomain.CurrentDomain.BaseDirectory, "*.pdf"));
            // %PDF is the standard signature at the start of every PDF file.
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
        }
    }
}
