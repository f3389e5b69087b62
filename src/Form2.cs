/*
 * Edits one unit's static network settings (IP address, subnet mask, default gateway, primary and
 * secondary DNS), each entered as four octet text boxes. Form2_Load picks the unit by the number
 * in Form1's DestinationIpComboBox and copies that unit's strings from Form1's per-unit arrays
 * into the boxes. Only after that does it hook TextChanged, so any later edit sets a dirty flag.
 * On closing with the flag set, the user is asked whether to save; Yes runs data_chg, which
 * validates everything and writes back into Form1, and a failure keeps the form open.
 */
using System;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Management;

namespace CONF_IP
{
    public partial class Form2 : Form
    {
        #region 宣言
        public Form1 f1;
        /// <summary>
        /// Each array holds one setting's four octet boxes, most significant octet first (index ii
        /// is weighted by 256^(3-ii) in data_chg).
        /// </summary>
        private TextBox[] tb_si_ip;
        private TextBox[] tb_si_mk;
        private TextBox[] tb_si_gw;
        private TextBox[] tb_si_pd;
        private TextBox[] tb_si_sd;
        private const uint PR_AD_10_0_0_0 = 167772160;
        private const uint PR_AD_10_255_255_255 = 184549375;
        private const uint PR_AD_172_16_0_0 = 2886729728;
        private const uint PR_AD_172_31_255_255 = 2887778303;
        private const uint PR_AD_192_168_0_0 = 3232235520;
        private const uint PR_AD_192_168_255_255 = 3232301055;

        /// <summary>
        /// Unit number as text; it is converted with Convert.ToByte to index the first dimension of
        /// Form1's arrays.
        /// </summary>
        private string set_u_no;


        #endregion
        #region 変更チェック用
        /// <summary>
        /// Two-state dirty flag for the settings boxes.
        /// </summary>
        private enum text_evetn
        {
            TRUE,
            FALSE
        }
        /// <summary>
        /// Starts clean; only SI_TextChanged sets it, and nothing in this class resets it.
        /// </summary>
        private text_evetn TEXT_SI_EVENT = text_evetn.FALSE;

        #endregion
        public Form2(Form1 f1)
        {
            InitializeComponent();
            tb_si_ip = new TextBox[4]{
                F2_tb_IP_0,F2_tb_IP_1,F2_tb_IP_2,F2_tb_IP_3
            };
            tb_si_mk = new TextBox[4]{
                F2_tb_MASK_0,F2_tb_MASK_1,F2_tb_MASK_2,F2_tb_MASK_3
            };
            tb_si_gw = new TextBox[4]{
                F2_tb_GW_0,F2_tb_GW_1,F2_tb_GW_2,F2_tb_GW_3
            };
            tb_si_pd = new TextBox[4]{
                F2_tb_PD_0,F2_tb_PD_1,F2_tb_PD_2,F2_tb_PD_3
            };
            tb_si_sd = new TextBox[4]{
                F2_tb_SD_0,F2_tb_SD_1,F2_tb_SD_2,F2_tb_SD_3
            };


        }

        private void Form2_Load(object sender, EventArgs e)
        {
            int ii;

            // Only "0" to "4" fill the unit-name box; any other text leaves it empty.
            set_u_no = f1.DestinationIpComboBox.Text;
            switch (set_u_no)
            {
                case "0":
                    F2_tb_U_NAME.Text = f1.tb_U_NAME_0.Text;
                    break;
                case "1":
                    F2_tb_U_NAME.Text = f1.tb_U_NAME_1.Text;
                    break;
                case"2":
                    F2_tb_U_NAME.Text = f1.tb_U_NAME_2.Text;
                    break;
                case "3":
                    F2_tb_U_NAME.Text = f1.tb_U_NAME_3.Text;
                    break;
                case "4":
                    F2_tb_U_NAME.Text = f1.tb_U_NAME_4.Text;
                    break;
            }

            for (ii = 0; ii < 4; ii++)
            {
                tb_si_ip[ii].Text = f1.siIpTexts[Convert.ToByte(set_u_no), ii];
                tb_si_mk[ii].Text = f1.siMaskTexts[Convert.ToByte(set_u_no), ii];
                tb_si_gw[ii].Text = f1.siGatewayTexts[Convert.ToByte(set_u_no), ii];
                tb_si_pd[ii].Text = f1.siPrimaryDnsTexts[Convert.ToByte(set_u_no), ii];
                tb_si_sd[ii].Text = f1.siSecondaryDnsTexts[Convert.ToByte(set_u_no), ii];
                // Handlers are attached after the boxes are filled, so loading the stored values
                // does not mark the form as changed.
                tb_si_ip[ii].TextChanged += new EventHandler(SI_TextChanged);
                tb_si_mk[ii].TextChanged += new EventHandler(SI_TextChanged);
                tb_si_gw[ii].TextChanged += new EventHandler(SI_TextChanged);
                tb_si_pd[ii].TextChanged += new EventHandler(SI_TextChanged);
                tb_si_sd[ii].TextChanged += new EventHandler(SI_TextChanged);
            }
        }
        private void SI_TextChanged(Object sender, EventArgs e)
        {
            TEXT_SI_EVENT = text_evetn.TRUE;
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (TEXT_SI_EVENT == text_evetn.TRUE)
            {
                DialogResult diares = MessageBox.Show(
                    "プロパティが変更されています。\n変更を保存しますか？", "ネットワークプロパティ終了",
                      MessageBoxButtons.YesNoCancel,
                      MessageBoxIcon.Exclamation,
                      MessageBoxDefaultButton.Button1);

                if (diares == DialogResult.Yes)
                {
                    // A negative result means validation failed and a message was already shown;
                    // cancelling the close lets the user correct the values.
                    if (data_chg() < 0) e.Cancel = true;
                }
                else if (diares == DialogResult.No)
                {
                    // No closes without writing anything back.
                    return;
                }
                else if (diares == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }

            }
        }
        #region 変更処理
        private int data_chg()
        {
            int ii, jj, dx;
            byte b_data;
            byte b_flag;
            uint ui_chk_data;
            byte[] ip_chk_data = new byte[4];
            byte[] gw_chk_data = new byte[4];

            // Convert.ToByte throws on empty text, non-digits or values over 255; the catch-all
            // turns every such case into one message and a -1 result.
            for (ii = 0; ii < 4; ii++)
            {
                try
                {
                    Convert.ToByte(tb_si_ip[ii].Text);
                    Convert.ToByte(tb_si_mk[ii].Text);
                    Convert.ToByte(tb_si_gw[ii].Text);
                    Convert.ToByte(tb_si_pd[ii].Text);
                    Convert.ToByte(tb_si_sd[ii].Text);
                }
                catch
                {
                    MessageBox.Show("アドレスに文字が設定されています。");
                    return -1;
                }
            }
            ui_chk_data = 0;
            for (ii = 0; ii < 4; ii++)
            {
                ui_chk_data += (uint)(Convert.ToUInt32(tb_si_ip[ii].Text) * Math.Pow(256, 3 - ii));
            }
            // The nested checks reject the address only when it lies outside all three private
            // ranges.
            if ((ui_chk_data < PR_AD_10_0_0_0) || (ui_chk_data > PR_AD_10_255_255_255))
            {
                if ((ui_chk_data < PR_AD_172_16_0_0) || (ui_chk_data > PR_AD_172_31_255_255))
                {
                    if ((ui_chk_data < PR_AD_192_168_0_0) || (ui_chk_data > PR_AD_192_168_255_255))
                    {
                        MessageBox.Show("IPアドレス設定範囲外です。");
                        return -1;
                    }
                }
            }

            /*** Subnet Mask CHECK ***/
            b_flag = 1;
            if ((Convert.ToByte(tb_si_mk[0].Text) & 0x80) == 0)
            {
                MessageBox.Show("サブネットマスク設定エラーです。");
                return -1;
            }
            for (ii = 0; ii < 4; ii++)
            {
                b_data = 0x80;
                for (jj = 0; jj < 8; jj++)
                {
                    if ((Convert.ToByte(tb_si_mk[ii].Text) & b_data) != 0)
                    {
                        if (b_flag == 0)
                        {
                            MessageBox.Show("サブネットマスク設定エラーです。");
                            return -1;
                        }
                    }
                    else
                    {
                        b_flag = 0;
                    }
                    b_data >>= 1;
                }
            }
            for (jj = 0; jj < 4; jj++)
            {
                ui_chk_data = 0;
                for (ii = 0; ii < 4; ii++)
                {
                    ui_chk_data += (uint)(Convert.ToByte(tb_si_ip[ii].Text) * Math.Pow(256, 3 - ii));
                }
                //*** Default Gateway CHECK ***/
                ip_chk_data[jj] = (byte)(Convert.ToByte(tb_si_ip[jj].Text) & Convert.ToByte(tb_si_mk[jj].Text));
                gw_chk_data[jj] = (byte)(Convert.ToByte(tb_si_gw[jj].Text) & Convert.ToByte(tb_si_mk[jj].Text));
                if (ip_chk_data[jj] != gw_chk_data[jj])
                {
                    MessageBox.Show("デフォルトゲートウェイ設定エラーです。");
                    return -1;
                }
            }
            // The DNS octets are only checked to parse as bytes. Of all the settings, only the IP
            // also updates Form1's visible tb_si_ip_view boxes.
            for (ii = 0; ii < 4; ii++)
            {
                f1.siIpTexts[Convert.ToByte(set_u_no), ii] = tb_si_ip[ii].Text;
                f1.tb_si_ip_view[Convert.ToByte(set_u_no), ii].Text = tb_si_ip[ii].Text;
                f1.siMaskTexts[Convert.ToByte(set_u_no), ii] = tb_si_mk[ii].Text;
                f1.siGatewayTexts[Convert.ToByte(set_u_no), ii] = tb_si_gw[ii].Text;
                f1.siPrimaryDnsTexts[Convert.ToByte(set_u_no), ii] = tb_si_pd[ii].Text;
                f1.siSecondaryDnsTexts[Convert.ToByte(set_u_no), ii] = tb_si_sd[ii].Text;
            }
            // After a successful save, this unit's chb_net box is checked, and so is every
            // chb_link entry up to Form1.CONF_NUM.
            f1.chb_net[Convert.ToByte(set_u_no)].Checked = true;
            for (dx = 0; dx < Form1.CONF_NUM; dx++)
            {
                f1.chb_link[dx].Checked = true;
            }
            return 0;
        }
        #endregion

        /// <summary>
        /// Overwrites every box with the unit's values from Form1's def_si arrays. Because the
        /// handlers are already attached, this also sets the dirty flag, so closing will prompt to
        /// save.
        /// </summary>
        private void F2_bt_DEF_Click(object sender, EventArgs e)
        {
            for (int ii = 0; ii < 4; ii++)
            {
                tb_si_ip[ii].Text = f1.def_si_ip[Convert.ToByte(set_u_no), ii];
                tb_si_mk[ii].Text = f1.def_si_mk[Convert.ToByte(set_u_no), ii];
                tb_si_gw[ii].Text = f1.def_si_gw[Convert.ToByte(set_u_no), ii];
                tb_si_pd[ii].Text = f1.def_si_pd[Convert.ToByte(set_u_no), ii];
                tb_si_sd[ii].Text = f1.def_si_sd[Convert.ToByte(set_u_no), ii];
            }
        }

    }
}
