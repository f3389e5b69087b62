/*
 * Reads and writes radio settings for one configuration slot over either the serial port or a TCP
 * connection. Rf_para_Read and Rf_para_Set build a command list in rf_set_cmd, set cmnd_line_num
 * and cmnd_tx_num, store the radio class code in pb_rf_class and send only the first line,
 * switching MODE to a read or set state. The replies land in rf_read_string, rf_read_who and
 * rf_read_vr. Rf_read_dsp (analog) or Rf_read_dsp_D (digital) then parses them into per-slot
 * arrays indexed by conf_no and RfIndex. Rf_para_Set reads those same arrays to build its
 * commands, and SendStringData carries every network line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Net.Sockets;

namespace CONF_IP
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Parses a digital radio reply. For each g_str_rf_d_para entry it finds the ans_chr marker
		/// in rf_read_string and keeps the next para_num characters as raw hex. It then turns the
		/// hex fields into display strings. The first failure shows a format error and returns, and
		/// every value written before that failure stays in the arrays.
		/// </summary>
		private void Rf_read_dsp_D()
		{
			string find ;
			int p1, p2, loop;
			
			cb_type[conf_no].Text = "デジ簡";
			for( loop = 0; loop < RF_D_PARA_NUM; loop ++ )
			{
				find = g_str_rf_d_para[loop].ans_chr ;
				
				p1 = rf_read_string.IndexOf( find );
				if(p1 < 0){
					MessageBox.Show("フォーマットエラー");
					return ;
				}
				// Substring throws if fewer than para_num characters follow the marker.
				DigitalRfParameterValues[loop ,conf_no, RfIndex] =  rf_read_string.Substring(p1 + find.Length, g_str_rf_d_para[loop].para_num);
			}
			// Hex is read as a 16-bit number and padded to three digits: "01FF" becomes 511,
			// giving "511", and "0005" gives "005".
			UserCodeValues[conf_no, RfIndex] = Convert.ToInt16(DigitalRfParameterValues[UserCodeAddress, conf_no, RfIndex], 16).ToString("D3");
			// Padded to five digits: "7FFF" gives "32767" and "000A" gives "00010".
			ScramblerCodeValues[conf_no, RfIndex] = Convert.ToInt16(DigitalRfParameterValues[ScramblerCodeAddress, conf_no, RfIndex], 16).ToString("D5");
			// Channel, volume and squelch are single bytes, 0..255, as Rf_para_Set accepts them.
			DigitalChannelValues[conf_no, RfIndex] = Convert.ToByte(DigitalRfParameterValues[ChannelAddress, conf_no, RfIndex], 16).ToString("D2");
			// For example, "0A" becomes 10, giving "10".
			DigitalVolumeValues[conf_no, RfIndex] = Convert.ToByte(DigitalRfParameterValues[VolumeAddress, conf_no, RfIndex], 16).ToString("D2");
			DigitalSquelchValues[conf_no, RfIndex] = Convert.ToByte(DigitalRfParameterValues[SquelchAddress, conf_no, RfIndex], 16).ToString("D2");
			// Codes 00 to 03 map to OFF, 1W, 2W and 5W, the reverse of the table in Rf_para_Set.
			// Any other code aborts before mic gain, WHO and VER are parsed.
			switch( DigitalRfParameterValues[PowerAddress, conf_no, RfIndex])
			{
				case "00":
					DigitalPowerValues[conf_no, RfIndex] = "OFF";
					break;
				case "01":
					DigitalPowerValues[conf_no, RfIndex] = "1W";
					break;
				case "02":
					DigitalPowerValues[conf_no, RfIndex] = "2W";
					break;
				case "03":
					DigitalPowerValues[conf_no, RfIndex] = "5W";
					break;
				default:
					MessageBox.Show("フォーマットエラー");
					return ;
			}
			// Codes 00 to 02 map to L, M and H, mirroring Rf_para_Set.
			switch( DigitalRfParameterValues[MicGainAddress, conf_no, RfIndex])
			{
				case "00":
					DigitalMicGainValues[conf_no, RfIndex] = "L";
					break;
				case "01":
					DigitalMicGainValues[conf_no, RfIndex] = "M";
					break;
				case "02":
					DigitalMicGainValues[conf_no, RfIndex] = "H";
					break;
				default:
					MessageBox.Show("フォーマットエラー");
					return ;
			}
			// The WHO text is taken from just after "WHO " up to the first "\r\n>OK\r". The
			// terminator must come after the marker, or the Substring length is negative and
			// throws.
			find = "WHO " ;
			p1 = rf_read_who.IndexOf(find);
			if(p1 < 0){
				MessageBox.Show("フォーマットエラー");
				return ;
			}
			p1 = p1 + find.Length ;
			find = "\r\n>OK\r" ;
			p2 = rf_read_who.IndexOf(find);
			if(p2 < 0){
				MessageBox.Show("フォーマットエラー");
				return ;
			}
			WhoValues[conf_no, RfIndex] = rf_read_who.Substring(p1, p2 - p1);	// ネット
			// The version text is cut out the same way as the WHO text, using the "VER " marker.
			find = "VER " ;
			p1 = rf_read_vr.IndexOf(find);
			if(p1 < 0){
				MessageBox.Show("フォーマットエラー");
				return ;
			}
			p1 = p1 + find.Length ;
			find = "\r\n>OK\r" ;
			p2 = rf_read_vr.IndexOf(find);
			if(p2 < 0){
				MessageBox.Show("フォーマットエラー");
				return ;
			}
			VersionValues[conf_no, RfIndex] = rf_read_vr.Substring(p1, p2 - p1);	// ネット
			statusTextBox.Text = "読込完了";
			MessageBox.Show("読込完了");
		}
		
		/// <summary>
		/// Parses an analog radio reply. pr_nm starts with the rf_para defaults. Each of the first
		/// para_ch entries is then replaced by what chr_exchg.Rf_Para_Search finds in
		/// rf_read_string for that index, and a null result aborts with a format error.
		/// </summary>
		private void Rf_read_dsp()
		{
			int p1, p2 ;
			string find  ;
			string[] pr_nm = new string[RF_PARA_RD_EXT_NUM] ;
			int loop ;
			// Matches the 21 assignments below, pr_nm[0] through pr_nm[20], so RF_PARA_RD_EXT_NUM
			// must be at least 21.
			int para_ch = 21 ;
			
			
			for(loop = 0; loop < RF_PARA_RD_EXT_NUM ;loop ++)
			{
				pr_nm[loop] = rf_para[loop].def_val ;
			}
			
			for( loop = 0; loop < para_ch ; loop ++ )
			{
				pr_nm[loop] = chr_exchg.Rf_Para_Search(loop, rf_read_string);
				
				if( pr_nm[loop] == null)
				{
					statusTextBox.Text = "フォーマットエラー";
					MessageBox.Show("フォーマットエラー");
					return ;
				}
			}
			
			// Unlike Rf_read_dsp_D, the type label is set only after every search has succeeded.
			cb_type[conf_no].Text = "特小";
			// Each "loop += 1" moves to the next index before reading, so the order of these lines
			// must match the search indices. Moving one line shifts every field after it.
			loop = 0 ;
			ChannelClassValues[conf_no, RfIndex] = pr_nm[loop] ;
			ChannelValues[conf_no, RfIndex] = pr_nm[loop += 1] ;
			ToneValues[conf_no, RfIndex] = pr_nm[loop += 1];
			VolumeValues[conf_no, RfIndex] = pr_nm[loop += 1];
			SquelchValues[conf_no, RfIndex] = pr_nm[loop += 1];
			CompandValues[conf_no, RfIndex] = pr_nm[loop += 1];
			ScramblerValues[conf_no, RfIndex] = pr_nm[loop += 1];
			PowerValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfGroupChangeValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfToneExtValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfDcsChangeValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfDcsValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfScrambleFrequencyValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfMicGainValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfAgcValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfAgcTimeValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfAlarmValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfHangUpValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfAtrValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfSilentValues[conf_no, RfIndex] = pr_nm[loop += 1];
			RfMicGainDetailValues[conf_no, RfIndex] = pr_nm[loop += 1];
			// The mic gain mode does not come from the reply. It is converted from RfMicGainMode.
			RfMicGainModeValues[conf_no, RfIndex] = chr_exchg.MNF_Num_Chr(RfMicGainMode);
			
			// WHO and VER are cut out as in Rf_read_dsp_D, but here a failure also sets the status
			// box.
			find = "WHO " ;
			p1 = rf_read_who.IndexOf(find);
			if(p1 < 0){
				statusTextBox.Text = "フォーマットエラー";
				MessageBox.Show("フォーマットエラー");
				return ;
			}
			p1 = p1 + find.Length ;
			find = "\r\n>OK\r" ;
			p2 = rf_read_who.IndexOf(find);
			if(p2 < 0){
				statusTextBox.Text = "フォーマットエラー";
				MessageBox.Show("フォーマットエラー");
				return ;
			}
			WhoValues[conf_no, RfIndex] = rf_read_who.Substring(p1, p2 - p1);	// ネット
			
			find = "VER " ;
			p1 = rf_read_vr.IndexOf(find);
			if(p1 < 0){
				statusTextBox.Text = "フォーマットエラー";
				MessageBox.Show("フォーマットエラー");
				return ;
			}
			p1 = p1 + find.Length ;
			find = "\r\n>OK\r" ;
			p2 = rf_read_vr.IndexOf(find);
			if(p2 < 0){
				statusTextBox.Text = "フォーマットエラー";
				MessageBox.Show("フォーマットエラー");
				return ;
			}
			VersionValues[conf_no, RfIndex] = rf_read_vr.Substring(p1, p2 - p1);	// ネット
			statusTextBox.Text = "読込完了";
			MessageBox.Show("読込完了");
		}
		
		/// <summary>
		/// Starts a read. Over serial it needs an open port and MODE LOGIN. Over the network it
		/// refuses only the IP_CON state. It then chooses the class code and sends "gt".
		/// </summary>
		void Rf_para_Read()
		{
			string rf_num ;
			if ( MODE_CON == ConnectionKind.IDLE )
			{
				MessageBox.Show("シリアルポートまたはネットに接続してください") ;
				return ;
			}

			if ( MODE_CON == ConnectionKind.SIO )
			{
				if(!serialPort.IsOpen)
				{
					MessageBox.Show("シリアルポートを接続してください") ;
					MODE = sts_mode.IDLE ;
					return ;
				}
				else if(MODE != sts_mode.LOGIN)
				{
					MessageBox.Show("ログインしてください");
					return ;
				}
			}
			else if( MODE_CON == ConnectionKind.NET )
			{
				if(MODE == sts_mode.IP_CON)
				{
					MessageBox.Show("ログインしてください");
					return ;
				}
			}
			
			// With RfIndex 0, RfType chooses the class: "外付け" gives "0", "内蔵" or "特小" gives "u",
			// and "デジ簡" gives "d". An unknown type returns silently with nothing sent. Any other
			// RfIndex uses "1" whatever the type.
			if ( RfIndex == 0 )
			{
				switch(RfType){
					case "外付け":
						rf_num = "0" ;
						break ;
					case "内蔵":
					case "特小":
						rf_num = "u" ;
						break ;
					case "デジ簡":
						rf_num = "d" ;
						break ;
					default :
					return ;
				}
			}
			else
			{
				rf_num = "1" ;
			}
			
		    rf_set_cmd[0] = "gt\r" ;
			// Only slot 0 is written here, so slots 1 to 4 keep whatever an earlier call left in
			// rf_set_cmd.
			cmnd_line_num = 5 ;
			cmnd_tx_num = 0 ;
			// Cleared so the parsers see only the replies to this read.
			rf_read_string = null ;
			rf_read_who = null ;
			rf_read_vr = null ;
			
			pb_rf_class = rf_num ;
			
			if( MODE_CON == ConnectionKind.SIO)
			{
				try				
				{
					// The receive buffer is cleared and enabled before writing so the reply
					// collects from empty. MODE changes only after a successful write, and a
					// failed write falls back to LOGIN.
					rx_buff = null ;
				    rx_enable = 1 ;
				
					serialPort.WriteLine(rf_set_cmd[cmnd_tx_num]) ;
				
					MODE = sts_mode.RF_READ ;
				}
				catch(Exception gg)
				{
					MessageBox.Show(gg.Message) ;
					MODE = sts_mode.LOGIN ;
					return ;
				}
			}
			else if( MODE_CON == ConnectionKind.NET )
			{
				try
				{
					// The network path sets MODE before sending, the reverse of the serial order.
					// SendStringData reports stream errors with its own message box rather than
					// throwing them.
					MODE = sts_mode.IP_RF_READ;
					SendStringData(rf_set_cmd[cmnd_tx_num]);
				}
				catch(Exception gg)
				{
					MessageBox.Show(gg.Message) ;
					MODE = sts_mode.IP_LOGIN ;
					return ;
				}
			}
			statusTextBox.Text = "読込中";
		}
		
		/// <summary>
		/// Fills rf_set_cmd from slot 1 onward and sets pb_rf_class. "UP" uses class "u", fills
		/// slots 1 to 6 and sets a count of 7. "UD" uses class "d", fills slots 1 to 4 and sets a
		/// count of 5. Both return 0. Any other g_typ returns -1 and changes nothing, and slot 0 is
		/// never touched.
		/// </summary>
		private int cmd_cpy(string g_typ)
		{
			switch( g_typ )
			{
				case "UP":
					string cpy_num = "u" ;
			
				    rf_set_cmd[1] = "mg\r" ;
				    // Built here but stored in slot 4, after the "ri" line.
				    string set_str = "rp " + cpy_num + "\r" ;
				    rf_set_cmd[2] = "pr 11\r" ;
				    rf_set_cmd[3] = "ri " + cpy_num + "\r";
				    rf_set_cmd[4] = set_str ;
					rf_set_cmd[5] = "rw " + cpy_num + "\r";
					rf_set_cmd[6] = "vr " + cpy_num + "\r" ;
					cmnd_line_num = 7 ;
					
					pb_rf_class = cpy_num ;
					return 0;
				case "UD":
					cpy_num = "d" ;
					rf_set_cmd[1] = "rm C\r" ;
					rf_set_cmd[2] = "rp " + cpy_num + "\r";
					rf_set_cmd[3] = "rw " + cpy_num + "\r" ;
					rf_set_cmd[4] = "vr " + cpy_num + "\r" ;
					cmnd_line_num = 5 ;
					
					pb_rf_class = cpy_num ;
					return 0;
				
			}
			return -1 ;
		}
		
		/// <summary>
		/// int.Parse throws on non-numeric combo text. RfIndex is forced to 0 so that RfType
		/// chooses the class.
		/// </summary>
		void bt_A0_R0_SAVE_Click(object sender, EventArgs e)
		{
			conf_no =  int.Parse( DestinationIpComboBox.Text) ;	
			RfType = cb_type[conf_no].Text ;
			RfIndex = 0 ;
			statusTextBox.Text = "設定中";
			Rf_para_Set() ;
		}
		
		
		/// <summary>
		/// Validates the slot's values, builds the command list and sends its first line. When MODE
		/// is not IP_LOGIN, it requires an open serial port and MODE LOGIN.
		/// </summary>
		void Rf_para_Set()
		{
			string rf_num ;
			if(MODE != sts_mode.IP_LOGIN)
			{
				if(!serialPort.IsOpen)
				{
					MessageBox.Show("シリアルポートまたはネットに接続してください") ;
					MODE = sts_mode.IDLE ;
					return ;
				}
				else if(MODE != sts_mode.LOGIN)
				{
					MessageBox.Show("ログインしてください");
					return ;
				}
			}
			// These analog values are read first. The digital branch overwrites ch, vol, sql and
			// pw.
			string ch = ChannelValues[conf_no, RfIndex] ;
			string chnm = ChannelClassValues[conf_no, RfIndex] ;
			string tne = ToneValues[conf_no, RfIndex] ;
			string vol = VolumeValues[conf_no, RfIndex] ;
			string sql = SquelchValues[conf_no, RfIndex] ;
			string comp = CompandValues[conf_no, RfIndex] ;
			string scr = ScramblerValues[conf_no, RfIndex ] ;
			string pw = PowerValues[conf_no, RfIndex] ;
			
			if ( RfIndex == 0 )
			{
				switch(RfType){
					case "外付け":
						rf_num = "0" ;
						break ;
					case "内蔵":
					case "特小":
						rf_num = "u" ;
						break ;
					case "デジ簡":
						rf_num = "d" ;
						break ;
					default :
					return ;
				}
			}
			else
			{
				rf_num = "1" ;
			}
			
			string rf_prfx = "rp " + rf_num + ",AL~";
			
			pb_rf_class = rf_num ;
			
			// Every digital parameter is first reset to its g_str_rf_d_para default and only the
			// editable fields are overwritten, so other fields are sent as defaults rather than as
			// the values last read.
			if(rf_num == "d")
			{
				int loop = 0 ;
				for( ; loop < RF_D_PARA_NUM ; loop ++)
				{
					DigitalRfParameterValues[loop ,conf_no, RfIndex] = g_str_rf_d_para[loop].def_val ;
				}
				ch = DigitalChannelValues[conf_no, RfIndex];
				vol = DigitalVolumeValues[conf_no, RfIndex];
				sql = DigitalSquelchValues[conf_no, RfIndex];
				pw = DigitalPowerValues[conf_no, RfIndex];
				string mg = DigitalMicGainValues[conf_no, RfIndex];
				string uc = UserCodeValues[conf_no,RfIndex] ;
				ushort uc_val ;
				try{
					uc_val = ushort.Parse(uc);
				}catch{
					MessageBox.Show("ユーザーコードが不正です。") ;
					return ;
				}
				
				// The user code must be 0 to 511 and is sent as four hex digits, so 300 becomes
				// "012C".
				if( (uc_val > 511) || (uc_val < 0 ) )
				{
					MessageBox.Show("ユーザーコードが不正です。") ;
					return ;
				}
				uc = uc_val.ToString("X4");
				string sc = ScramblerCodeValues[conf_no, RfIndex];
				ushort sc_val ;
				try{
					sc_val = ushort.Parse(sc);
				}catch{
					MessageBox.Show("秘話コードが不正です。") ;
					return ;
				}
				// The scrambler code must be 0 to 32767, so 32767 becomes "7FFF".
				if( (sc_val > 32767) || (sc_val < 0 ) )
				{
					MessageBox.Show("秘話コードが不正です。") ;
					return ;
				}
				sc = sc_val.ToString("X4");
				
				// Channel, volume and squelch must each be 0..255. A channel of "05" becomes "05",
				// and 10 becomes "0A".
				byte ch_val, vol_val, sql_val ;
				if( !byte.TryParse(ch, out ch_val) || !byte.TryParse(vol, out vol_val) || !byte.TryParse(sql, out sql_val) )
				{
					MessageBox.Show("チャンネル・音量・スケルチ設定エラー。") ;
					return ;
				}
				DigitalRfParameterValues[ChannelAddress ,conf_no, RfIndex]  =  ch_val.ToString("X2") ;
				DigitalRfParameterValues[UserCodeAddress ,conf_no, RfIndex]  = uc ;
				DigitalRfParameterValues[ScramblerCodeAddress ,conf_no, RfIndex] = sc ;
				DigitalRfParameterValues[SquelchAddress ,conf_no, RfIndex] = sql_val.ToString("X2") ;

				// A bad power or mic gain returns here with the array already partly overwritten
				// and nothing sent.
				switch( pw )
				{
					case "OFF":
						DigitalRfParameterValues[PowerAddress ,conf_no, RfIndex] = "00" ;
						break;
					case "1W":
						DigitalRfParameterValues[PowerAddress ,conf_no, RfIndex] = "01" ;
						break;
					case "2W":
						DigitalRfParameterValues[PowerAddress ,conf_no, RfIndex] = "02" ;
						break;
					case "5W":
						DigitalRfParameterValues[PowerAddress ,conf_no, RfIndex] = "03" ;
						break;
					default:
						MessageBox.Show("送信出力設定エラー。") ;
						return ;
				}
				switch( mg )
				{
					case "L":
						DigitalRfParameterValues[MicGainAddress ,conf_no, RfIndex] = "00" ;
						break;
					case "M":
						DigitalRfParameterValues[MicGainAddress ,conf_no, RfIndex] = "01" ;
						break;
					case "H":
						DigitalRfParameterValues[MicGainAddress ,conf_no, RfIndex] = "02" ;
						break;
					default:
						MessageBox.Show("マイクゲイン設定エラー。") ;
						return ;
				}

				DigitalRfParameterValues[VolumeAddress ,conf_no, RfIndex] = vol_val.ToString("X2") ;
				
				rf_set_cmd[0] = "gt\r" ;
				// One line carries the prefix, "SET", every parameter joined in index order and a
				// CR. The count of 2 covers "gt" plus this line.
				rf_set_cmd[1] = rf_prfx + "SET" ;
				for( loop = 0 ; loop < RF_D_PARA_NUM ; loop ++ )
				{
					rf_set_cmd[1] = rf_set_cmd[1] + DigitalRfParameterValues[loop ,conf_no, RfIndex] ;
				}
				rf_set_cmd[1] = rf_set_cmd[1] + "\r" ;
				cmnd_line_num = 2 ;
			}
			else
			{
				string b_num ;
				// The class label picks the CHL or CHB band and a suffix: none for 単信, A or B for
				// 半復信, and RA or RB for 中継. For example, 半復信ＬＡ with ch "05" gives "CHL05A". An
				// unknown label returns without sending.
				switch(chnm)
				{
					case "単信Ｌ":
						b_num = "CHL" + ch ;
						break;
					case "単信Ｂ":
						b_num = "CHB" + ch ;
						break;
					case "半復信ＬＡ":
						b_num = "CHL" + ch + "A" ;
						break;
					case "半復信ＬＢ":
						b_num = "CHL" + ch + "B" ;
						break;
					case "半復信ＢＡ":
						b_num = "CHB" + ch + "A" ;
						break;
					case "半復信ＢＢ":
						b_num = "CHB" + ch + "B" ;
						break;
					case "中継ＬＡ":
						b_num = "CHL" + ch + "RA" ;
						break;
					case "中継ＬＢ":
						b_num = "CHL" + ch + "RB" ;
						break;
					case "中継ＢＡ":
						b_num = "CHB" + ch + "RA" ;
						break;
					case "中継ＢＢ":
						b_num = "CHB" + ch + "RB" ;
						break;
					default:
						return ;
				}
				int cmd_no = 0 ;
				rf_set_cmd[cmd_no] = "gt\r" ;
				rf_set_cmd[ cmd_no += 1] = "pr 11\r" ;
				
				rf_set_cmd[ cmd_no += 1] = "mg " + chr_exchg.MNF_Chr_Num( RfMicGainModeValues[conf_no, RfIndex]) + "\r" ;
				
				rf_set_cmd[ cmd_no += 1] = rf_prfx + b_num + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "TONE" + tne + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "VOL" + vol + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "SQL" + sql + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "COMP" + comp + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "SCR" + scr + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "POWER" + pw + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "TONEM" + chr_exchg.ToneExStateToCode(RfToneExtValues[conf_no, RfIndex]) + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "SCRF" + chr_exchg.ScrambleFrequencyToCode(RfScrambleFrequencyValues[conf_no, RfIndex]) + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "GROUP" + chr_exchg.ToneExStateToCode(RfGroupChangeValues[conf_no, RfIndex]) + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "DCX" + chr_exchg.ToneExStateToCode(RfDcsChangeValues[conf_no, RfIndex]) + RfDcsValues[conf_no, RfIndex] + "\r" ;

				// Only one mic gain line is sent: MG with the coarse value in "通常" mode, otherwise
				// MGF with the detail value.
				cmd_no ++ ;
				if(RfMicGainModeValues[conf_no, RfIndex] == "通常")
				{
					rf_set_cmd[ cmd_no ] = rf_prfx + "MG" + RfMicGainValues[conf_no, RfIndex] + "\r" ;
				}
				else
				{
					rf_set_cmd[ cmd_no ] = rf_prfx + "MGF" + RfMicGainDetailValues[conf_no, RfIndex] + "\r" ;
				}

				rf_set_cmd[ cmd_no += 1] = rf_prfx + "AGCT" + chr_exchg.AgcTimeStateToCode(RfAgcTimeValues[conf_no, RfIndex]) + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "AGC" + chr_exchg.ToneExStateToCode(RfAgcValues[conf_no, RfIndex]) + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "HUP" + chr_exchg.HangUpStateToCode(RfHangUpValues[conf_no, RfIndex]) + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "ALM" + chr_exchg.ToneExStateToCode(RfAlarmValues[conf_no, RfIndex]) + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "ATR" + chr_exchg.ToneExStateToCode(RfAtrValues[conf_no, RfIndex]) + "\r" ;
				rf_set_cmd[ cmd_no += 1] = rf_prfx + "SILENT" + chr_exchg.ToneExStateToCode(RfSilentValues[conf_no, RfIndex]) + "\r" ;
				// Slots 0 to 20 are filled, so the count is 21 and rf_set_cmd needs at least that
				// many slots.
				cmnd_line_num = cmd_no + 1 ;
				
			}
			
			// Sending starts at slot 0 ("gt"). Later lines are left to the code that advances
			// cmnd_tx_num toward cmnd_line_num.
			cmnd_tx_num = 0 ;
			
			// The network path returns before the status text below is set.
			if(MODE == sts_mode.IP_LOGIN)
			{
				MODE_CONF = mode_conf.RF;
				MODE = sts_mode.IP_RF_SET;
				SendStringData(rf_set_cmd[cmnd_tx_num]);
				return ;
			}
			else
			{
				try
				{
					rx_buff = null ;
					rx_enable = 1 ;
				
					serialPort.WriteLine(rf_set_cmd[cmnd_tx_num]) ;
					MODE_CONF = mode_conf.RF;
					MODE = sts_mode.RF_SET ;
				}
				catch(Exception gg)
				{
					MessageBox.Show(gg.Message) ;
					MODE = sts_mode.LOGIN ;
					return ;
				}
			}
			statusTextBox.Text = "設定中";
		}

		/***********************************************
		 * 
		 * ネットワーク送信関数
		 * 
		 ***********************************************/
		void SendStringData(string tx_data)
		{
			// 送信データの作成
			byte[] data = ecSjis.GetBytes(tx_data + "\n");

			// NetworkStreamの取得
			NetworkStream ns = null;
			// The "\n" follows each command's own CR. A failure in GetStream or Write shows a
			// message box instead of throwing, so callers' catch blocks never see it.
			try {
				ns = client.GetStream();
 				ns.Write(data, 0, data.Length);
			}
			catch
			{
				MessageBox.Show("送信できませんでした。", "送信エラー");
			}
		}

		void bt_0_SET_Click(object sender, EventArgs e)
		{
			// int.Parse throws if the combo text is not a number.
			conf_no =  int.Parse( DestinationIpComboBox.Text) ;	
			Config_Set() ;
		}
	}
}
