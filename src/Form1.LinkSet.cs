/*
 * Validates the network, radio-group and I/O-pairing settings entered on the form, turns them into
 * per-station command strings, logs them, and sends the first command for the selected station.
 * Config_Set rebuilds every conf_data entry, reads the UI into byte arrays, rejects bad input with
 * a message box and an early return, then derives peer addresses and ports. The shared fields MODE
 * and MODE_CONF, the port numbers, conf_no and cmnd_tx_num are read or set along the way. Sending
 * goes over the IP link or the serial port, depending on the current MODE.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using System.Management;

namespace CONF_IP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Checks are ordered so that nothing is sent unless every earlier check passes; the log is
        /// still written before sending, and a log failure does not stop the send.
        /// </summary>
        private void Config_Set()
        {
            string temp;
            int h, i, j;
            int k;
            int l, m;
            int n;
            uint ipno1, ipno2;
            UInt32 power;
            Byte st;

            // Scratch octets for the same-subnet check: the station IP and the gateway, each ANDed
            // with the mask.
            byte[] ip_t = new byte[4];
            byte[] ip_g = new byte[4];

            // Group number per radio (first index) and station (second index); 255 means the
            // station is in no group.
            byte[,] gr_r_array = { { 0, 0, 0, 0, 0 } };
            // Membership table indexed [radio, group, station]; 0 marks a member and 255 marks no
            // member.
            byte[, ,] r_gr_array = { { { 0, 0, 0, 0, 0 } } };
            // For each radio and group, the member station indices packed at the front, with 255
            // filling the unused tail.
            byte[, ,] gr_list_array = { { { 0, 0, 0, 0, 0 } } };
            byte[] io_array = { 0, 0, 0, 0, 0 };
            string[,] gr_r_array_s = { { "0", "0", "0", "0", "0" } };
            string[] io_array_s = { "0", "0", "0", "0", "0" };

            // Row j gives the port offsets for the member at list position j in a group, one
            // column per peer slot; for example, position 2 gets offsets 1,1,2,2.
            byte[,] port_array = { {0, 0, 0, 0}, 
                                                   {0, 1, 1, 1}, 
                                                   {1, 1, 2, 2}, 
                                                   {2, 2, 2, 3}, 
                                                   {3, 3, 3, 3} };
            

            /* config data setting */
            for (i = 0; i < CONF_NUM; i++)
            {
                // Fresh arrays on every call drop values from any earlier run; the byte arrays
                // start at zero.
                conf_data[i].si_ip_add = new byte[4];
                conf_data[i].si_mask = new byte[4];
                conf_data[i].si_gw = new byte[4];
                conf_data[i].si_pd = new byte[4];
                conf_data[i].si_sd = new byte[4];

                conf_data[i].di_ip_add = new byte[9, 4];
                conf_data[i].di_tcp_port_no = new UInt16[9];
                conf_data[i].di_udp_port_no = new UInt16[9];
                conf_data[i].di_rf_typ = new string[9];

                conf_data[i].rf_conf = new RadioConfig[2];

                conf_data[i].si_set_cmd = new string[8];
                conf_data[i].di_set_cmd = new string[2];
                conf_data[i].set_cmd = new string[32];

                // Each station has two radio configurations, so radio-indexed loops below stay
                // within 0..1.
                for (j = 0; j < 2; j++)
                {
                    conf_data[i].rf_conf[j].di_add = new byte[4];
                    conf_data[i].rf_conf[j].di_port = new byte[4];
                    conf_data[i].rf_conf[j].di_set_cmd = new string[3, 4];
                }
            }

            /* ログイン中チェック */
            if (MODE != sts_mode.IP_LOGIN)
            {
                // Work continues only in IP_LOGIN, or with the serial port open and MODE equal to
                // LOGIN; a closed port also resets MODE to IDLE.
                if (serialPort.IsOpen == false)
                {
                    MessageBox.Show("シリアルポートまたはネットに接続してください");
                    MODE = sts_mode.IDLE;
                    return;
                }
                else if (MODE != sts_mode.LOGIN)
                {
                    MessageBox.Show("ログインしてください");
                    return;
                }
            }

            /* ポート番号取り出し */
            if (!int.TryParse(tb_udp_port.Text, out UDP_PORT_NO) || (UDP_PORT_NO > 65535) || (UDP_PORT_NO < 0))
            {
                MessageBox.Show("UDPポート番号が不正です。");
                return;
            }

            if (!int.TryParse(tb_tcp_port.Text, out TCP_S_PORT_NO) || (TCP_S_PORT_NO > 65535) || (TCP_S_PORT_NO < 0))
            {
                MessageBox.Show("TCPポート番号が不正です。");
                return;
            }

            // The data TCP port is the server port plus one, so a server port of 65535 gives 65536
            // and is rejected here.
            TCP_D_PORT_NO = int.Parse(tb_tcp_port.Text) + 1;
            if ((TCP_D_PORT_NO > 65535) || (TCP_D_PORT_NO < 0))
            {
                MessageBox.Show("TCPポート番号が不正です。");
                return;
            }

            /* SI,グループ,入出力設定 */
            for (i = 0; i < CONF_NUM; i++)
            {
                // Each station gets two forms of its state: the numeric value for the checks below
                // and the code text used in the "gr" command.
                gr_r_array[0, i] = chr_exchg.GroupStateToNumber(dummy_cb_r0[i]);
                io_array[i] = chr_exchg.GroupStateToNumber(ioComboBoxes[i].Text);
                gr_r_array_s[0, i] = chr_exchg.GroupStateToCode(dummy_cb_r0[i]);
                io_array_s[i] = chr_exchg.GroupStateToCode(ioComboBoxes[i].Text);
            }
            
            /* SI Config check */
            for (i = 0; i < pb_num; i++)
            {
                // Only the first pb_num stations are read from the form; the rest keep the zeroed
                // octets from the fresh arrays.
                for (j = 0; j < 4; j++)
                {
                    // Any octet that fails to convert to a byte aborts the whole call.
                    try
                    {
                        conf_data[i].si_ip_add[j] = Convert.ToByte(siIpTexts[i, j]);
                        conf_data[i].si_mask[j] = Convert.ToByte(siMaskTexts[i, j]);
                        conf_data[i].si_gw[j] = Convert.ToByte(siGatewayTexts[i, j]);
                        conf_data[i].si_pd[j] = Convert.ToByte(siPrimaryDnsTexts[i, j]);
                        conf_data[i].si_sd[j] = Convert.ToByte(siSecondaryDnsTexts[i, j]);
                    }
                    catch
                    {
                        MessageBox.Show("ネットーワーク設定エラーです。");
                        return;
                    }
                }
            }

            // 255 marks "no group" and "no peer" so later steps can tell filled slots from empty
            // ones.
            for (i = 0; i < CONF_NUM; i++)
            {
                for (j = 0; j < 2; j++)
                {
                    conf_data[i].rf_conf[j].gr_no = 255;
                    for (k = 0; k < 4; k++)
                    {
                        conf_data[i].rf_conf[j].di_add[k] = 255;
                        conf_data[i].rf_conf[j].di_port[k] = 255;
                    }
                }
            }

            for (i = 0; i < RF_NUM; i++)
            {
                for (j = 0; j < GR_NUM; j++)
                {
                    for (k = 0; k < CONF_NUM; k++)
                    {
                        r_gr_array[i, j, k] = 255;
                    }
                }
            }

            for (i = 0; i < RF_NUM; i++)
            {
                for (j = 0; j < GR_NUM; j++)
                {
                    for (k = 0; k < CONF_NUM; k++)
                    {
                        gr_list_array[i, j, k] = 255;
                    }
                }
            }

            /* Check ip address ok or not */
            for (i = 0; i < pb_num; i++)
            {
                ipno1 = 0;
                for (j = 0; j < 4; j++)
                {
                    ipno1 = (uint)(ipno1 + (conf_data[i].si_ip_add[j] * Math.Pow(256, 3 - j)));
                }
                if ((ipno1 < 0xa000000 || ipno1 > 0xaffffff) &&
                     (ipno1 < 0xc0a80000 || ipno1 > 0xc0a8ffff) &&
                     (ipno1 < 0xac100000 || ipno1 > 0xac1fffff))
                {
                    MessageBox.Show("AD " + i.ToString() + "\nIPアドレス設定エラーです。");
                    return;
                }
            }

            /* Check gateway ok or not */
            for (i = 0; i < pb_num; i++)
            {
                ipno1 = 0;
                for (j = 0; j < 4; j++)
                {
                    ipno1 = (UInt32)(ipno1 + (conf_data[i].si_gw[j] * Math.Pow(256, 3 - j)));

                }
                // The gateway must fall in the same three private ranges as the station address.
                if ((ipno1 < 0xa000000 || ipno1 > 0xaffffff) &&
                     (ipno1 < 0xc0a80000 || ipno1 > 0xc0a8ffff) &&
                     (ipno1 < 0xac100000 || ipno1 > 0xac1fffff))
                {
                    MessageBox.Show("AD " + i.ToString() + "\nデフォルト　ゲートウェイ設定エラーです。");
                    return;
                }

            }

            /* Check subnet mask ok or not */
            for (i = 0; i < pb_num; i++)
            {
                st = 1;
                // The top bit of the first octet must be set, which rejects an all-zero first
                // octet.
                if ((conf_data[i].si_mask[0] & 0x80) == 0)
                {
                    MessageBox.Show("AD " + i.ToString() + "\nサブネット　マスク設定エラーです。");
                    return;
                }
                for (j = 0; j < 4; j++)
                {
                    power = 0x80;
                    for (k = 0; k < 8; k++)
                    {
                        if ((conf_data[i].si_mask[j] & power) != 0)
                        {
                            if (st == 0)
                            {
                                MessageBox.Show("AD " + i.ToString() + "\nサブネット　マスク設定エラーです。");
                                return;
                            }
                        }
                        else
                        {
                            st = 0;
                        }
                        power = power >> 1;
                    }
                }
            }

            /* Check myself ok or not */
            for (i = 0; i < pb_num; i++)
            {
                for (j = 0; j < 4; j++)
                {
                    ipno1 = 0;
                    for (k = 0; k < 4; k++)
                    {
                        ipno1 = (UInt32)(ipno1 + (conf_data[i].si_ip_add[k] * Math.Pow(256, 3 - k)));

                    }

                    ip_t[j] = (byte)(conf_data[i].si_ip_add[j] & conf_data[i].si_mask[j]);
                    ip_g[j] = (byte)(conf_data[i].si_gw[j] & conf_data[i].si_mask[j]);

                    if (ip_t[j] != ip_g[j])
                    {
                        MessageBox.Show("AD " + i.ToString() + "\n自局設定エラーです。");
                        return;
                    }
                }
            }

            /* Check duplicate ip address */
            for (i = 0; i < pb_num; i++)
            {
                // Compares every ordered pair of distinct stations, so each duplicate pair is
                // found twice, and the first match stops the call.
                for (j = 0; j < pb_num; j++)
                {
                    if (i != j)
                    {
                        ipno1 = 0;
                        ipno2 = 0;
                        for (k = 0; k < 4; k++)
                        {
                            ipno1 = (UInt32)(ipno1 + (conf_data[i].si_ip_add[k] * Math.Pow(256, 3 - k)));
                            ipno2 = (UInt32)(ipno2 + (conf_data[j].si_ip_add[k] * Math.Pow(256, 3 - k)));

                        }
                        if (ipno1 == ipno2)
                        {
                            MessageBox.Show("IPアドレス重複エラーです。");
                            return;
                        }
                    }
                }
            }

            /* Check group number correct or not */
            for (h = 0; h < RF_NUM; h++)
            {
                for (i = 0; i < pb_num; i++)
                {
                    // Only group 0 or 255 (no group) passes for the stations that are checked.
                    if ((gr_r_array[h, i] > 0) && (gr_r_array[h, i] != 255))
                    {
                        MessageBox.Show("無線機" + h.ToString() + "\nグループ設定エラーです。");
                        return;
                    }
                }
            }

            /* set logic array */
            for (h = 0; h < RF_NUM; h++)
            {
                for (i = 0; i < CONF_NUM; i++)
                {
                    if (gr_r_array[h, i] != 255)
                    {
                        // Uses the group number as the middle index to mark station i as a member
                        // of that group on radio h.
                        r_gr_array[h, gr_r_array[h, i], i] = 0;                       
                    }
                }
            }

            /* check logic array */
            for (h = 0; h < RF_NUM; h++)
            {
                for (i = 0; i < pb_num; i++)
                {
                    // st goes from 255 to 1 at the first membership, so a second membership for
                    // the same station on the same radio is an error.
                    st = 255;
                    for (j = 0; j < GR_NUM; j++)
                    {
                        /* check other sets with 1 and 255 */
                        if ((r_gr_array[h, j, i] != 0) && (r_gr_array[h, j, i] != 255))
                        {                            
                            MessageBox.Show("無線機" + h.ToString() + "\nグループ設定エラーです。");
                            return;
                        }
                        /* can set only 1 for each sets */       
                        if (r_gr_array[h, j, i] == 0)
                        {                            
                            if (st == 255)
                            {
                                st = 1;
                            }
                            else
                            {
                                MessageBox.Show("無線機" + h.ToString() + "\nグループ設定エラーです。");
                                return;
                            }
                        }
                    }
                }
            }

            /* check logic */
            for (h = 0; h < RF_NUM; h++)
            {
                for (j = 0; j < GR_NUM; j++)
                {
                    st = 0;
                    for (i = 0; i < pb_num; i++)
                    {
                        if (r_gr_array[h, j, i] == 0)
                        {
                            st++;                            
                        }
                    }
                    // A group must have no members or at least two; exactly one member, or more
                    // than CONF_NUM, is rejected.
                    if ((st > CONF_NUM) || (st == 1))
                    {                        
                        MessageBox.Show("無線機" + h.ToString() + "\nグループ設定エラーです。");
                        return;
                    }
                }
            }

            /* Check IO number correct or not */
            
            for (i = 0; i < pb_num; i++)
            {                
                // io_array[i] names the partner station for I/O; a station cannot pair with
                // itself.
                if (i == io_array[i])
                {                    
                    MessageBox.Show("入出力端子" + i.ToString() + "\n入出力端子設定エラーです。");
                    return;
                }
                // The partner must be an existing station index below pb_num, or 255 for none.
                if ((io_array[i] > (pb_num - 1)) && (io_array[i] != 255))
                {                    
                    MessageBox.Show("入出力端子" + i.ToString() + "\n入出力端子設定エラーです。");
                    return;
                }
                // No two stations may name the same partner; repeated 255 entries are allowed.
                for (j = (i + 1); j < pb_num; j++)
                {
                    if (io_array[i] != 255)
                    {
                        if (io_array[i] == io_array[j])
                        {
                            MessageBox.Show("入出力端子" + i.ToString() + "\n入出力端子設定エラーです。");
                            return;
                        }
                    }
                }
            }

            /* calc di address */
            for (i = 0; i < CONF_NUM; i++)
            {
                for (j = 0; j < 4; j++)
                {
                    if (io_array[i] != 255)
                    {
                        conf_data[i].di_ip_add[8, j] = conf_data[io_array[i]].si_ip_add[j];
                    }
                    else
                    {
                        conf_data[i].di_ip_add[8, j] = 0;
                    }
                }
                conf_data[i].di_tcp_port_no[8] = (UInt16)(TCP_D_PORT_NO);
            }
            for (h = 0; h < RF_NUM; h++)
            {
                for (l = 0; l < GR_NUM; l++)
                {
                    for (i = 0; i < CONF_NUM; i++)
                    {
                        // Records the station's group per radio; the earlier check allows only one
                        // group per station, so this writes at most once.
                        if (r_gr_array[h, l, i] == 0)
                        {
                            conf_data[i].rf_conf[h].gr_no = (byte)l;
                        }
                    }
                }
            }

            for (h = 0; h < RF_NUM; h++)
            {
                for (i = 0; i < GR_NUM; i++)
                {
                    // n packs members to the front, so on one radio a group with stations 1 and 3
                    // gives the list 1,3,255,255,255.
                    n = 0;
                    for (k = 0; k < CONF_NUM; k++)
                    {
                        if (r_gr_array[h, i, k] == 0)
                        {
                            gr_list_array[h, i, n] = (byte)k;
                            n++;
                        }
                    }
                }
            }

            for (h = 0; h < RF_NUM; h++)
            {
                for (i = 0; i < GR_NUM; i++)
                {
                    for (j = 0; j < CONF_NUM; j++)
                    {
                        if (gr_list_array[h, i, j] != 255)
                        {
                            k = 0;
                            m = 0;
                            // For the member at list position j, walks every other position k and
                            // writes it to peer slot m; m rises even for 255 entries, which leave
                            // the slot at its 255 default.
                            while (k < CONF_NUM) /* 1-2-3-4 ... total 5 item 4 times */
                            {
                                // Skips the member's own position; if that was the last position,
                                // the walk ends. With list 1,3,255,... and j=1, station 3 gets
                                // di_add[0]=1.
                                if (k == j)
                                {
                                    k++;
                                    if (k == CONF_NUM)
                                    {
                                        break;
                                    }
                                }
                                if (gr_list_array[h, i, k] != 255)
                                {
                                    conf_data[gr_list_array[h, i, j]].rf_conf[h].di_add[m] = gr_list_array[h, i, k];
                                }
                                k++;
                                m++;
                            }
                        }
                    }
                }
            }

            for (h = 0; h < RF_NUM; h++)
            {
                for (i = 0; i < GR_NUM; i++)
                {
                    for (j = 0; j < CONF_NUM; j++)
                    {
                        if (gr_list_array[h, i, j] != 255)
                        {
                            for (k = 0; k < 4; k++)
                            {
                                // The port offsets depend on the member's position in the group
                                // list, not on the station number.
                                conf_data[gr_list_array[h, i, j]].rf_conf[h].di_port[k] = port_array[j, k];
                            }
                        }
                    }
                }
            }

            for (i = 0; i < CONF_NUM; i++)
            {
                for (j = 0; j < 8; j++)
                {
                    // Flattens the two radios of four peer slots into eight destinations: j=5 maps
                    // to radio 1, slot 1.
                    l = j / 4;
                    m = j % 4;
                    st = conf_data[i].rf_conf[l].di_add[m];
                    if (st == 255)
                    {
                        conf_data[i].di_udp_port_no[j] = 0;
                    }
                    else
                    {
                        // UDP port = base + 4 × radio + slot offset; for example, a base of 5000
                        // with radio 1 and offset 2 gives 5006.
                        conf_data[i].di_udp_port_no[j] = (UInt16)(UDP_PORT_NO + (l * 4) + conf_data[i].rf_conf[l].di_port[m]);
                    }
                    for (k = 0; k < 4; k++)
                    {
                        if (st == 255)
                        {
                            conf_data[i].di_ip_add[j, k] = 0;
                        }
                        else
                        {
                            // The destination IP is copied from the peer station's own address;
                            // empty slots get 0.0.0.0.
                            conf_data[i].di_ip_add[j, k] = conf_data[st].si_ip_add[k];
                        }
                    }
                    if (st == 255)
                    {
                        conf_data[i].di_rf_typ[j] = "特小";
                    }
                    else
                    {
                        // The radio type is taken from the peer station's type box; empty slots
                        // default to "特小".
                        conf_data[i].di_rf_typ[j] = cb_type[st].Text;
                    }
                }
            }

            /* Array of SI and group set command */
            for (i = 0; i < CONF_NUM; i++)
            {
                conf_data[i].si_set_cmd[0] = "si ip," + conf_data[i].si_ip_add[0].ToString("D3") + "," + conf_data[i].si_ip_add[1].ToString("D3") + "," + conf_data[i].si_ip_add[2].ToString("D3") + "," + conf_data[i].si_ip_add[3].ToString("D3") + "\r";
                conf_data[i].si_set_cmd[1] = "si mk," + conf_data[i].si_mask[0].ToString("D3") + "," + conf_data[i].si_mask[1].ToString("D3") + "," + conf_data[i].si_mask[2].ToString("D3") + "," + conf_data[i].si_mask[3].ToString("D3") + "\r";
                conf_data[i].si_set_cmd[2] = "si gw," + conf_data[i].si_gw[0].ToString("D3") + "," + conf_data[i].si_gw[1].ToString("D3") + "," + conf_data[i].si_gw[2].ToString("D3") + "," + conf_data[i].si_gw[3].ToString("D3") + "\r";
                conf_data[i].si_set_cmd[3] = "si d0," + conf_data[i].si_pd[0].ToString("D3") + "," + conf_data[i].si_pd[1].ToString("D3") + "," + conf_data[i].si_pd[2].ToString("D3") + "," + conf_data[i].si_pd[3].ToString("D3") + "\r";
                conf_data[i].si_set_cmd[4] = "si d1," + conf_data[i].si_sd[0].ToString("D3") + "," + conf_data[i].si_sd[1].ToString("D3") + "," + conf_data[i].si_sd[2].ToString("D3") + "," + conf_data[i].si_sd[3].ToString("D3") + "\r";
                // D5 pads port numbers to five digits; for example, 5000 becomes "05000".
                conf_data[i].si_set_cmd[5] = "si tp," + TCP_S_PORT_NO.ToString("D5") + "\r";
                conf_data[i].si_set_cmd[6] = "si up," + UDP_PORT_NO.ToString("D5") + "\r";
                conf_data[i].si_set_cmd[7] = "gr " + gr_r_array_s[0, i] + ",x," + io_array_s[i]+"\r";
            }

            /* Array of DI set command */
            for (i = 0; i < CONF_NUM; i++)
            {
                for (j = 0; j < 8; j++)
                {
                    l = j / 4;
                    m = j % 4;                    
                    conf_data[i].rf_conf[l].di_set_cmd[0, m] = ("di " + j.ToString() + ",ip," + conf_data[i].di_ip_add[j, 0].ToString("D3") + "," + conf_data[i].di_ip_add[j, 1].ToString("D3") + "," + conf_data[i].di_ip_add[j, 2].ToString("D3") + "," + conf_data[i].di_ip_add[j, 3].ToString("D3") + "\r");
                    conf_data[i].rf_conf[l].di_set_cmd[1, m] = ("di " + j.ToString() + ",up," + conf_data[i].di_udp_port_no[j].ToString("D5")  + "\r");
                    // The type text maps to a one-letter code: "特小" to A and "デジ簡" to D; any other
                    // text aborts before sending and sets MODE back to LOGIN.
                    if (conf_data[i].di_rf_typ[j] == "特小")
                    {
                        temp = "A";
                    }
                    else if (conf_data[i].di_rf_typ[j] == "デジ簡")
                    {
                        temp = "D";
                    }
                    else
                    {
                        MessageBox.Show("設定エラー");
                        MODE = sts_mode.LOGIN;
                        return;
                    }
                    conf_data[i].rf_conf[l].di_set_cmd[2, m] = ("di " + j.ToString() + ",ty," + temp + "\r");
                }
                // After the loop j is 8, so these two commands use slot 8, the I/O partner address
                // and the data TCP port.
                conf_data[i].di_set_cmd[0] = ("di " + j.ToString() + ",ip," + conf_data[i].di_ip_add[j, 0].ToString("D3") + "," + conf_data[i].di_ip_add[j, 1].ToString("D3") + "," + conf_data[i].di_ip_add[j, 2].ToString("D3") + "," + conf_data[i].di_ip_add[j, 3].ToString("D3") + "\r");
                conf_data[i].di_set_cmd[1] = ("di " + j.ToString() + ",tp," + conf_data[i].di_tcp_port_no[j].ToString("D5") + "\r");
            }

            /* Set array for all set command of SI DI */
            for (i = 0; i < CONF_NUM; i++)
            {
                // Each station's list has 2 radios × 4 slots × 3 commands = 24 entries in ip, up,
                // ty order per slot, plus the 2 slot-8 commands, so cmnd_line_num ends at 26.
                cmnd_line_num = 0;
                for (j = 0; j < 2; j++)
                {
                    for (k = 0; k < 4; k++)
                    {
                        for (l = 0; l < 3; l++)
                        {
                            conf_data[i].set_cmd[cmnd_line_num] = conf_data[i].rf_conf[j].di_set_cmd[l, k];
                            cmnd_line_num++;
                        }
                    }
                }
                for (j = 0; j < 2; j++)
                {
                    conf_data[i].set_cmd[cmnd_line_num] = conf_data[i].di_set_cmd[j];
                    cmnd_line_num++;
                }
            }

            /* Create log file */
            try
            {
                String currentDirectory = System.IO.Directory.GetCurrentDirectory();
                String subDirectory = System.IO.Path.Combine(currentDirectory, "log");

                // Creates the log folder under the current working directory if it is missing.
                System.IO.Directory.CreateDirectory(subDirectory);
                String subDirectory_date = System.IO.Path.Combine(subDirectory, "di_info.txt");
                // Empties di_info.txt first, so the file holds only this run's commands.
                System.IO.File.WriteAllText(subDirectory_date, null);                
                for (i = 0; i < CONF_NUM; i++)
                {
                    // Writes a station header and then that station's commands; the "si" commands
                    // are not in set_cmd, so they are not logged.
                    System.IO.File.AppendAllText(subDirectory_date, "AD_NO_" + i.ToString() + "\n");
                    for (j = 0; j < cmnd_line_num; j++)
                    {
                        System.IO.File.AppendAllText(subDirectory_date, conf_data[i].set_cmd[j] + "\n");
                    }
                }
            }
            catch (Exception i0)
            {
                MessageBox.Show(i0.Message + "\nログファイル作成に失敗しました。");
            }

            /* send command data depend on port situation */
            cmnd_tx_num = 0;
            // Only the first command for the station chosen by conf_no is sent here; the send path
            // depends on whether the IP link or the serial port is in use.
            if (MODE == sts_mode.IP_LOGIN)
            {
                MODE_CONF = mode_conf.DI;
                MODE = sts_mode.IP_CONFSET;
                SendStringData(conf_data[conf_no].set_cmd[cmnd_tx_num]);
            }
            else
            {
                try
                {
                    // The receive buffer is cleared and reception enabled before the write, so no
                    // data from earlier traffic is left in the buffer.
                    rx_buff = null;
                    MODE_CONF = mode_conf.DI;
                    MODE = sts_mode.CONFSET;
                    rx_enable = 1;
                    serialPort.WriteLine(conf_data[conf_no].set_cmd[cmnd_tx_num]);
                }
                catch (Exception i0)
                {
                    // If the serial write fails, MODE goes back to LOGIN and the status text is
                    // left unchanged.
                    MessageBox.Show(i0.Message);
                    MODE = sts_mode.LOGIN;
                    return;
                }
                statusTextBox.Text = "設定中";
            }
        }

        private void bt_si_set_Click(object sender, EventArgs e)
        {
            // int.Parse throws if the text is not a number; the value selects which station's
            // commands are sent.
            conf_no = int.Parse(DestinationIpComboBox.Text);
            Si_Config_Set();
        }    
    }
}
