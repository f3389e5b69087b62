/*
 * Builds the unit's network settings from the form, checks them, and sends them as a chain of text
 * commands. It also drives the whole device conversation over the serial port as a state machine
 * keyed on MODE. Si_Config_Set checks ports, addresses, gateway and mask for the unit chosen by
 * conf_no, fills set_cmd with eight lines, and sends only the first line, over the network or the
 * serial port. serialPort_DataReceived appends each arriving chunk to rx_buff and waits for the
 * reply marker of the current MODE; on each acknowledgement it sends the next line, until
 * cmnd_tx_num reaches cmnd_line_num. Sio_Connect opens the port and starts the login by sending
 * reset, and Form1_FormClosing offers to save before shutting the links. rx_buff, rx_enable, MODE
 * and cmnd_tx_num are shared by the UI thread and the receive handler, so each step sets them
 * before writing the command whose reply it expects.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Net.Sockets;
using System.Management;


namespace CONF_IP
{
public partial class Form1:Form
{
	//***********************************************************************
	//	設定データ作成
	//***********************************************************************
	private void Si_Config_Set()
	{
		// The checks run in a fixed order and stop at the first failure with a message box:
		// connection and login state, UDP port, TCP ports, octet parsing, address range, gateway
		// range, mask shape, then the gateway subnet. Nothing is sent unless every check passes.
		int i, ii, iii;
		uint uIP_addr;
		byte b1, b2;
		byte[] si_ad = {0, 0, 0, 0};
		byte[] gw_ad = {0, 0, 0, 0};

		// 構造体メモリ確保
		for(i=0;i<CONF_NUM;i++){
			// Every slot up to CONF_NUM gets fresh arrays on each call, so values left from an
			// earlier run are replaced, not kept.
			conf_data[i].si_ip_add = new byte[4];
			conf_data[i].si_mask = new byte[4];
			conf_data[i].si_gw = new byte[4];
			conf_data[i].si_pd = new byte[4];
			conf_data[i].si_sd = new byte[4];

			conf_data[i].di_ip_add = new byte[9,4];
			conf_data[i].di_tcp_port_no = new ushort[9];
			conf_data[i].di_udp_port_no = new ushort[9];

			conf_data[i].rf_conf = new RadioConfig[2];
			conf_data[i].si_set_cmd = new string[8];
			conf_data[i].di_set_cmd = new string[2];
			conf_data[i].set_cmd = new string[32];
			
			for(ii=0;ii<2;ii++){
				conf_data[i].rf_conf[ii].di_add = new byte[4];
				conf_data[i].rf_conf[ii].di_port = new byte[4];
				conf_data[i].rf_conf[ii].di_set_cmd = new string[2,4];
			}
		}
		byte[,] gr_r_array = new byte[1,5];
		byte[,,] r_gr_array = new byte[1,1,5];
		byte[] io_array = new byte[] {0, 0, 0, 0, 0};
		string[,] gr_r_array_s = new string[1,5];
		string[] io_array_s = new string[] {null, null, null, null, null};

		// In IP_LOGIN mode the network link is used and the serial and login checks are skipped.
		// Otherwise the serial port must be open and MODE must be LOGIN.
		if(MODE != sts_mode.IP_LOGIN){
		// シリアルポートが未接続の時はreturn
			if(!( serialPort.IsOpen )){
				MessageBox.Show("シリアルポートまたはネットに接続してください");
				// An unopened port also resets MODE to IDLE, while a missing login leaves MODE as
				// it is.
				MODE = sts_mode.IDLE;
				return;
			}

			// ログインしていない時は設定しない
			if(MODE != sts_mode.LOGIN){
			MessageBox.Show("ログインしてください");
			return;
			}
		}

		//---------UDP PORT NO チェック・書込---------
		if(!System.Int32.TryParse(tb_udp_port.Text, out UDP_PORT_NO)||(UDP_PORT_NO > 65535)||(UDP_PORT_NO < 0)){//文字列から整数に変換
			MessageBox.Show("UDPポート番号が不正です。");
			return;
        }

		//---------TCP Slave PORT NO チェック・書込---------
		if(!System.Int32.TryParse(tb_tcp_port.Text, out TCP_S_PORT_NO)||(TCP_S_PORT_NO > 65535)||(TCP_S_PORT_NO < 0)){//文字列から整数に変換
			MessageBox.Show("TCPポート番号が不正です。");
			return;
        }
		//---------TCP Master PORT NO チェック・書込---------
		TCP_D_PORT_NO = System.Int32.Parse(tb_tcp_port.Text)+1;//文字列から整数に変換　argでnullエラー
		if((TCP_D_PORT_NO > 65535)||(TCP_D_PORT_NO < 0)){
			MessageBox.Show("TCPポート番号が不正です。");
			return;
        }

//		------共通の配列作成------
		for(i=0;i<CONF_NUM;i++){
			gr_r_array[0,i] = chr_exchg.GroupStateToNumber(dummy_cb_r0[i]);
			io_array[i] = chr_exchg.GroupStateToNumber(ioComboBoxes[i].Text);
			gr_r_array_s[0,i] = chr_exchg.GroupStateToCode(dummy_cb_r0[i]);
			io_array_s[i] = chr_exchg.GroupStateToCode(ioComboBoxes[i].Text);
		}
		byte[,,] gr_list_array = new byte[1,1,5];

		//-----------------ネットワーク設定チェック（２重ループ:CONF分）------------------
		for(i=0;i<pb_num;i++){
			for(ii=0;ii<4;ii++){
				try{
					conf_data[i].si_ip_add[ii] = System.Convert.ToByte(siIpTexts[i,ii]);
					conf_data[i].si_mask[ii] = System.Convert.ToByte(siMaskTexts[i,ii]);
					conf_data[i].si_gw[ii] = System.Convert.ToByte(siGatewayTexts[i,ii]);
					conf_data[i].si_pd[ii] = System.Convert.ToByte(siPrimaryDnsTexts[i,ii]);
					conf_data[i].si_sd[ii] = System.Convert.ToByte(siSecondaryDnsTexts[i,ii]);
				}
				catch{
					MessageBox.Show("ネットワーク設定エラーです。");
					return;
				}
			}
		}

		//------相手アドレスとポート番号初期化------
		for(i=0;i<CONF_NUM;i++){
			for(ii=0;ii<2;ii++){
				conf_data[i].rf_conf[ii].gr_no = 255;
				for(iii=0;iii<4;iii++){
					conf_data[i].rf_conf[ii].di_add[iii] = 255;
					conf_data[i].rf_conf[ii].di_port[iii] = 255;

				}
			}
		}
		for(i=0;i<RF_NUM;i++){
			for(ii=0;ii<GR_NUM;ii++){
				for(iii=0;iii<CONF_NUM;iii++){
					r_gr_array[i,ii,iii] = 255;
				}
			}
		}
		for(i=0;i<RF_NUM;i++){
			for(ii=0;ii<GR_NUM;ii++){
				for(iii=0;iii<CONF_NUM;iii++){
					gr_list_array[i,ii,iii] = 255;
				}
			}
		}
		
		// IPアドレスチェック
		i = conf_no;
		uIP_addr = 0;
		for(ii=0;ii<4;ii++){
			// Math.Pow returns a double, cast to uint, giving weights of 16777216, 65536, 256 and
			// 1 for octets 0 to 3.
			uIP_addr = uIP_addr + conf_data[i].si_ip_add[ii] * (uint)System.Math.Pow(256, 3-ii);
		}
		if( ( uIP_addr >= 0x0A000000 && uIP_addr <= 0x0AFFFFFF) || ( uIP_addr >= 0xAC100000 && uIP_addr <= 0xAC1FFFFF ) || ( uIP_addr >= 0xC0A80000 && uIP_addr <= 0xC0A8FFFF ) ){
		}
		else{
			// エラーメッセージ
			MessageBox.Show("AD "+i.ToString()+"\nIPアドレス設定エラーです。");
			return;
		}

		// デフォルトゲートウェイチェック
		i = conf_no;
		// The gateway must pass the same private-range test as the address.
		uIP_addr = 0;
		for(ii=0;ii<4;ii++){
			uIP_addr = uIP_addr + conf_data[i].si_gw[ii] * (uint)System.Math.Pow(256, 3-ii);
		}
		if( ( uIP_addr >= 0x0A000000 && uIP_addr <= 0x0AFFFFFF) || ( uIP_addr >= 0xAC100000 && uIP_addr <= 0xAC1FFFFF ) || ( uIP_addr >= 0xC0A80000 && uIP_addr <= 0xC0A8FFFF ) ){
		}
		else{
			// エラーメッセージ
			MessageBox.Show("AD "+i.ToString()+"\nデフォルト　ゲートウェイ設定エラーです。");
			return;
		}

		// マスク確認（上位から'1'でないとエラー）
		i = conf_no;
		b2 = 1;
		if( (conf_data[i].si_mask[0] & 128) == 0 ){
			MessageBox.Show("AD "+i.ToString()+"\nサブネット　マスク設定エラーです。");
			return;
		}
		for(ii=0;ii<4;ii++){
			b1 = 128;
			for(iii=0;iii<8;iii++){
				if( (conf_data[i].si_mask[ii] & b1) != 0 ){
					if( b2 == 0 ){
						// エラーメッセージ
						MessageBox.Show("AD "+i.ToString()+"\nサブネット　マスク設定エラーです。");
						return;
					}
				}
				else{
					b2 = 0;
				}
				// b1 walks from 128 down to 1 across the eight bits of each octet.
				b1 = (byte)(b1>>1);
			}
		}
		
		// 自局IPアドレス＆サブネットマスク　AND
		// デフォルトゲートウェイ＆サブネットマスク AND
		// 比較
		i = conf_no;
		for(ii=0;ii<4;ii++){
			uIP_addr = 0;		
			for(iii=0;iii<4;iii++){
				uIP_addr = uIP_addr + conf_data[i].si_ip_add[iii] * (uint)System.Math.Pow(256, 3-iii);
			}
			// The gateway must be on the unit's own subnet: every octet of the address and of the
			// gateway must match under the mask.
			si_ad[ii] = (byte)(conf_data[i].si_ip_add[ii] & conf_data[i].si_mask[ii]);
			gw_ad[ii] = (byte)(conf_data[i].si_gw[ii] & conf_data[i].si_mask[ii]);
			if(si_ad[ii] != gw_ad[ii] ){
			// エラーメッセージ
			MessageBox.Show("AD "+i.ToString()+"\n自局設定エラーです。");
			return;
			}
		}

		// 設定全データ作成
		// 自局設定データ作成
		i = conf_no;
		conf_data[i].si_set_cmd[0] = "si ip,"+(conf_data[i].si_ip_add[0]).ToString("D3")+","+(conf_data[i].si_ip_add[1]).ToString("D3")+","+(conf_data[i].si_ip_add[2]).ToString("D3")+","+(conf_data[i].si_ip_add[3]).ToString("D3")+"\r";
		conf_data[i].si_set_cmd[1] = "si mk,"+(conf_data[i].si_mask[0]).ToString("D3")+","+(conf_data[i].si_mask[1]).ToString("D3")+","+(conf_data[i].si_mask[2]).ToString("D3")+","+(conf_data[i].si_mask[3]).ToString("D3")+"\r";
		conf_data[i].si_set_cmd[2] = "si gw,"+(conf_data[i].si_gw[0]).ToString("D3")+","+(conf_data[i].si_gw[1]).ToString("D3")+","+(conf_data[i].si_gw[2]).ToString("D3")+","+(conf_data[i].si_gw[3]).ToString("D3")+"\r";
		conf_data[i].si_set_cmd[3] = "si d0,"+(conf_data[i].si_pd[0]).ToString("D3")+","+(conf_data[i].si_pd[1]).ToString("D3")+","+(conf_data[i].si_pd[2]).ToString("D3")+","+(conf_data[i].si_pd[3]).ToString("D3")+"\r";
		conf_data[i].si_set_cmd[4] = "si d1,"+(conf_data[i].si_sd[0]).ToString("D3")+","+(conf_data[i].si_sd[1]).ToString("D3")+","+(conf_data[i].si_sd[2]).ToString("D3")+","+(conf_data[i].si_sd[3]).ToString("D3")+"\r";
		// Ports are padded to five digits, so 502 becomes 00502.
		conf_data[i].si_set_cmd[5] = "si tp,"+TCP_S_PORT_NO.ToString("D5")+"\r";
		conf_data[i].si_set_cmd[6] = "si up,"+UDP_PORT_NO.ToString("D5")+"\r";
		// The last command carries the unit number as two digits. The reply to it is what the
		// CONFSET_CHK case reads back and compares.
		conf_data[i].si_set_cmd[7] = "an "+i.ToString("D2")+"\r";

		i = conf_no;
		// The eight commands are copied in order into set_cmd, leaving cmnd_line_num at 8. The
		// receive handler uses that count to know when the last line has been acknowledged.
		cmnd_line_num = 0;
		for(ii = 0;ii<8;ii ++){
			conf_data[i].set_cmd[cmnd_line_num] = conf_data[i].si_set_cmd[ii];
			cmnd_line_num ++;
		}
		// cmnd_tx_num is the index of the line in flight. It starts at 0, so the first command
		// goes out now and the rest follow one per acknowledgement.
		cmnd_tx_num = 0;

		// Over the network, the first line goes out through SendStringData and the method returns
		// with MODE set to IP_CONFSET. The status text is not changed on this path.
		if(MODE == sts_mode.IP_LOGIN){
			// 送信
			MODE_CONF = mode_conf.SI;
			MODE = sts_mode.IP_CONFSET;
			SendStringData(conf_data[conf_no].set_cmd[cmnd_tx_num]);
			return;
		}

		// rx_buff設定
		try{
			// The buffer is cleared and receiving is enabled before writing, so the first reply is
			// not mixed with old text and is not discarded.
			rx_buff = null;
			rx_enable = 1;
			MODE_CONF = mode_conf.SI;
			MODE = sts_mode.CONFSET;
			// Only the first command is written here. The CONFSET case of serialPort_DataReceived
			// sends each following line as its reply arrives.
			serialPort.WriteLine( conf_data[conf_no].set_cmd[cmnd_tx_num] );
		}
		catch(Exception ss){
			MessageBox.Show(ss.Message);
			// A failed write puts MODE back to LOGIN, which the login check above requires for the
			// next attempt.
			MODE = sts_mode.LOGIN;
			return;
		}

		statusTextBox.Text = "設定中";
	}
	//***********************************************************************
	//				終了処理
	//***********************************************************************
	private void Form1_FormClosing(object sender, FormClosingEventArgs e){
		// ネットワーク接続中はネット切断してから終了してください
		if( (MODE_CON == ConnectionKind.NET) && (MODE == sts_mode.IP_START) ){
			// Closing is refused while the network link is waiting for a connection in IP_START
			// mode.
			MessageBox.Show("接続要求待ちです。\r\nネットを切断してください。");
			e.Cancel = true;
			return;
		}

		// 書き込みチェック
		DialogResult result = MessageBox.Show("設定を保存しますか？",
		"終了",
		MessageBoxButtons.YesNoCancel,
		MessageBoxIcon.Exclamation,
		MessageBoxDefaultButton.Button1);
		// Yes saves first, No closes without saving, and Cancel keeps the form open. Only Yes and
		// No go on to shut down the port and the network link.
		if (result == DialogResult.Yes) {
			// A return value of -1 from saving keeps the form open.
			if(conf_save() == -1){
				e.Cancel = true;
				return;
			}
		}
		else if(result == DialogResult.No){
		}
		else if(result == DialogResult.Cancel){
			// "Cancel" ボタンが押されたとき
			e.Cancel = true;
			return;
		}

		// シリアルポートのクローズ
		if(serialPort.IsOpen){
			// Sends "reset" to the unit before closing, so it is returned to its start state
			// rather than left logged in.
			serialPort.WriteLine( "reset\r" );
			serialPort.Close();
		}

		// ネット接続切断
		if(MODE_CON == ConnectionKind.NET){
			// The network link gets its own reset line, ending in CR LF, before the client is
			// closed. The receiving thread is then stopped if one was started.
			if(client != null && client.Connected){
				SendStringData("reset\r\n");
				client.Close();
			}
			if (threadClient != null){
				threadClient.Abort();
			}
		}

	}
	/// <summary>
	/// Nothing runs here. All cleanup happens in Form1_FormClosing.
	/// </summary>
	private void Form1_FormClosed(object sender, FormClosedEventArgs e) {
	}
	//***********************************************************************
	//	シリアルポート接続
	//***********************************************************************

	private void Sio_Connect(){
		int i;
		string range;

		// Nothing happens while the network link is in use.
		if(MODE_CON != ConnectionKind.NET){
		// ポート設定
		i = cb_comport.SelectedItem.ToString().IndexOf("=");
		range = cb_comport.SelectedItem.ToString().Substring(0,i);
		serialPort.PortName = range;
		//---ボーレートセット
		serialPort.BaudRate = ((BuadRateItem)baudRateComboBox.SelectedItem).BAUDRATE;
		// --シリアルポート初期設定
		serialPort.DataBits = 8;
		serialPort.Parity = System.IO.Ports.Parity.None;
		serialPort.StopBits = System.IO.Ports.StopBits.One;
		serialPort.Handshake = System.IO.Ports.Handshake.None;

		// シリアルポート接続
		try{
			serialPort.Open();			// I/Dポートオープン
			// While the serial link is open, network connect and config read are disabled and the
			// cancel button is enabled.
			bt_net_con.Enabled = false;
			bt_net_can.Enabled = true;
			bt_conf_read.Enabled = false;
			statusTextBox.Text = "ポート接続";
			MODE_CON = ConnectionKind.SIO;
			MessageBox.Show("シリアルポートに接続しました。");
			// ここからシーケンススタート
			rx_buff = null;
			// The state is set to START and receiving is enabled before "reset" is sent, so the
			// device's ID prompt and version banner are handled by the login sequence.
			MODE = sts_mode.START;
			rx_enable = 1;
			serialPort.WriteLine( "reset\r" );	// 無線機をリセット
			statusTextBox.Text = "ログイン中";
			// The version boxes are cleared here. The START case later stores fresh version
			// strings taken from the device's banner.
			tb_swver.Text = null;
			tb_fpver.Text = null;
			tb_btver.Text = null;
		}
		catch(Exception x){
			// If opening fails, the link group is re-enabled and MODE_CON returns to IDLE; MODE is
			// not touched.
			gb_link.Enabled = true;
			MODE_CON = ConnectionKind.IDLE;
			MessageBox.Show(x.Message);
		}
		}
	}
	//***********************************************************************
	//				   シリアルポートデータ受信
	//***********************************************************************
	private void serialPort_DataReceived(object sender ,SerialDataReceivedEventArgs e)
	{
		string send_st = null;
		int i, ii;
		int rx_siz;
		int size;

		// シリアルポートは開いているかチェック
		if(!( serialPort.IsOpen )){
			// SerialPort raises this event on a worker thread. For that reason the status text is
			// passed to the UI through Invoke at the end.
			return;
		}

		try{
			// Text arriving while rx_enable is 0 is thrown away by the else branch. Otherwise each
			// chunk is appended to rx_buff, because a reply can be split over several events;
			// appending to a null rx_buff yields just the chunk. Each case waits until its marker
			// is complete before using the text.
			if(rx_enable == 1){
				i = 0;
				// 受信データ読み込み
				String instr = serialPort.ReadExisting();	// 受信データ格納
				// 受信バッファ書き込み
				rx_buff = rx_buff + instr;
				// Each case either returns early to wait for more data, or consumes rx_buff, moves
				// MODE on and breaks to report its status.
				switch(MODE){
					case sts_mode.START:
						// '>ID?'返信待ち
						i = rx_buff.IndexOf(">ID?\r\n");
						if(i > -1){
							// '***'ﾁｪｯｸ
							i = rx_buff.IndexOf("***");
							if(i > -1){
								rx_siz = rx_buff.Length;
								size = start_comment.Length;
								// サイズチェック
								if(rx_siz > (i + size -1)){
									softwareVersion = rx_buff.Substring(i+4,12);
									firmwareVersion = rx_buff.Substring(i+27,12);
									bootVersion = rx_buff.Substring(i+50,12);
									rx_buff = null;
									MODE = sts_mode.IDCHK;
									send_st = "ログイン待ち";
									// Once the versions are stored, a login string is sent and
									// MODE moves to IDCHK to wait for ">OK".
									serialPort.WriteLine( "draralin\r" );
								}
							}
						}
						else{
							return;
						}
						break;

					case sts_mode.IDCHK:
						// 'OK\r\n'返信待ち
						i = rx_buff.IndexOf(">OK\r\n");
						// A ">OK" reply to the login string moves MODE to LOGIN, which
						// Si_Config_Set requires before it will send settings.
						if(i > -1){
							rx_buff = null;
							send_st = "ログイン";
							MODE = sts_mode.LOGIN;
						}
						else{
							return;
						}
						break;

					case sts_mode.W_ER:
						// 'OK\r\n>'返信待ち
						i = rx_buff.IndexOf(">OK\r\n>");
						// The W_ modes run a file write. ">OK" followed by a fresh prompt moves on
						// to W_WV and asks for the next step with "fu w".
						if(i > -1){
							rx_buff = null;
							MODE = sts_mode.W_WV;
							send_st = "送信待ち";
							serialPort.WriteLine("fu w\r");	// 次送信要求送信
						}
						else{
							i = rx_buff.IndexOf(">ERROR\r\n");
							if(i > -1){
								// Clearing rx_enable on error means later incoming text is
								// discarded until another sequence enables receiving again.
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "ERROR";
							}
							else{
								return;
							}
						}
						break;

					case sts_mode.W_WV:
						// 'FILE SET\r\n'返信待ち
						i = rx_buff.IndexOf("FILE SET\r\n");
						if(i > -1){
							rx_buff = null;
							MODE = sts_mode.W_TR;
							send_st = "送信中";
							// There is no case for W_TR here, so any text received in that mode
							// falls to the default branch and is dropped.
							Thread.Sleep(10);
						}
						else{
							i = rx_buff.IndexOf(">ERROR\r\n");
							if(i > -1){
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "ERROR";
							}
							else{
								return;
							}
						}
						break;

					case sts_mode.W_CHK:
						// 'chk_sum'返信待ち
						i = rx_buff.IndexOf("chk_sum");
						if(i > -1){
							string sts_sum;
							// The four characters after "chk_sum" and one separator are compared
							// with chk_sum written as four uppercase hex digits; for example,
							// 0x00FF must arrive as "00FF".
							sts_sum = rx_buff.Substring(i+8,4);
							rx_buff = null;
							// check sum照合
							if(sts_sum.CompareTo(chk_sum.ToString("X4")) == 0){
							send_st = "正常終了";
							} else {
							send_st = "エラー";
							}
							rx_enable = 0;
							MODE = sts_mode.END;
						}
						else{
							return;
						}
						break;

					case sts_mode.LOGOFF:
						// '>ID?\r\n'返信待ち
						i = rx_buff.IndexOf(">ID?\r\n");
						// Logging off is complete when the device shows its ID prompt again, which
						// returns MODE to IDLE.
						if(i > -1){
							rx_buff = null;
							MODE = sts_mode.IDLE;
							send_st = "ログオフ";
						}
						else{
							return;
						}
						break;

					case sts_mode.CONFSET_CHK:
						// '>OK\r\n'返信待ち
						i = rx_buff.IndexOf(">OK\r\n");
						if(i > -1){
							int uno = 0;
							// The unit number is the two characters four positions before ">OK",
							// so the reply to the "an NN" command must end with those digits right
							// before its final line. A non-numeric pair throws, which the outer
							// catch reports.
							uno = System.Convert.ToInt32(rx_buff.Substring(i-4, 2));
							if(conf_no != uno){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "ユニット番号照合エラー";
								MessageBox.Show("ユニット番号照合エラー");
								break;
							}
							// 設定
							serialPort.WriteLine( conf_data[conf_no].set_cmd[cmnd_tx_num] );
							rx_buff = null;
							MODE = sts_mode.CONFSET;
							return;
						}
						else{
						i = rx_buff.IndexOf(">ERROR\r\n");
						if(i > -1){
							rx_buff = null;
							rx_enable = 0;
							MODE = sts_mode.END;
							send_st = "ユニット番号応答エラー";
							MessageBox.Show("ユニット番号応答エラー");
						}
						else{
							return;
						}
						}
						break;

					case sts_mode.CONFSET:
						// '>'返信待ち
						i = rx_buff.IndexOf(">OK\r\n");
						if(i > -1){
							cmnd_tx_num++;
							rx_buff = null;
							// The set sequence ends when every line counted in cmnd_line_num has
							// been acknowledged. Each acknowledged ">OK" sends the next line, so
							// exactly one command is in flight at a time.
							if(cmnd_tx_num == cmnd_line_num){
								rx_enable = 0;
								// A full run ends in CONF_END, while every failure path here ends
								// in END.
								MODE = sts_mode.CONF_END;
								send_st = "設定完了";
								MessageBox.Show("設定完了");
							}
							else{
								serialPort.WriteLine( conf_data[conf_no].set_cmd[cmnd_tx_num] );
								return;
							}
						}
						else{
						i = rx_buff.IndexOf(">ERROR\r\n");
						if(i > -1){
							rx_buff = null;
							rx_enable = 0;
							MODE = sts_mode.END;
							send_st = "設定エラー";
							MessageBox.Show("設定エラー");
						}
						else{
							return;
						}
						}
						break;

					case sts_mode.RF_SET_CHK:
						// '>OK\r\n'返信待ち
						i = rx_buff.IndexOf(">OK\r\n");
						if(i > -1){
							int uno = 0;
							// This is the same unit-number check as CONFSET_CHK, but the commands
							// come from rf_set_cmd and the next mode is RF_SET.
							uno = System.Convert.ToInt32(rx_buff.Substring(i-4, 2));
							if(conf_no != uno){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "ユニット番号照合エラー";
								MessageBox.Show("ユニット番号照合エラー");
								break;
							}
							// 設定
							serialPort.WriteLine( rf_set_cmd[cmnd_tx_num] );
							rx_buff = null;
							MODE = sts_mode.RF_SET;
							return;
						}
						else{
						i = rx_buff.IndexOf(">ERROR\r\n");
						if(i > -1){
							rx_buff = null;
							rx_enable = 0;
							MODE = sts_mode.END;
							send_st = "ユニット番号応答エラー";
							MessageBox.Show("ユニット番号応答エラー");
						}
						else{
							return;
						}
						}
						break;

					case sts_mode.RF_SET:
						// '>OK\r\n'返信待ち
						i = rx_buff.IndexOf(">OK\r\n");
						if(i > -1){
							// 透過型⇔接点型機種チェック
							if(cmnd_tx_num == 0){
							// Only the reply to the first command carries the model tag. "UP" must
							// pair with pb_rf_class "u" and "UD" with "d", otherwise the whole
							// sequence stops before anything is written.
							if(((rx_buff.IndexOf("UP\r\n") > -1)&&(pb_rf_class == "u"))||((rx_buff.IndexOf("UD\r\n") > -1)&&(pb_rf_class == "d"))){

							}
							else{
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "エラー";
								MessageBox.Show("機種不一致");
								break;
							}
							}
							cmnd_tx_num++;
							// Here cmnd_line_num is taken as the number of entries in rf_set_cmd
							// to send. A completed run ends in END rather than in a separate end
							// state.
							if(cmnd_tx_num == cmnd_line_num){
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "設定完了";
								MessageBox.Show("設定完了");
							}
							else{
								serialPort.WriteLine( rf_set_cmd[cmnd_tx_num] );
								rx_buff = null;
								return;
							}
						}
						else{
						i = rx_buff.IndexOf(">ERROR\r\n");
						if(i > -1){
							// An ">ERROR" reply is narrowed by a following ">MEMORY" or ">RF" line
							// to give a specific message. Any other error falls through to the
							// generic setting error.
							i = rx_buff.IndexOf(">MEMORY\r\n");
							if(i > -1){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "エラー";
								MessageBox.Show("メモリ設定エラー");
							}
							else{
								i = rx_buff.IndexOf(">RF\r\n");
								if(i > -1){
									rx_buff = null;
									rx_enable = 0;
									MODE = sts_mode.END;
									send_st = "エラー";
									MessageBox.Show("無線機設定エラー");
								}
								else{
									rx_buff = null;
									rx_enable = 0;
									MODE = sts_mode.END;
									send_st = "エラー";
									MessageBox.Show("設定エラー");
								}
							}
						}
						else{
							return;
						}
						}
						break;

					case sts_mode.RF_READ_CHK:
						// '>OK\r\n'返信待ち
						i = rx_buff.IndexOf(">OK\r\n");
						if(i > -1){
							int uno = 0;
							// This mirrors RF_SET_CHK, but it leads into RF_READ.
							uno = System.Convert.ToInt32(rx_buff.Substring(i-4, 2));
							if(conf_no != uno){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "ユニット番号照合エラー";
								MessageBox.Show("ユニット番号照合エラー");
								break;
							}
							// 設定
							serialPort.WriteLine( rf_set_cmd[cmnd_tx_num] );
							rx_buff = null;
							MODE = sts_mode.RF_READ;
							return;
						}
						else{
						i = rx_buff.IndexOf(">ERROR\r\n");
						if(i > -1){
							rx_buff = null;
							rx_enable = 0;
							MODE = sts_mode.END;
							send_st = "ユニット番号応答エラー";
							MessageBox.Show("ユニット番号応答エラー");
						}
						else{
							return;
						}
						}
						break;

					case sts_mode.RF_READ:
						// '>OK\r\n'返信待ち
						i = rx_buff.IndexOf(">OK\r\n");
						if(i > -1){
							if(cmnd_tx_num == 0){
								// On the first reply, the two characters four positions before
								// ">OK" are passed to cmd_cpy. A negative result stops the read
								// with a model error.
								if(cmd_cpy(rx_buff.Substring(i-4,2)) < 0){
									rx_buff = null;
									rx_enable = 0;
									MODE = sts_mode.END;
									send_st = "機種エラー";
									MessageBox.Show("機種エラー");
									break;
								}
							}
							cmnd_tx_num++;
							if(cmnd_tx_num == cmnd_line_num){
								// The last reply is kept whole in rf_read_vr, and the run ends in
								// RF_READ_END.
								rf_read_vr = rx_buff;
								rx_enable = 0;
								MODE = sts_mode.RF_READ_END;
								send_st = "受信完了";
							}
							else{
								// The step at which the raw reply is kept depends on the model
								// class. For "d", replies are captured at steps 3 and 4; for other
								// classes, at steps 2, 5 and 6. The condition is tested after
								// cmnd_tx_num has been incremented, so it names the step about to
								// be sent.
								if(pb_rf_class == "d"){
									if(cmnd_tx_num == 3){
										rf_read_string = rx_buff;
									}
									else if(cmnd_tx_num == 4){
										rf_read_who = rx_buff;
									}
								}
								else{
									if(cmnd_tx_num == 2){
										i = rx_buff.IndexOf(">OK\r\n");
										// The mic gain mode is the single character three
										// positions before ">OK".
										RfMicGainMode = rx_buff.Substring(i-3,1);
									}
									else if(cmnd_tx_num == 5){
										rf_read_string = rx_buff;
									}
									else if(cmnd_tx_num == 6){
										rf_read_who = rx_buff;
									}
								}
								serialPort.WriteLine( rf_set_cmd[cmnd_tx_num] );
								rx_buff = null;
								return;
							}
						}
						else{
						i = rx_buff.IndexOf(">ERROR\r\n");
						if(i > -1){
							rx_buff = null;
							rx_enable = 0;
							MODE = sts_mode.END;
							send_st = "読込エラー";
							MessageBox.Show("読込エラー");
						}
						else{
							return;
						}
						}
						break;

					case sts_mode.CONFREAD:
						// '>OK\r\n'返信待ち
						i = rx_buff.IndexOf(">OK\r\n");
						if(i > -1){
							i = rx_buff.IndexOf("IP   ");
							if(i < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "読込エラー";
								MessageBox.Show("読込エラー");
								break;
							}
							for(ii=0;ii<4;ii++){
								conf_view[conf_no].si_ip_add[ii] = rx_buff.Substring(i+5+(ii*4),3);
							}

							i = rx_buff.IndexOf("MASK ");
							if(i < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "読込エラー";
								MessageBox.Show("読込エラー");
								break;
							}
							for(ii=0;ii<4;ii++){
								conf_view[conf_no].si_mask[ii] = rx_buff.Substring(i+5+(ii*4),3);
							}

							i = rx_buff.IndexOf("GW   ");
							if(i < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "読込エラー";
								MessageBox.Show("読込エラー");
								break;
							}
							for(ii=0;ii<4;ii++){
								conf_view[conf_no].si_gw[ii] = rx_buff.Substring(i+5+(ii*4),3);
							}

							i = rx_buff.IndexOf("DNS0 ");
							if(i < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "読込エラー";
								MessageBox.Show("読込エラー");
								break;
							}
							for(ii=0;ii<4;ii++){
								conf_view[conf_no].si_pd[ii] = rx_buff.Substring(i+5+(ii*4),3);
							}

							i = rx_buff.IndexOf("DNS1 ");
							if(i < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "読込エラー";
								MessageBox.Show("読込エラー");
								break;
							}
							for(ii=0;ii<4;ii++){
								conf_view[conf_no].si_sd[ii] = rx_buff.Substring(i+5+(ii*4),3);
							}

							rx_enable = 0;
							// MODE becomes CONFREAD_END only after all five labels have been
							// found.
							MODE = sts_mode.CONFREAD_END;
							send_st = "読込完了";
							MessageBox.Show("読込完了");
						}
						else{
						i = rx_buff.IndexOf(">ERROR\r\n");
						if(i > -1){
							rx_buff = null;
							rx_enable = 0;
							MODE = sts_mode.END;
							send_st = "読込エラー";
							MessageBox.Show("読込エラー");
						}
						else{
							return;
						}
						}
						break;

					case sts_mode.DI_CONFREAD:
						// '>'返信待ち
						i = rx_buff.IndexOf(">");
						if(i > -1){
							i = rx_buff.IndexOf("IP  ");
							if(i < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "読込エラー";
								MessageBox.Show("読込エラー");
								break;
							}
							for(ii=0;ii<4;ii++){
								// The octets start four characters after "IP  ", a label with two
								// spaces here against three in CONFREAD.
								conf_view[conf_no].di_ip_add[cmnd_tx_num,ii] = rx_buff.Substring(i+4+(ii*4),3);
							}

							i = rx_buff.IndexOf("TCP PORT ");
							if(i < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "読込エラー";
								MessageBox.Show("読込エラー");
								break;
							}
							// Both ports are kept as five-character text, and TYP is kept as a
							// single character.
							conf_view[conf_no].di_tp[cmnd_tx_num] = rx_buff.Substring(i+9,5);

							// The label here is eight characters while the offset is nine. This
							// assumes one separator follows "UDP PORT", the same position as after
							// "TCP PORT ".
							i = rx_buff.IndexOf("UDP PORT");
							if(i < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "読込エラー";
								MessageBox.Show("読込エラー");
								break;
							}
							conf_view[conf_no].di_up[cmnd_tx_num] = rx_buff.Substring(i+9,5);

							i = rx_buff.IndexOf("TYP ");
							if(i < 0){
								rx_buff = null;
								rx_enable = 0;
								MODE = sts_mode.END;
								send_st = "読込エラー";
								MessageBox.Show("読込エラー");
								break;
							}
							conf_view[conf_no].di_rf_typ[cmnd_tx_num] = rx_buff.Substring(i+4,1);

						}
						else{
						i = rx_buff.IndexOf(">ERROR\r\n");
						if(i > -1){
							rx_buff = null;
							rx_enable = 0;
							MODE = sts_mode.END;
							send_st = "読込エラー";
							MessageBox.Show("読込エラー");
							break;
						}
						else{
							return;
						}
						}
						
						cmnd_tx_num ++;
						// Nine peer entries are read, matching the first dimension of di_ip_add.
						// set_cmd must hold a read command for each index 0 to 8.
						if(cmnd_tx_num == 9){
							rx_enable = 0;
							MODE = sts_mode.DI_CONFREAD_END;
							send_st = "読込完了";
							MessageBox.Show("読込完了");
						}
						else{
							serialPort.WriteLine( conf_data[conf_no].set_cmd[cmnd_tx_num] );
							rx_buff = null;
							return;
						}
						break;
					default:
						// Text received in any mode without a case of its own is dropped.
						rx_buff = null;
						break;
				}

				Delegate_RcvDataToTextBox del = new Delegate_RcvDataToTextBox(RcvDataToTextBox);
				// The status text is applied on the UI thread. send_st stays null when a case sets
				// no status.
				this.Invoke(del,send_st);
			}
			else{
				// ノイズ除去
				serialPort.DiscardInBuffer();
			}
		}
		catch(Exception eg){
			// Any exception from parsing or writing, such as Substring on a reply that is too
			// short, is shown and then swallowed. MODE is left as it stood when the exception
			// occurred.
			MessageBox.Show(eg.Message);
		}
	}
}
}
