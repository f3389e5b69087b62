// System.Net.Sockets 名前空間をusingディレクティブを使って利用する
using System;
using System.Windows.Forms;
using System.Threading;
using System.Management;
using System.Text;
using System.IO.Ports;
using System.Net.Sockets;  // System.Net.Sockets 名前空間を利用する

namespace CONF_IP
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void cb_A2_R1_CH_CLASS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// conf_no and RfIndex are shared with the rest of the form. ClientListen compares
			// conf_no with the unit number the device echoes back, so changing one of these boxes
			// during an exchange also changes that check.
			conf_no=2;
			RfIndex=1;
			Cb_Ch_chg();
		}

		private void cb_A3_R0_CH_CLASS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			conf_no=3;
			RfIndex=0;
			Cb_Ch_chg();
		}

		private void cb_A3_R1_CH_CLASS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			conf_no=3;
			RfIndex=1;
			Cb_Ch_chg();
		}

		private void cb_A4_R0_CH_CLASS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			conf_no=4;
			RfIndex=0;
			Cb_Ch_chg();
		}

		private void cb_A4_R1_CH_CLASS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			conf_no=4;
			RfIndex=1;
			Cb_Ch_chg();
		}

		private void cb_A5_R0_CH_CLASS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			conf_no=5;
			RfIndex=0;
			Cb_Ch_chg();
		}

		private void cb_A5_R1_CH_CLASS_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			conf_no=5;
			RfIndex=1;
			Cb_Ch_chg();
		}

		/// <summary>
		/// Each range count is inclusive (end − start + 1). For example, channels 1 to 9 give 9 − 1
		/// + 1 = 9, and sequences 1 to 11 give 11. The method then branches on the channel class
		/// text stored for the unit and slot that the calling handler selected.
		/// </summary>
		private void Cb_Ch_chg()
		{
			int	ch_num_st,ch_num_ed,ch_num_all;
			int	rf_csq_st,rf_csq_ed,rf_csq_all;
			int	ch_num_c0_st,ch_num_c0_ed,ch_num_all_c0;
			int	ch_num_c1_st,ch_num_c1_ed,ch_num_all_c1;
			int	rf_csq_c0_st,rf_csq_c0_ed,rf_csq_all_c0;
			int	rf_csq_c1_st,rf_csq_c1_ed,rf_csq_all_c1;

			//*** 共通 ***************
			ch_num_st = 1;
			ch_num_ed = 9;
			ch_num_all = ch_num_ed - ch_num_st +1 ;
			rf_csq_st = 1;
			rf_csq_ed = 11;
			rf_csq_all = rf_csq_ed - rf_csq_st +1 ;
			ch_num_c0_st = 10;
			ch_num_c0_ed = 18;
			rf_csq_c0_st =  1;
			rf_csq_c0_ed = 29;
			ch_num_c1_st = 19;
			// With the class-1 channel start at 19 and end at 18, the count below works out to 18
			// − 19 + 1 = 0.
			ch_num_c1_ed = 18;
			rf_csq_c1_st = 30;
			rf_csq_c1_ed = 48;
			try	{
				ch_num_all_c0 = ch_num_c0_ed - ch_num_c0_st + 1;
				ch_num_all_c1 = ch_num_c1_ed - ch_num_c1_st + 1;
				// The class-0 sequence count is 29 − 1 + 1 = 29, and the class-1 count is 48 − 30
				// + 1 = 19.
				rf_csq_all_c0 = rf_csq_c0_ed - rf_csq_c0_st + 1;
				rf_csq_all_c1 = rf_csq_c1_ed - rf_csq_c1_st + 1;
			}catch	{
				ch_num_all_c0 = 0;
				ch_num_all_c1 = 0;
				rf_csq_all_c0 = 0;
				rf_csq_all_c1 = 0;
			}
			//*************************
			switch(ChannelClassValues[conf_no,RfIndex]){
				case "単信Ｌ":
				case "単信Ｂ":
				case "半復信ＬＡ":
				case "半復信ＬＢ":
				case "半復信ＢＡ":
				case "半復信ＢＢ":
					break;
				case "中継ＬＡ":
				case "中継ＬＢ":
				case "中継ＢＡ":
				case "中継ＢＢ":
					break;
				default:
					break;
			 }
		}

		/// <summary>
		/// ClientListen invokes this on the UI thread. It writes the status text and, only for a
		/// network link, sets the buttons from MODE. IP_CON means connected, so connect and read
		/// stay disabled. IP_START is left in MODE after a failed connect, a receive error or a
		/// disconnect; it resets MODE and MODE_CON to idle, unlocks the link controls and refills
		/// the address boxes.
		/// </summary>
		private void sts_text_wr(string text)
		{
			statusTextBox.Text =  text;
			if(MODE_CON == ConnectionKind.NET){
				if(MODE == sts_mode.IP_CON){
					bt_net_con.Enabled = false;
					bt_net_can.Enabled = true;
					bt_conf_read.Enabled = false;
				}else if(MODE == sts_mode.IP_START){
					MODE = sts_mode.IDLE;
					MODE_CON = ConnectionKind.IDLE;
					bt_net_con.Enabled = true;
					bt_net_can.Enabled = false;
					bt_conf_read.Enabled = true;
					gb_link.Enabled =true;
					cb_gr_str.Enabled =true;
					DestinationIpComboBox.Enabled =true;
					DestinationIpComboBox_SC_Process();
				}
			}
		}

		/// <summary>
		/// The transport follows the radio buttons. The serial path needs at least one COM port.
		/// Disabling gb_link keeps the link selection locked until sts_text_wr or the cancel
		/// handler enables it again.
		/// </summary>
		private void bt_net_con_Click(object sender, System.EventArgs e)
		{
			if(rb_net.Checked){
				gb_link.Enabled = false;
				StartSock();
			}else if(rb_sio.Checked){
				if( 0 < comport_num) {
					gb_link.Enabled = false;
					Sio_Connect();
				}else{
					MessageBox.Show("COMポートがありません");
				}
			}
		}
	
		private void StartSock()
		{
			ClientStart();
		}


		/// <summary>
		/// MODE_CON and MODE are set before the worker starts. sts_text_wr relies on this to tell a
		/// failed connect (MODE still IP_START) from a successful one (IP_CON). The method returns
		/// true on every path, and StartSock ignores the result.
		/// </summary>
		private bool ClientStart()
		{
			// 指定されたIPアドレス、ポート番号
			// The connection target is taken from the four octet boxes. The port comes from
			// tb_des_port_no in ClientListen.
			des_ip_ad = DestIpTextBoxes[0].Text + "." + DestIpTextBoxes[1].Text + "." + DestIpTextBoxes[2].Text + "." + DestIpTextBoxes[3].Text;
			statusTextBox.Text = "接続要求";
			MODE_CON = ConnectionKind.NET;
			MODE = sts_mode.IP_START;

			// スレッドでクライアントメソッドを起動する
			threadClient = new Thread(new ThreadStart(ClientListen));
			// The blocking connect and all reads run on this worker, so the click handler returns
			// at once. threadClient is kept so that CloseClient can abort it.
			threadClient.Start();
			bt_net_con.Enabled = false;
			bt_net_can.Enabled = true;
			bt_conf_read.Enabled = false;
			return true;


		}

		/// <summary>
		/// This is the receive state machine for the network link. Each pass gathers one reply into
		/// rcv_str_con and then dispatches on MODE. Most cases wait for "&gt;OK\r\n" or
		/// "&gt;ERROR\r\n", advance cmnd_tx_num, send the next command and change MODE. A case that
		/// breaks clears the gathered text and posts mode_text to the form. A case that uses
		/// continue skips that step, so the partial reply keeps growing. Form updates go through
		/// Invoke because this runs off the UI thread.
		/// </summary>
		private void ClientListen()
		{
			int		n;
			string	mode_text=null;
			int		chk_num;
			// setmode wraps sts_text_wr so that the status updates from this thread run on the UI
			// thread.
			dlgWriteText	setmode =new dlgWriteText(this.sts_text_wr);
			// サーバに接続する
			try
			{
				client = new System.Net.Sockets.TcpClient();
				// int.Parse throws on a non-numeric port text. The catch below reports that the
				// same way as a refused connection.
				client.Connect(des_ip_ad,int.Parse(tb_des_port_no.Text));
				// MODE must become IP_CON before the Invoke, so that sts_text_wr takes its
				// connected branch.
				MODE = sts_mode.IP_CON;
				this.Invoke(setmode,"ネット接続");
				MessageBox .Show("ネットに接続しました。");
			}
			catch(System.Exception)
				{
					// MODE is still IP_START from ClientStart, so the status update that follows
					// resets the form to idle.
					client.Close();
					this.Invoke(setmode,"接続エラー");
					MessageBox .Show("接続エラーです。");
					return;
				}
				// サーバからデータを受信するためのNetworkStreamを取得する
			System.Net.Sockets.NetworkStream ns = client.GetStream();
			System.Text.Encoding enc =
					System.Text.Encoding.GetEncoding("Shift_JIS");
			// Appending to a null string yields just the appended text, so the first chunk becomes
			// the whole buffer.
			rcv_str_con = null;
			while (true)
			{
				rcv_string = null;
				// A reply may span several reads, so chunks are appended to rcv_str_con until the
				// stream has no more bytes pending. A reply that arrives with a gap between chunks
				// is gathered on the next pass while the mode still waits for its end.
				while (true)
				{
					// A new zero-filled buffer is allocated for each read. GetString decodes all
					// 100 bytes rather than resSize, so the unused tail becomes '\0' characters,
					// which the TrimEnd below removes. For example, a 12-byte read gives 12
					// characters followed by 88 NULs before the trim.
					byte[] resBytes = new byte[100];
					int resSize = 0;
					// 受信する
					try {
						resSize = ns.Read(resBytes, 0, resBytes.Length);
					}catch(System.Threading.ThreadAbortException){
						return;
					}catch(System.Exception){
						// The cancel handler sets MODE_CON to idle before it closes the socket.
						// The read that then fails returns quietly instead of reporting an error.
						if(MODE_CON != ConnectionKind.NET){
							return;				// 切断ボタンで閉じられた
						}
						MessageBox .Show("受信エラーです。\n切断します。");
						MODE = sts_mode.IP_START;
						this.Invoke(setmode,"切断");
						client.Close();
						return;
					}
					// 受信したデータを文字列に変換する
					if(resSize == 0)
					{

						// A zero-byte read means the peer closed the connection. MODE is set to
						// IP_START before the status update, so sts_text_wr resets the form.
						client.Close();
						MODE = sts_mode.IP_START;
						this.Invoke(setmode,"切断");
						MessageBox .Show("切断されました。");
						return;					// 切断
					}
					rcv_string =enc.GetString(resBytes);
					this.rcv_string = rcv_string.TrimEnd('\0');
					rcv_str_con += rcv_string;
					// Only bytes that are already buffered extend the current reply. The gathering
					// stops as soon as the stream reports nothing pending.
					if(!ns.DataAvailable){
						break;
					}
				}
				Console .WriteLine(rcv_str_con);
				// A Substring past either end of a short reply throws ArgumentOutOfRangeException.
				// It is caught below, so the loop keeps running.
				try{
				switch(MODE)
				{
					case sts_mode.IP_CON:
						// The login ID is sent only once the prompt appears. Without the prompt
						// the case still breaks, so the text gathered so far is discarded.
						n = rcv_str_con .IndexOf("LOGIN_ID?\r\n");
						if(-1 < n){
							SendStringData("draralin\r");
							MODE = sts_mode.IP_IDCHK;
							mode_text = "ログイン中";
						}
						break;
					case sts_mode.IP_IDCHK:
						// A missing version tag breaks with MODE still IP_IDCHK and the text
						// cleared. A later reply must then carry OK and all three tags again.
						n = rcv_str_con .IndexOf("OK\r\n");
						if(-1 < n){
							//***** ソフトバージョン取得 *****
							n = rcv_str_con .IndexOf("SV ");
							if(n < 0){
							    break;
							}
							// Each version field is the 12 characters that follow its
							// three-character tag. For example, "SV " found at index 40 yields
							// characters 43 to 54. A reply shorter than that is reported below.
							this.softwareVersion = rcv_str_con.Substring(n + 3,12);
							//***** FPバージョン取得 *****
							n = rcv_str_con .IndexOf("FV ");
							if(n < 0){
							    break;
							}
							this.firmwareVersion = rcv_str_con.Substring(n + 3,12);
							//***** BTバージョン取得 *****
							n = rcv_str_con .IndexOf("BV ");
							if(n < 0){
							    break;
							}
							this.bootVersion = rcv_str_con.Substring(n + 3,12);
							mode_text = "ログイン";
							MODE = sts_mode.IP_LOGIN;
						}else{
							// Until OK arrives, the loop keeps reading and appending to the same
							// text.
							continue;
						}
						break;
					case sts_mode.IP_CONFSET_CHK:
						n = rcv_str_con .IndexOf(">OK\r\n");
						if(-1 < n){
							// The unit number is the two characters that start four positions
							// before ">OK\r\n". If a reply ends in "03\r\n>OK\r\n", those
							// characters are "03", which converts to 3 and is compared with
							// conf_no.
							chk_num = Convert.ToInt32(rcv_str_con.Substring(n - 4 ,2));
							if(conf_no != chk_num){
								MODE = sts_mode.IP_LOGIN;
								mode_text = "ユニット番号照合エラー";
								MessageBox .Show("ユニット番号照合エラー");
								break;
							}
							// cmnd_tx_num is incremented before it indexes set_cmd. The command
							// sent is therefore the one after the index held on entry.
							cmnd_tx_num++;
							SendStringData(conf_data[conf_no].set_cmd[cmnd_tx_num]);
							MODE = sts_mode.IP_CONFSET;
							mode_text = "設定中";
							break;
						}else{
							n = rcv_str_con .IndexOf(">ERROR\r\n");
							if(-1 < n){
								MODE = sts_mode.IP_LOGIN;
								mode_text = "ユニット番号応答エラー";
								MessageBox .Show("ユニット番号応答エラー");
								break;
							}
						}
						// When neither OK nor ERROR has arrived yet, the next read is awaited and
						// appended. The same applies to every mode below that ends in continue.
						continue;
					// Each OK advances the counter. When the counter reaches cmnd_line_num,
					// nothing more is sent. For example, with cmnd_line_num at 5, the OK that
					// raises the counter to 5 ends the sequence. cmnd_line_num has to be set
					// before this mode is entered.
					case sts_mode.IP_CONFSET:
						n = rcv_str_con .IndexOf(">OK\r\n");
						if(-1 < n){
							cmnd_tx_num++;
							if(cmnd_tx_num == cmnd_line_num){
								MODE = sts_mode.IP_CONF_END;
								mode_text = "設定完了";
								MessageBox .Show("設定完了");
								break;
							}
							SendStringData(conf_data[conf_no].set_cmd[cmnd_tx_num]);
							break;
						}else{
							n = rcv_str_con .IndexOf(">ERROR\r\n");
							if(-1 < n){
								MODE = sts_mode.IP_LOGIN;
								mode_text = "設定エラー";
								MessageBox .Show("設定エラー");
								break;
							}
						}
						continue;
					// This case works like the unit check for the configuration write, but the
					// next command comes from rf_set_cmd.
					case sts_mode.IP_RF_READ_CHK:
						n = rcv_str_con .IndexOf(">OK\r\n");
						if(-1 < n){
							chk_num = Convert.ToInt32(rcv_str_con.Substring(n - 4 ,2));
							if(conf_no != chk_num){
								MODE = sts_mode.IP_LOGIN;
								mode_text = "ユニット番号照合エラー";
								MessageBox .Show("ユニット番号照合エラー");
								break;
							}
							cmnd_tx_num++;
							SendStringData(rf_set_cmd[cmnd_tx_num]);
							MODE = sts_mode.IP_RF_READ;
							mode_text = "読込中";
							break;
						}else{
							n = rcv_str_con .IndexOf(">ERROR\r\n");
							if(-1 < n){
								MODE = sts_mode.IP_LOGIN;
								mode_text = "ユニット番号応答エラー";
								MessageBox .Show("ユニット番号応答エラー");
								break;
							}
						}
						continue;
					// On the first step, the two characters before OK go to cmd_cpy, and a
					// negative result ends the session with a model error. The replies kept later
					// depend on the counter after its increment. That counter equals the index of
					// the command the reply answered, plus one. So when the counter becomes 3,
					// rcv_str_con holds the reply to rf_set_cmd[2].
					case sts_mode.IP_RF_READ:
						n = rcv_str_con .IndexOf(">OK\r\n");
						if(-1 < n){
							if(cmnd_tx_num == 0){
								if(cmd_cpy(rcv_str_con.Substring(n-4,2)) < 0){
									rx_buff = null;
									rx_enable = 0;
									MODE = sts_mode.END;
									mode_text = "機種エラー";
									MessageBox .Show("機種エラー");
									break;
								}
							}
							cmnd_tx_num++;
							// The reply that brings the counter to cmnd_line_num is kept in
							// rf_read_vr, and no further command is sent.
							if(cmnd_tx_num == cmnd_line_num){
								rf_read_vr = rcv_str_con;
								MODE = sts_mode.IP_RF_READ_END;
								mode_text = "受信完了";
								break;
							}else if(pb_rf_class == "d"){
								if(cmnd_tx_num == 3){
									rf_read_string = rcv_str_con;
								}else if(cmnd_tx_num == 4){
									rf_read_who = rcv_str_con;
								}
							}else{
								if(cmnd_tx_num == 2){
									n = rcv_str_con .IndexOf(">OK\r\n");
									// The mic gain mode is the single character three
									// positions before ">OK\r\n".
									RfMicGainMode = rcv_str_con.Substring(n-3,1);
								}else if(cmnd_tx_num == 5){
									rf_read_string = rcv_str_con;
								}if(cmnd_tx_num == 6){
									rf_read_who = rcv_str_con;
								}
							}
							SendStringData(rf_set_cmd[cmnd_tx_num]);
							mode_text = "読込中";
							break;
						}else{
							n = rcv_str_con .IndexOf(">ERROR\r\n");
							if(-1 < n){
								MODE = sts_mode.IP_LOGIN;
								mode_text = "読込エラー";
								MessageBox .Show("読込エラー");
								break;
							}
						}
						continue;
					case sts_mode.IP_RF_SET_CHK:
						n = rcv_str_con .IndexOf(">OK\r\n");
						if(-1 < n){
							chk_num = Convert.ToInt32(rcv_str_con.Substring(n - 4 ,2));
							if(conf_no != chk_num){
								MODE = sts_mode.IP_LOGIN;
								mode_text = "ユニット番号照合エラー";
								MessageBox .Show("ユニット番号照合エラー");
								break;
							}
							cmnd_tx_num++;
							SendStringData(rf_set_cmd[cmnd_tx_num]);
							MODE = sts_mode.IP_RF_SET;
							mode_text = "設定中";
							break;
						}else{
							n = rcv_str_con .IndexOf(">ERROR\r\n");
							if(-1 < n){
								MODE = sts_mode.IP_LOGIN;
								mode_text = "ユニット番号応答エラー";
								MessageBox .Show("ユニット番号応答エラー");
								break;
							}
						}
						continue;
					// On the first step the reply must contain "UP" for class "u" or "UD" for
					// class "d". A mismatch, or neither tag, drops back to IP_LOGIN. After that
					// the counting matches IP_CONFSET, except that completion returns to IP_LOGIN.
					case sts_mode.IP_RF_SET:
						n = rcv_str_con .IndexOf(">OK\r\n");
						if(-1 < n){
							if(cmnd_tx_num == 0){
								if(-1 < (rcv_str_con .IndexOf("UP\r\n"))){
									if(pb_rf_class != "u"){
										MODE = sts_mode.IP_LOGIN;
										mode_text = "エラー";
										MessageBox .Show("機種不一致");
										break;
									}
								}else if(-1 < (rcv_str_con .IndexOf("UD\r\n"))){
									if(pb_rf_class != "d"){
										MODE = sts_mode.IP_LOGIN;
										mode_text = "エラー";
										MessageBox .Show("機種不一致");
										break;
									}
								}else{
									MODE = sts_mode.IP_LOGIN;
									mode_text = "エラー";
									MessageBox .Show("機種不一致");
									break;
								}
							}
							cmnd_tx_num++;
							if(cmnd_tx_num == cmnd_line_num){
								MODE = sts_mode.IP_LOGIN;
								mode_text = "設定完了";
								MessageBox .Show("設定完了");
								break;
							}
							SendStringData(rf_set_cmd[cmnd_tx_num]);
							mode_text = "設定中";
							break;
						}else{
							n = rcv_str_con .IndexOf(">ERROR\r\n");
							if(-1 < n){
								// The error detail lines are checked in a fixed order: ">MEMORY"
								// first, then ">RF", and otherwise a generic settings error.
								n = rcv_str_con .IndexOf(">MEMORY\r\n");
								if(-1 < n){
									MODE = sts_mode.IP_LOGIN;
									mode_text = "エラー";
									MessageBox .Show("メモリ設定エラー");
									break;
								}
								n = rcv_str_con .IndexOf(">RF\r\n");
								if(-1 < n){
									MODE = sts_mode.IP_LOGIN;
									mode_text = "エラー";
									MessageBox .Show("無線機設定エラー");
									break;
								}
								MODE = sts_mode.IP_LOGIN;
								mode_text = "エラー";
								MessageBox .Show("設定エラー");
								break;
							}
						}
						continue;
					case sts_mode.IP_CONFREAD:
						n = rcv_str_con .IndexOf(">OK\r\n");
						if(-1 < n){
							// Each label is followed by four three-character octets spaced four
							// apart. With a five-character label at index 0, the octets start at
							// 5, 9, 13 and 17, which skips the dots. The first missing label stops
							// the parse. Fields already stored stay in conf_view.
							n = rcv_str_con .IndexOf("IP   ");
							if(n < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.IP_LOGIN;
								mode_text = "読込エラー";
								MessageBox .Show("読込エラー");
								break;
							}else{
								for(int i = 0 ; i < 4 ; i ++){
									conf_view[conf_no].si_ip_add[i] = rcv_str_con .Substring(n+5+4*i,3);
								}
							}
							n = rcv_str_con .IndexOf("MASK ");
							if(n < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.IP_LOGIN;
								mode_text = "読込エラー";
								MessageBox .Show("読込エラー");
								break;
							}else{
								for(int i = 0 ; i < 4 ; i ++){
									conf_view[conf_no].si_mask[i] = rcv_str_con .Substring(n+5+4*i,3);
								}
							}
							n = rcv_str_con .IndexOf("GW   ");
							if(n < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.IP_LOGIN;
								mode_text = "読込エラー";
								MessageBox .Show("読込エラー");
								break;
							}else{
								for(int i = 0 ; i < 4 ; i ++){
									conf_view[conf_no].si_gw[i] = rcv_str_con .Substring(n+5+4*i,3);
								}
							}
							n = rcv_str_con .IndexOf("DNS0 ");
							if(n < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.IP_LOGIN;
								mode_text = "読込エラー";
								MessageBox .Show("読込エラー");
								break;
							}else{
								for(int i = 0 ; i < 4 ; i ++){
									conf_view[conf_no].si_pd[i] = rcv_str_con .Substring(n+5+4*i,3);
								}
							}
							n = rcv_str_con .IndexOf("DNS1 ");
							if(n < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.IP_LOGIN;
								mode_text = "読込エラー";
								MessageBox .Show("読込エラー");
								break;
							}else{
								for(int i = 0 ; i < 4 ; i ++){
									conf_view[conf_no].si_sd[i] = rcv_str_con .Substring(n+5+4*i,3);
								}
							}
							MODE = sts_mode.IP_CONFREAD_END;
							mode_text = "読込完了";
							MessageBox .Show("読込完了");
							break;
						}else{
							n = rcv_str_con .IndexOf(">ERROR\r\n");
							if(-1 < n){
								MODE = sts_mode.IP_LOGIN;
								mode_text = "設定エラー";
								MessageBox .Show("設定エラー");
								break;
							}
						}
						continue;
					case sts_mode.IP_DI_CONFREAD:
						// This mode starts parsing on any '>' in the reply. It stores one row per
						// reply, indexed by cmnd_tx_num.
						n = rcv_str_con .IndexOf(">");
						if(-1 < n){
							//************ IP番号 *********
							n = rcv_str_con .IndexOf("IP  ");
							if(n < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.IP_LOGIN;
								mode_text = "読込エラー";
								MessageBox .Show("読込エラー");
								break;
							}else{
								for(int i = 0 ; i < 4 ; i ++){
									// This label is four characters, so octet i starts at n+4+4i.
									conf_view[conf_no].di_ip_add[cmnd_tx_num,i] = rcv_str_con .Substring(n+4+4*i,3);
								}
							}
							//************ TCP PORT *********
							n = rcv_str_con .IndexOf("TCP PORT ");
							if(n < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.IP_LOGIN;
								mode_text = "読込エラー";
								MessageBox .Show("読込エラー");
								break;
							}else{
								// "TCP PORT " is nine characters long. The port is the five
								// characters after it.
								conf_view[conf_no].di_tp[cmnd_tx_num] = rcv_str_con .Substring(n+9,5);
							}
							//************ UDP PORT *********
							n = rcv_str_con .IndexOf("UDP PORT");
							if(n < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.IP_LOGIN;
								mode_text = "読込エラー";
								MessageBox .Show("読込エラー");
								break;
							}else{
								// The search text here has no trailing space, so the offset of 9
								// also skips the character that follows the label.
								conf_view[conf_no].di_up[cmnd_tx_num] = rcv_str_con .Substring(n+9,5);
							}
							//************ RF種別 *********
							n = rcv_str_con .IndexOf("TYP ");
							if(n < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.IP_LOGIN;
								mode_text = "読込エラー";
								MessageBox .Show("読込エラー");
								break;
							}else{
								conf_view[conf_no].di_rf_typ[cmnd_tx_num] = rcv_str_con .Substring(n+4,1);
							}
							cmnd_tx_num ++;
							// Rows 0 through 8 are read. After the ninth reply the counter reaches
							// 9 and the read ends. Each other row is requested with set_cmd at the
							// new counter value.
							if(cmnd_tx_num == 9){
								rx_enable = 0;
								MODE = sts_mode.IP_DI_CONFREAD_END;
								mode_text = "読込完了";
								MessageBox .Show("読込完了");
								break;
							}else{
								SendStringData(conf_data[conf_no].set_cmd[cmnd_tx_num]);
								rx_buff = null;
								break;
							}
						}else{
							n = rcv_str_con .IndexOf(">ERROR\r\n");
							if(-1 < n){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.IP_LOGIN;
								mode_text = "読込エラー";
								MessageBox .Show("読込エラー");
								break;
							}
						}
						continue;
					default:
						rx_buff = null;
						break;


				}
				}catch(ArgumentOutOfRangeException eg){
					MessageBox .Show(eg.Message);
				}
				// Only passes that break or throw reach this point. A case that uses continue
				// jumps back before it, so its partial reply is kept.
				rcv_str_con = null;
				Delegate_RcvDataToTextBox	setdata =new Delegate_RcvDataToTextBox(this.RcvDataToTextBox);
				// mode_text is declared outside the loop and is not reset. A pass that does not
				// set it posts the previous value, which is null on the first pass.
				this.Invoke(setdata,mode_text);
			}
		}


		/// <summary>
		/// For a network link, reset is sent only when logged in. MODE_CON is set to idle before
		/// StopSock closes the socket, so the receive thread's read-failure branch returns quietly.
		/// A serial link is closed and the form is reset here directly. The link-info boxes are
		/// cleared whatever the link kind.
		/// </summary>
		private void bt_net_can_Click(object sender, System.EventArgs e)
		{

			if(MODE_CON == ConnectionKind.NET){
				if(MODE == sts_mode.IP_LOGIN){
					SendStringData("reset\r\n");
				}
				MODE_CON = ConnectionKind.IDLE;
				MODE = sts_mode.IDLE;
				gb_link.Enabled =true;
				cb_gr_str.Enabled =true;
				DestinationIpComboBox.Enabled =true;
				DestinationIpComboBox_SC_Process();
				StopSock();
			}else if(MODE_CON == ConnectionKind.SIO){
				if(serialPort.IsOpen){
					if(MODE == sts_mode.LOGIN){
						serialPort.WriteLine("reset\r");
					}
					serialPort.Close();
					bt_net_con.Enabled = true;
					bt_net_can.Enabled = false;
					bt_conf_read.Enabled = true;
					gb_link.Enabled =true;
					cb_gr_str.Enabled =true;
					DestinationIpComboBox.Enabled =true;
					tb_swver.Text = null;
					tb_fpver.Text = null;
					tb_btver.Text = null;
					MODE = sts_mode.IDLE;
					MODE_CON = ConnectionKind.IDLE;
					statusTextBox.Text = "切断";
				}
			}
			for(int i = 0 ; i < CONF_NUM ; i ++){
				chb_lk_info[i].Checked = false;
			}
		}

		private void StopSock()
		{
			CloseClient();
			bt_net_con.Enabled = true;
			bt_net_can.Enabled = false;
			bt_conf_read.Enabled = true;
			tb_swver.Text = null;
			tb_fpver.Text = null;
			tb_btver.Text = null;

		}
		/// <summary>
		/// Closing the socket first makes a blocked Read fail. The worker is then aborted if it
		/// exists.
		/// </summary>
		private void CloseClient()
		{
			client.Close();
			if (threadClient != null)
				threadClient.Abort();
			statusTextBox.Text = "接続断";
		}

		/// <summary>
		/// Choosing serial enables the COM port and baud settings and locks the address boxes.
		/// </summary>
		private void rb_sio_Click(object sender, System.EventArgs e)
		{
			cb_comport.Enabled = true;
			baudRateComboBox.Enabled = true;
			for(int i = 0 ; i < 4 ; i ++){
				DestIpTextBoxes[i].Enabled = false;
			}
			tb_des_port_no.Enabled = false;
		}


		private void rb_net_Click(object sender, System.EventArgs e)
		{
			cb_comport.Enabled = false;
			baudRateComboBox.Enabled = false;
			for(int i = 0 ; i < 4 ; i ++){
				DestIpTextBoxes[i].Enabled = true;
			}
			tb_des_port_no.Enabled = false;
		}


		private void DestinationIpComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DestinationIpComboBox_SC_Process();
		}

		/// <summary>
		/// The selected unit number picks the stored address, whose four octets are copied into the
		/// destination boxes. Only that unit's row has its name box enabled. Because pb_type_chk
		/// stays 0, the selected row's type box ends enabled, and every other row's type box is
		/// disabled.
		/// </summary>
		private void DestinationIpComboBox_SC_Process()
		{

			int		no_chk,ip_no;
			int	pb_type_chk=0;

			ip_no = Convert.ToInt32(DestinationIpComboBox.Text);
			for(int i = 0 ; i < 4 ; i ++){
				DestIpTextBoxes[i].Text = siIpTexts[ip_no,i];
			}
			for(no_chk = 0 ; no_chk < CONF_NUM ; no_chk++){
				if(no_chk == ip_no){
					tb_u_name[no_chk].Enabled = true;
						for(int i = 0 ; i < 4 ; i ++){
							tb_si_ip_view[no_chk,i].Enabled = false;
						};
						cb_type[no_chk].Enabled = true;
						cb_type[no_chk].Enabled = false;
						if(pb_type_chk == 0){
							cb_type[no_chk].Enabled = true;
						}else{
							cb_type[no_chk].Enabled = false;
						}
				}else{
					tb_u_name[no_chk].Enabled = false;
						for(int i = 0 ; i < 4 ; i ++){
							tb_si_ip_view[no_chk,i].Enabled = false;
						};
						cb_type[no_chk].Enabled = false;
				}
			}
		}

		/// <summary>
		/// The destination list is rebuilt from the first pb_num entries, and rows below pb_num are
		/// shown while the rest are hidden. Each shown row's I/O list holds entry 0 plus entries 1
		/// to pb_num, except its own number. For example, with pb_num 3, row 1 gets entries 0, 1
		/// and 3. Hidden rows get entry 0 repeated once for each list entry.
		/// </summary>
		private void cb_gr_str_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DestinationIpComboBox.Items.Clear();
			pb_num = Convert.ToInt32(cb_gr_str.Text);
			for(int j=0 ; j < pb_num ; j ++) {
				this.DestinationIpComboBox.Items.Add(set_ad_no_list[j]);

			}
			// After Clear the index is −1, so setting it to 0 raises SelectedIndexChanged and runs
			// DestinationIpComboBox_SC_Process.
			DestinationIpComboBox.SelectedIndex=0;
			for(int no_chk = 0 ;no_chk < CONF_NUM ; no_chk ++){
				if(no_chk < pb_num){
					dummy_cb_r0[no_chk] = "ON";
					ioComboBoxes[no_chk].Enabled = true;
					ioComboBoxes[no_chk].Visible = false;
					cb_type[no_chk].Visible = true;
					tb_u_name[no_chk].Visible = true;
					lb_u_no[no_chk].Visible = true;
					chb_net[no_chk].Visible = true;
					chb_link[no_chk].Visible = true;
					chb_rf[no_chk].Visible = true;
					chb_lk_info[no_chk].Visible = true;
						for(int i = 0 ; i < 4 ; i ++){
							tb_si_ip_view[no_chk,i].Visible = true;
						};
				}else{
					dummy_cb_r0[no_chk] = "OFF";
					ioComboBoxes[no_chk].Enabled = false;
					ioComboBoxes[no_chk].Visible = false;
					cb_type[no_chk].Visible = false;
					tb_u_name[no_chk].Visible = false;
					lb_u_no[no_chk].Visible = false;
					chb_net[no_chk].Visible = false;
					chb_link[no_chk].Visible = false;
					chb_rf[no_chk].Visible = false;
					chb_lk_info[no_chk].Visible = false;
						for(int i = 0 ; i < 4 ; i ++){
							tb_si_ip_view[no_chk,i].Visible = false;
						};
				}
				ioComboBoxes[no_chk].Items.Clear();
				if(no_chk < pb_num){
					for(int j = 0 ; j < pb_num + 1 ; j ++){
						if(j == 0){
							ioComboBoxes[no_chk].Items.Add(set_gr_io_list[j]);
						}else if(no_chk + 1 != j){
							ioComboBoxes[no_chk].Items.Add(set_gr_io_list[j]);
						}
					}
				}else{
					for(int j = 0 ; j < set_gr_io_list.Length ; j ++){
						ioComboBoxes[no_chk].Items.Add(set_gr_io_list[0]);
					}
				}
				ioComboBoxes[no_chk].SelectedIndex=0;
			}
		}

		private void bt_si_rd_Click(object sender, System.EventArgs e)
		{
				conf_no = int.Parse(DestinationIpComboBox.Text);
				Si_Config_Read();
		}


		/// <summary>
		/// New arrays are allocated for every unit before any check, so earlier results are
		/// discarded even when the read is refused. When logged in over the network, the request
		/// goes out and ClientListen parses the reply in IP_CONFREAD. Otherwise an open serial port
		/// and the LOGIN mode are required. The status text is set only on the serial path, because
		/// the network branch returns early.
		/// </summary>
		private void Si_Config_Read()
		{
			for(int i = 0 ; i < CONF_NUM ; i ++){
				conf_view[i].si_ip_add = new string[4];
				conf_view[i].si_mask = new string[4];
				conf_view[i].si_gw = new string[4];
				conf_view[i].si_pd = new string[4];
				conf_view[i].si_sd = new string[4];
			}
			if(MODE != sts_mode.IP_LOGIN){
				if(!(serialPort.IsOpen)){
					MessageBox .Show("シリアルポートまたはネットに接続してください");
					MODE = sts_mode.IDLE;
					return;
				}
				if(MODE != sts_mode.LOGIN){
					MessageBox .Show("ログインしてください");
					return;
				}
			}
			if(MODE == sts_mode.IP_LOGIN){
				MODE = sts_mode.IP_CONFREAD;
				SendStringData("si \r");
				return;
			}else{
				try{
					rx_buff = null;
					rx_enable = 1;
					MODE = sts_mode.CONFREAD;
					serialPort.WriteLine("si \r");
				}
				catch(Exception e)
				{
					MessageBox .Show(e.Message);
					MODE = sts_mode.LOGIN;
					return;
				}
			}
			statusTextBox.Text = "読込中";
		}

		/// <summary>
		/// Each zero-padded three-character octet is parsed, cast to byte and turned back into
		/// text, which drops the leading zeros: "010" becomes 10 and then "10". Only the IP octets
		/// are also written to the visible row boxes.
		/// </summary>
		private void SI_read_dsp()
		{
			for(int i = 0 ; i < 4 ; i ++){
				byte dd;
				dd = (byte)int.Parse(conf_view[conf_no].si_ip_add[i]);
				siIpTexts[conf_no,i] = Convert.ToString(dd);
				tb_si_ip_view[conf_no,i].Text = Convert.ToString(dd) ;
				dd = (byte)int.Parse(conf_view[conf_no].si_mask[i]);
				siMaskTexts[conf_no,i] = Convert.ToString(dd);
				dd = (byte)int.Parse(conf_view[conf_no].si_gw[i]);
				siGatewayTexts[conf_no,i] = Convert.ToString(dd);
				dd = (byte)int.Parse(conf_view[conf_no].si_pd[i]);
				siPrimaryDnsTexts[conf_no,i] = Convert.ToString(dd);
				dd = (byte)int.Parse(conf_view[conf_no].si_sd[i]);
				siSecondaryDnsTexts[conf_no,i] = Convert.ToString(dd);
			}
		}

	}
}
