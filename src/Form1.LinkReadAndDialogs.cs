/*
 * Handles the main form's buttons and menu items. A link-info read sends commands "di 0" to "di 8"
 * for the selected destination, over TCP/IP or the serial port, and sets MODE to the matching read
 * state. The display step turns the stored data for one destination into connection names and RF
 * type text, then shows them in a modal dialog. The other handlers open modal setting, version or
 * manual windows, or fill in fixed IP values.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace CONF_IP
{
    public partial class Form1 : Form
    {
        //	コンフィグファイルへのDL情報, 読込情報の表示
        private void DI_read_dsp() {
            int no, di_no;
            byte conf_st;
            // Convert.ToByte throws if the combo box text is empty, not a number or above 255, and
            // the result indexes both the checkbox and conf_view arrays.
            conf_st = Convert.ToByte(DestinationIpComboBox.Text);
            // The data is only shown once that destination's link-info checkbox is ticked;
            // otherwise the user is told to read the connection info first.
            if (chb_lk_info[conf_st].Checked==false)
            {
                MessageBox.Show("接続情報を読み込んでください");
                return ;
            }
             // Only entries 0 to 3 and 8 are handled. When no reaches 4 it jumps to 8, entry 8 is
             // processed, and the ++ then makes it 9, which ends the loop.
             for (no=0; no<9; no++)
              {
                 if(no==4)
                   {
                    no=8;
                   }
                    // The octets are compared as text, so only the exact string "000" in all four
                    // counts as an empty address; "0" would go on to the numeric lookup below.
                    if(conf_view[conf_st].di_ip_add[no,0]=="000"
                    && conf_view[conf_st].di_ip_add[no,1]=="000"
                    && conf_view[conf_st].di_ip_add[no,2]=="000"
                    && conf_view[conf_st].di_ip_add[no,3]=="000")
                   {
                    conf_view[conf_st].di_name[no]="未接続" ;
                    conf_view[conf_st].di_rf_typ[no]="未登録" ;
                   }
                    else
                  {
                 // The stored RF type state is replaced in place by its display text.
                 conf_view[conf_st].di_rf_typ[no]= chr_exchg.RfTypeStateToText(conf_view[conf_st].di_rf_typ[no]);
                 // Looks for another configuration slot whose shown SI address matches this
                 // entry's address. The slot being displayed is skipped.
                 for (di_no=0; di_no<CONF_NUM; di_no++)
                 {
                    if( di_no!=conf_st)
                    {
                    // The octets are compared as byte values, so "001" and "1" match. Text that is
                    // not a number, or is above 255, throws here.
                    if(
                    Convert.ToByte(conf_view[conf_st].di_ip_add[no,0]) ==Convert.ToByte(tb_si_ip_view[di_no,0].Text)
                    && Convert.ToByte(conf_view[conf_st].di_ip_add[no,1]) ==Convert.ToByte(tb_si_ip_view[di_no,1].Text)
                    && Convert.ToByte(conf_view[conf_st].di_ip_add[no,2]) ==Convert.ToByte(tb_si_ip_view[di_no,2].Text)
                    && Convert.ToByte(conf_view[conf_st].di_ip_add[no,3]) ==Convert.ToByte(tb_si_ip_view[di_no,3].Text)
                    )
                        {
                            // On a match, the name shown for the entry becomes that slot's user
                            // name, and break stops a later slot from overwriting it.
                            conf_view[conf_st].di_name[no] = tb_u_name[di_no].Text ;
                            break ;
                        }
                        else
                        {
                           // A slot that does not match writes "未登録", and the search carries on.
                           // The entry keeps this value only if no later slot matches.
                           conf_view[conf_st].di_name[no]="未登録" ;
                        }
                        }
                  }
                  } 
              }
                Form7 form7 = new Form7(this);
                //	現在のインスタンスを渡す 
                form7.f1 = this;

                //	form7をモーダルダイアログで表示する
                form7.ShowDialog(this);
                // ShowDialog does not dispose the form when it closes, so it is disposed here by
                // hand.
                form7.Dispose();
        }




        /******************
        SI_IP_ADの設定
        ******************/
        private void bt_SI_F2_Click(object sender, EventArgs e)
        {
                Form2 form2 = new Form2(this);
                //	現在のインスタンスを渡す 
                form2.f1 = this;

                //	form2をモーダルダイアログで表示する
                form2.ShowDialog(this);
                form2.Dispose();
        }

        /********************
        RFLINK情報設定フォーム
        ********************/
        private void bt_RF_F3_Click(object sender, EventArgs e)
        {
                // The destination's type decides the dialog: type "特小" opens Form3, and every
                // other type opens Form6. int.Parse throws if the combo box text is not a number.
                if(cb_type[int.Parse(DestinationIpComboBox.Text)].Text!="特小"){
                Form6 form6 = new Form6(this);
                //	現在のインスタンスを渡す 
                form6.f1 = this;

                //	form6をモーダルダイアログで表示する
                form6.ShowDialog(this);
                form6.Dispose();
                }else{
                Form3 form3 = new Form3(this);
                //	現在のインスタンスを渡す 
                form3.f1 = this;

                //	form3をモーダルダイアログで表示する
                form3.ShowDialog(this);
                form3.Dispose();
                }
        }
        /********************
        IO設定フォーム
        ********************/
        private void bt_IO_F4_Click(object sender, EventArgs e)
        {
                Form4 form4 = new Form4(this);
                //	現在のインスタンスを渡す 
                form4.MainForm = this;

                //	form4をモーダルダイアログで表示する
                form4.ShowDialog(this);
                form4.Dispose();
        }

        private void バージョン情報AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This dialog gets no owner window, unlike the others here.
            Form5 f = new Form5();
            f.ShowDialog();
            f.Dispose();
        }


        //	宛先IPアドレスに既定値（デバック用）を設定
        private void lb_DE_IP_AD_DoubleClick(object sender, EventArgs e)
        {
                // A double click fills the four destination IP boxes with fixed debug values, one
                // octet per box.
                DestIpTextBoxes[0].Text="192";
                DestIpTextBoxes[1].Text="168";
                DestIpTextBoxes[2].Text="0";
                DestIpTextBoxes[3].Text="1";
        }

        private void bt_0_READ_Click(object sender, EventArgs e) {
            // conf_no has to be set before the read, because Link_Config_Read builds and sends the
            // commands for conf_no.
            conf_no = int.Parse(DestinationIpComboBox.Text);
            Link_Config_Read();
        }

        private void Link_Config_Read() {
            // In TCP/IP login mode the serial port and login checks are skipped.
            if (MODE != sts_mode.IP_LOGIN)
            {
            if(serialPort.IsOpen==false)  // シリアルポートまたはネットに接続してください
            {
                MessageBox.Show("シリアルポートまたはネットに接続してください");
                // A closed serial port also sets MODE back to IDLE.
                MODE = sts_mode.IDLE;
                return ;
            }
            else
            {
            if (MODE != sts_mode.LOGIN)   // ログインしてください
            {
                MessageBox.Show("ログインしてください");
                return ;
            }
            }


            }
            // Every slot gets a fresh array of 32 command entries, which clears any earlier
            // commands. Only the selected slot's first nine entries are filled below.
            for(int j = 0; j < CONF_NUM; j++) {
                conf_data[j].set_cmd = new String[32];
            }
                    {
                        conf_data[conf_no].set_cmd[0] = "di 0\r";
                        conf_data[conf_no].set_cmd[1] = "di 1\r";
                        conf_data[conf_no].set_cmd[2] = "di 2\r";
                        conf_data[conf_no].set_cmd[3] = "di 3\r";
                        conf_data[conf_no].set_cmd[4] = "di 4\r";
                        conf_data[conf_no].set_cmd[5] = "di 5\r";
                        conf_data[conf_no].set_cmd[6] = "di 6\r";
                        conf_data[conf_no].set_cmd[7] = "di 7\r";
                        conf_data[conf_no].set_cmd[8] = "di 8\r";
                        // Only the first line is sent here. These counters hold the length of the
                        // sequence (9) and the index of the next line to send (0).
                        cmnd_line_num = 9;      // コマンド送信行数
                        cmnd_tx_num = 0;        // 送信済みコマンド行


                    }

                   
                    // The mode is set before the first line is sent, so that a reply arriving
                    // quickly is handled in IP_DI_CONFREAD or DI_CONFREAD.
                    if( MODE == sts_mode.IP_LOGIN)     // TCP/IPの場合
                    {
                    MODE = sts_mode.IP_DI_CONFREAD;
				    SendStringData( conf_data[conf_no].set_cmd[cmnd_tx_num] );    // 1行送信
                    }
                    else
                    {
                        try
                        {
                            // The receive buffer is cleared and receiving is switched on before
                            // writing, so the reply does not mix with old data.
                            rx_buff = null;
						    MODE = sts_mode.DI_CONFREAD;
						    rx_enable = 1;
						    // WriteLine adds the port's NewLine string after the command's own
						    // carriage return.
						    serialPort.WriteLine(conf_data[conf_no].set_cmd[cmnd_tx_num]);
                            statusTextBox.Text = "読込中";
                            
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            // If the send fails, MODE goes back to LOGIN so the user can try the
                            // read again.
                            MODE = sts_mode.LOGIN;
                            return;
                        }
                           
                    }
               
        }


        /********************
        LINK情報表示フォーム
        ********************/
        private void bt_LINK_INFO_Click(object sender, EventArgs e)
        {   
                DI_read_dsp();
        }

        private void マニュアルMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // マニュアルを開く
            string execPath=Application.StartupPath;
            String PdfPath;
            // The manual PDF is looked for in the folder the application started from.
            // Process.Start then opens that path.
            PdfPath = System.IO.Path.Combine(execPath, "DK-G01 Configurator manual.pdf");
            System.Diagnostics.Process.Start(PdfPath);


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">管理されたリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called from Dispose() (disposing is true), not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
