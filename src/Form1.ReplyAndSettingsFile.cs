/*
 * Drives the device conversation and the settings file. RcvDataToTextBox shows each reply and acts
 * on it according to the current MODE state: it refreshes version boxes, locks or unlocks
 * controls, copies read-back data to the screen, and usually returns MODE to LOGIN or IP_LOGIN. In
 * the W_TR state it starts the bw_tx worker, whose completion clears rx_buff and re-enables
 * reception with MODE at W_CHK. conf_save checks the user and scrambler codes and writes the
 * screen arrays as key=value lines in Shift_JIS. bt_conf_read_Click finds the same keys by forward
 * text search, fills in table defaults for missing RF keys, and copies everything back into the
 * screen arrays.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;

namespace CONF_IP
{
    public partial class Form1 : Form
    {
	    private void RcvDataToTextBox(string data)
	    {
		    int i;
		
		
		    // A null reply returns before statusTextBox changes, so the previous status text stays
		    // visible.
		    if (data == null) return;
	
		    statusTextBox.Text = data; 
	
		    // MODE says what this reply answers; most end states set MODE back to LOGIN or
		    // IP_LOGIN so that the next reply is handled as plain logged-in traffic.
		    switch(MODE)
		    {
			    case sts_mode.LOGIN:
				    tb_swver.Text = softwareVersion;
				    tb_fpver.Text = firmwareVersion;
				    tb_btver.Text = bootVersion;
		
				    // While logged in, the group-structure and destination-IP combos are locked;
				    // only the IDLE branch enables them again.
				    cb_gr_str.Enabled = false;
				    DestinationIpComboBox.Enabled = false;
			    
			    break;
			    
			    case sts_mode.IDLE:
				    cb_gr_str.Enabled = true; 
				    DestinationIpComboBox.Enabled = true;
			
				    break;
			    
			    case sts_mode.W_TR:
				    // MODE goes to IDLE before the worker starts, and bw_tx_DoWork then moves it
				    // to W_CHK. BackgroundWorker throws InvalidOperationException if bw_tx is
				    // still busy when RunWorkerAsync is called.
				    MODE = sts_mode.IDLE;
				    bw_tx.RunWorkerAsync();
				    
				    break;
			    
			    case sts_mode.CONF_END:
				
				    // Copies the four octets of conf_data[conf_no].si_ip_add into that unit's row
				    // of destIpTexts, each octet as its decimal string.
				    for(i=0;i<4;i++)
				    {
					    destIpTexts[conf_no, i] = conf_data[conf_no].si_ip_add[i].ToString();  
				    }
				
				    // Which tick is cleared depends on MODE_CONF: SI clears chb_net for the unit,
				    // and any other value clears chb_link.
				    if(MODE_CONF == mode_conf.SI){
					    chb_net[conf_no].Checked = false;
				    }else{
					    chb_link[conf_no].Checked = false;
				    }
			
				    MODE_CONF = mode_conf.IDLE;
				    MODE = sts_mode.LOGIN;
				    break;
			    
			    case sts_mode.RF_READ_END:
				    // An RF class of "d" selects the Rf_read_dsp_D display; any other value uses
				    // Rf_read_dsp.
				    if(pb_rf_class == "d")	Rf_read_dsp_D();
				    else Rf_read_dsp();
				    MODE = sts_mode.LOGIN;
				    break;
			    
			    case sts_mode.CONFREAD_END:
				    SI_read_dsp();
				    MODE = sts_mode.LOGIN;
				    break;
		
			    case sts_mode.DI_CONFREAD_END:
				    // Ticks the unit's link-info box to show that its read-back finished.
				    chb_lk_info[conf_no].Checked = true;
				    MODE = sts_mode.LOGIN;
				    break;
	
			    //IP接続
			    case sts_mode.IP_LOGIN:
				    // Same screen update as LOGIN; in addition, a pending RF write (MODE_CONF RF)
				    // is closed here by clearing the unit's chb_rf tick.
				    tb_swver.Text = softwareVersion;
				    tb_fpver.Text = firmwareVersion;
				    tb_btver.Text = bootVersion;
				
				    cb_gr_str.Enabled = false;
				    DestinationIpComboBox.Enabled = false;
	
				    if(MODE_CONF == mode_conf.RF){
					    MODE_CONF = mode_conf.IDLE;
			            chb_rf[conf_no].Checked = false;
				    }
				    break;

			    case sts_mode.END:
				    // END returns to LOGIN, not IP_LOGIN, and closes a pending RF write the same
				    // way as IP_LOGIN does.
				    MODE = sts_mode.LOGIN;
				    if(MODE_CONF == mode_conf.RF){
					    MODE_CONF = mode_conf.IDLE;
					    chb_rf[conf_no].Checked = false;
				    }
				    break;
	
			    case sts_mode.IP_RF_READ_END:
				    // The IP_ end states mirror the plain ones but return MODE to IP_LOGIN.
				    if(pb_rf_class == "d")	Rf_read_dsp_D();
				    else Rf_read_dsp();
				    MODE = sts_mode.IP_LOGIN;
				    break;
	
			    case sts_mode.IP_CONFREAD_END:
				    SI_read_dsp();
				    MODE = sts_mode.IP_LOGIN;
				    break;
	
			    // These two read states leave MODE as it is; only the status text shown above
			    // changes.
			    case sts_mode.IP_DI_CONFREAD:
				    break;
	
			    case sts_mode.DI_CONFREAD:
				    break;
	
			    case sts_mode.IP_DI_CONFREAD_END:
				    chb_lk_info[conf_no].Checked = true;
			        MODE = sts_mode.IP_LOGIN;
				    break;
	
			    case sts_mode.IP_CONF_END:
				    for(i=0;i<4;i++)
					    destIpTexts[conf_no, i] = conf_data[conf_no].si_ip_add[i].ToString();  
				
				    if(MODE_CONF == mode_conf.SI){
					    chb_net[conf_no].Checked = false;
				    }else{
					    chb_link[conf_no].Checked = false;
				    }
			
				    MODE_CONF = mode_conf.IDLE;
				    MODE = sts_mode.IP_LOGIN;
				    break;
			    
			    default:
				
				    break;
		    }
	    }
	    /// <summary>
	    /// rx_enable is set to 0 first, so reception stays off from this point until a completed
	    /// run sets it back to 1. A cancelled run leaves MODE unchanged here; otherwise MODE
	    /// becomes W_CHK.
	    /// </summary>
	    private void bw_tx_DoWork(object sender, DoWorkEventArgs e)
	    {
		    rx_enable = 0;
		
		    if (bw_tx.CancellationPending)
		    {
			    e.Cancel = true; //キャンセルフラグを立てる
			    return;
		    }
		    MODE = sts_mode.W_CHK; //フラグチェック中・・・
	    }

	    private void bw_tx_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	    {
		    //キャンセルされたかどうか
		    if (e.Cancelled)
		    {
			    // On cancel rx_enable stays 0, because only the completed path below sets it to 1.
			    MODE = sts_mode.LOGIN;
			    statusTextBox.Text = "中止";
			    return;
		    }
	
		    //完了したかどうか
		    MODE = sts_mode.W_CHK; //フラグチェック中・・・
		    // rx_buff is cleared before rx_enable is set, so the check starts from an empty
		    // buffer.
		    rx_buff = null;
		    rx_enable = 1;
		    statusTextBox.Text = "チェック中";
	    }
	    private void timer1_Tick(object sender, EventArgs e)
	    {
		    statusTextBox.Text = "TIME";
	    }

	    //保存ボタンクリック
	    private void bt_conf_save_Click(object sender, EventArgs e)
	    {
		    // The return value is not used here: -1 means the dialog was cancelled or a code
		    // failed its check, and 0 means the file was written.
		    conf_save();
	    }
	    /// <summary>
	    /// Builds the whole file in one string and writes it only at the end, so any early return
	    /// leaves the chosen file untouched.
	    /// </summary>
	    int conf_save()
	    {
		    int i,j;
		    string save_data=null;
		
		    // Fresh four-element arrays are made for every unit on each call, so octets left over
		    // from an earlier load are not carried into this save.
		    for(i=0;i<CONF_NUM;i++) {
			    conf_view[i].si_ip_add = new string[4];
			    conf_view[i].si_mask = new string[4];
			    conf_view[i].si_gw = new string[4];
			    conf_view[i].si_pd = new string[4];
			    conf_view[i].si_sd = new string[4];
		    }

		    ushort strtoshort, strtoshort2;
		    SaveFileDialog sfd = new SaveFileDialog();

		    //はじめのファイル名を指定する
		    //はじめに「ファイル名」で表示される文字列を指定する
		    sfd.FileName = "新しいファイル.conf";
		    //[ファイルの種類]に表示される選択肢を指定する
		    //指定しないとすべてのファイルが表示される
		    sfd.Filter = "CONFファイル(*.conf)|*.conf|すべてのファイル(*.*)|*.*";
		    //[ファイルの種類]ではじめに選択されるものを指定する
		    sfd.FilterIndex = 1;
		    //タイトルを設定する
		    sfd.Title = "保存先ファイルを指定してください";
		    //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
		    sfd.RestoreDirectory = true;
		    //既に存在するファイル名を指定したとき警告する
		    //デフォルトでTrueなので指定する必要はない
		    sfd.OverwritePrompt = true;
		    //存在しないパスが指定されたとき警告を表示する
		    //デフォルトでTrueなので指定する必要はない
		    sfd.CheckPathExists = true;
		
		    //ダイアログを表示する
		    DialogResult result = sfd.ShowDialog();
		    //OKボタンがクリックされたとき
		    //ファイルを保存する


		    if (result == DialogResult.OK)
		    {
			    // fn is the path field shared with the loader, so it keeps the last file chosen in
			    // either dialog.
			    fn = sfd.FileName;
		
		    }
		    //キャンセルされたとき
		    else if (result == DialogResult.Cancel)
		    {
			    MessageBox.Show("キャンセルされました");
			    // A cancelled dialog returns before anything is built or written.
			    return -1;
		    }


		    for(i=0;i<CONF_NUM;i++)
		    {
			    for(j=0;j<4;j++)
			    {
				    // Takes a snapshot of the screen text arrays into conf_view; the lines below
				    // are written from this snapshot.
				    conf_view[i].si_ip_add[j]=siIpTexts[i,j];
				    conf_view[i].si_mask[j]=siMaskTexts[i,j];
				    conf_view[i].si_gw[j]=siGatewayTexts[i,j];
				    conf_view[i].si_pd[j]=siPrimaryDnsTexts[i,j];
				    conf_view[i].si_sd[j]=siSecondaryDnsTexts[i,j];
			    }
			    // The group text in dummy_cb_r0 is turned into an index number and stored as text;
			    // the loader reverses this with byte.Parse and Idx_2_St.
			    conf_view[i].rf_0_gr = chr_exchg.St_2_Idx(dummy_cb_r0[i]).ToString();
			    conf_view[i].io_conf = ioComboBoxes[i].Text;
		    }


		    // The first line holds the product name and version; the loader does not search for
		    // it.
		    save_data = save_data + Application.ProductName + " Ver " + Application.ProductVersion + "\r\n";
		    save_data = save_data + "GR_STRUCT=" + cb_gr_str.SelectedIndex.ToString() + "\r\n";
		    save_data = save_data + "TCP_PORT=" + tb_tcp_port.Text + "\r\n";
		    save_data = save_data + "UDP_PORT=" + tb_udp_port.Text + "\r\n";

		    for(i=0;i<CONF_NUM;i++) {  //IP5000接続局数
			    // Each unit block starts with "AD" plus its index, so unit 2 writes "AD2". The
			    // loader finds each block by that marker.
			    save_data = save_data + "AD" + i + "\r\n";
			    save_data = save_data + "NAME=" + tb_u_name[i].Text + "\r\n";
			    save_data = save_data + "DE_IP_AD=";
			    // Each octet is followed by ".", so octets 1, 2, 3 and 4 are written as "1.2.3.4."
			    // The trailing dot is what ends the fourth octet when the file is read back.
			    for(j=0;j<4;j++) save_data = save_data + destIpTexts[i, j] + ".";
			    save_data += "\r\n";
		    
			    save_data = save_data + "SI_IP_AD=";
			    for(j=0;j<4;j++) save_data = save_data + conf_view[i].si_ip_add[j] + ".";
			    save_data += "\r\n";
			    save_data = save_data + "SI_MASK=";
			    for(j=0;j<4;j++) save_data = save_data + conf_view[i].si_mask[j] + ".";
			    save_data += "\r\n";
		
			    save_data = save_data + "SI_GW=";
			    for(j=0;j<4;j++) save_data = save_data + conf_view[i].si_gw[j] + ".";
			    save_data += "\r\n";
		    
			    save_data = save_data + "SI_D0=";
			    for(j=0;j<4;j++) save_data = save_data + conf_view[i].si_pd[j] + ".";
			    save_data += "\r\n";
		    
			    save_data = save_data + "SI_D1=";
			    for(j=0;j<4;j++) save_data = save_data + conf_view[i].si_sd[j] + ".";
			    save_data += "\r\n";

			    save_data = save_data + "RF_0_GR=" + conf_view[i].rf_0_gr + "\r\n";
			    save_data = save_data + "RF_1_GR=" + conf_view[i].rf_1_gr + "\r\n";
			    save_data = save_data + "IO_CONF=" + conf_view[i].io_conf + "\r\n";
		    }

		    // One radio channel per unit (j < RF_NUM). RF_NO1 exists only in the loader's search table.
		    for(i=0;i<CONF_NUM;i++) {
			    // The RF blocks come after all AD blocks, each as "RF_CONF" plus the index, then
			    // RF_TYPE, then one "RF_NO" plus the index per radio.
			    save_data = save_data + "RF_CONF" + i + "\r\n";
			    save_data = save_data + "RF_TYPE=" + cb_type[i].Text + "\r\n";
			    for(j=0;j<RF_NUM;j++) {
				    save_data = save_data + "RF_NO" + j + "\r\n";
				    try {
					    // ushort.Parse throws on empty, null, non-numeric, negative or over-65535
					    // text; the catch turns any of these into an error message and -1.
					    strtoshort = ushort.Parse(UserCodeValues[i,j]);
				    }catch{
					    MessageBox.Show("ユーザーコードが不正です。");
					    return -1;
				    }
				    // The accepted user code range is 0 to 511, so "512" parses but is rejected.
				    if(511 < strtoshort || 0 > strtoshort) {
					    MessageBox.Show("ユーザーコードが不正です。");
					    return -1;
				    }
				    // The original text is written, not the parsed number, so "007" is saved as
				    // "007".
				    save_data = save_data + "USER_CODE=" + UserCodeValues[i,j] + "\r\n";
				    try {
					    strtoshort2 = ushort.Parse(ScramblerCodeValues[i,j]);
				    }catch{
					    MessageBox.Show("秘話コードが不正です。");
					    return -1;
				    }
				    // The accepted scrambler code range is 0 to 32767.
				    if(32767 < strtoshort2 || 0 > strtoshort2) {
					    MessageBox.Show("秘話コードが不正です。");
					    return -1;
				    }
				    save_data = save_data + "SCR_CODE=" + ScramblerCodeValues[i,j] + "\r\n";

				    // The loader reads these keys back by searching forward through the rf_para
				    // table in its order and then assigns the results by position. The order of
				    // these lines has to match that table and the loader's assignment list.
				    save_data = save_data + "CH_TYPE=" + ChannelClassValues[i,j] + "\r\n";
				    save_data = save_data + "CH=" + ChannelValues[i,j] + "\r\n";
				    save_data = save_data + "TONE=" + ToneValues[i,j] + "\r\n";
				    save_data = save_data + "VOL=" + VolumeValues[i,j] + "\r\n";
				    save_data = save_data + "SQL=" + SquelchValues[i,j] + "\r\n";
				    save_data = save_data + "COMP=" + CompandValues[i,j] + "\r\n";
				    save_data = save_data + "SCR=" + ScramblerValues[i,j] + "\r\n";
				    save_data = save_data + "POWER=" + PowerValues[i,j] + "\r\n";
				    save_data = save_data + "R_GR_CHG=" + RfGroupChangeValues[i,j] + "\r\n";
				    save_data = save_data + "R_TN_EXT=" + RfToneExtValues[i,j] + "\r\n";
				    save_data = save_data + "R_DCS_CHG=" + RfDcsChangeValues[i,j] + "\r\n";
				    save_data = save_data + "R_DCS=" + RfDcsValues[i,j] + "\r\n";
				    save_data = save_data + "R_SCRF=" + RfScrambleFrequencyValues[i,j] + "\r\n";
				    save_data = save_data + "R_MG=" + RfMicGainValues[i,j] + "\r\n";
				    save_data = save_data + "R_AGC=" + RfAgcValues[i,j] + "\r\n";
				    save_data = save_data + "R_AGCT=" + RfAgcTimeValues[i,j] + "\r\n";
				    save_data = save_data + "R_ALM=" + RfAlarmValues[i,j] + "\r\n";
				    save_data = save_data + "R_HUP=" + RfHangUpValues[i,j] + "\r\n";
				    save_data = save_data + "R_ATR=" + RfAtrValues[i,j] + "\r\n";
				    save_data = save_data + "R_SILENT=" + RfSilentValues[i,j] + "\r\n";
				    save_data = save_data + "R_MGF=" + RfMicGainDetailValues[i,j] + "\r\n";
				    save_data = save_data + "R_MNF=" + RfMicGainModeValues[i,j] + "\r\n";

				    // The key text for the digital parameters comes from the .chr strings in
				    // g_str_rf_d_para, the same strings the loader searches for.
				    save_data = save_data + g_str_rf_d_para[ChannelAddress].chr + DigitalChannelValues[i,j] + "\r\n";
				    save_data = save_data + g_str_rf_d_para[SquelchAddress].chr + DigitalSquelchValues[i,j] + "\r\n";
				    save_data = save_data + g_str_rf_d_para[PowerAddress].chr + DigitalPowerValues[i,j] + "\r\n";
				    save_data = save_data + g_str_rf_d_para[VolumeAddress].chr + DigitalVolumeValues[i,j] + "\r\n";
				    save_data = save_data + g_str_rf_d_para[MicGainAddress].chr + DigitalMicGainValues[i,j] + "\r\n";

			    }
		    }

		    // The file is created (and truncated) only after every code has passed its check.
		    StreamWriter sw = new StreamWriter(fn, false, Encoding.GetEncoding("shift_jis"));
		    sw.Write(save_data);
		    // Closing the writer flushes the buffered text to the file.
		    sw.Close();
		    return 0;
	    }

	    //読込ボタンクリック
	    private void bt_conf_read_Click(object sender, EventArgs e)
	    {
		    // Checks happen in a fixed order: dialog, file exists, name ends with "conf", then
		    // header keys, then per-unit blocks. Any format error shows a message and returns, and
		    // fields parsed before it keep their new values.
		    int i, j, k;
		    // These marker tables hold six entries, so CONF_NUM must not exceed 6.
		    string[] search_ad = new string[6] {"AD0", "AD1", "AD2", "AD3", "AD4", "AD5"};
		    string[] search_r_no_AD = new string[6] {"RF_CONF0", "RF_CONF1", "RF_CONF2", "RF_CONF3", "RF_CONF4", "RF_CONF5"};
		    string[] search_r_no = new string[2] {"RF_NO0", "RF_NO1"};
		
		    for(i=0;i<CONF_NUM;i++) {
			    conf_view[i].si_ip_add = new string[4];
			    conf_view[i].si_mask = new string[4];
			    conf_view[i].si_gw = new string[4];
			    conf_view[i].si_pd = new string[4];
			    conf_view[i].si_sd = new string[4];
		    }
		    string work;
			
		    OpenFileDialog ofd = new OpenFileDialog();
		    //はじめに「ファイル名」で表示される文字列を指定する
		    ofd.FileName = "default.conf";
		    //[ファイルの種類]に表示される選択肢を指定する
		    ofd.Filter = "CONFファイル(*.conf)|*.conf|すべてのファイル(*.*)|*.*";
		    //[ファイルの種類]ではじめに選択されるものを指定する
		    ofd.FilterIndex = 1;
		    //タイトルを設定する
		    ofd.Title = "開くファイルを選択してください";
		    //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
		    ofd.RestoreDirectory = true;
		    //存在しないファイルの名前が指定されたとき警告を表示する
		    //デフォルトでTrueなので指定する必要はない
		    ofd.CheckFileExists = true;
		    //存在しないパスが指定されたとき警告を表示する
		    //デフォルトでTrueなので指定する必要はない
		    ofd.CheckPathExists = true;
		
		    //ダイアログを表示する
		    DialogResult result = ofd.ShowDialog();
		    //OKボタンがクリックされたとき

		    if (result == DialogResult.OK)
		    {
			    fn = ofd.FileName;
		    }
		    //キャンセルされたとき
		    else if (result == DialogResult.Cancel)
		    {
			    MessageBox.Show("キャンセルされました");
			    return;
		    }

		    if( ! File.Exists(fn) ){
			    // A missing file shows a message and returns without reading anything.
			    MessageBox.Show("ファイルが開けません");
			    return;
		    }

		    //拡張子CONFかチェック

		    if( ! fn.EndsWith("conf") ){
			    // EndsWith("conf") is case-sensitive and does not need a dot, so "x.CONF" is
			    // rejected and "xconf" is accepted.
			    MessageBox.Show("confファイルを指定してください。");
			    MODE = sts_mode.IDLE;
			    return;
		    }
		    // Reads with Shift_JIS, the same encoding conf_save writes.
		    StreamReader file = new StreamReader(fn, Encoding.GetEncoding("shift_jis"));
		    string data = file.ReadToEnd();
		    file.Close();
		
		    // Header keys are found at their first occurrence anywhere in the file, and each value
		    // runs up to the next "\r".
		    work = "GR_STRUCT=";
		    i=data.IndexOf(work, 0);
		    if( i < 0 ) {
			    MessageBox.Show("ファイルフォーマットが違います。");
			    return;
		    }
		    i = i + work.Length;
		    j=data.IndexOf("\r", i);
		    if( j < 0 ) {
			    MessageBox.Show("ファイルフォーマットが違います。");
			    return;
		    }

		    // Convert.ToInt32 throws on non-numeric text, and an index outside the combo's items
		    // makes SelectedIndex throw.
		    cb_gr_str.SelectedIndex = Convert.ToInt32(data.Substring(i, j - i));

		    work = "TCP_PORT=";

		    i=data.IndexOf(work, 0);
		    if( i < 0 ) {
			    MessageBox.Show("ファイルフォーマットが違います。");
			    return;
		    }
		    i = i + work.Length;
		    j=data.IndexOf("\r", i);
		    if( j < 0 ) {
			    MessageBox.Show("ファイルフォーマットが違います。");
			    return;
		    }

		    tb_tcp_port.Text = data.Substring(i, j - i);

		    work = "UDP_PORT=";

		    i=data.IndexOf(work, 0);
		    if( i < 0 ) {
			    MessageBox.Show("ファイルフォーマットが違います。");
			    return;
		    }
		    i = i + work.Length;
		    j=data.IndexOf("\r", i);
		    if( j < 0 ) {
			    MessageBox.Show("ファイルフォーマットが違います。");
			    return;
		    }
		    tb_udp_port.Text = data.Substring(i, j - i);

		    // For each unit the search starts again from the top of the file at that unit's "AD"
		    // marker.
		    for(k=0;k<CONF_NUM;k++) {	//IP5000接続局数
			    i=data.IndexOf(search_ad[k], 0);
			    if( i < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }

			    //局名
			    work = "NAME=";
			    j=data.IndexOf(work, i+search_ad[k].Length);
			    // A missing NAME key falls back to the unit's entry in u_name_list.
			    if(j < 0 ) tb_u_name[k].Text = u_name_list[k];
			    else {
				    j = j + work.Length;
				    int l=data.IndexOf("\r", j);			//"\r"
				
				    tb_u_name[k].Text = data.Substring(j, l - j);
			    }

                //IP5000接続器IPアドレス
			    i=data.IndexOf("DE_IP_AD=", i);
			    // DE_IP_AD is optional. If it is not found, i becomes -1, destIpTexts keep their
			    // current values, and i is found again from the marker below.
			    if( i > 0 ) {
				    i = i + "DE_IP_AD=".Length;
				    j=data.IndexOf(".", i);
				    if( j < 0 ) {
					    MessageBox.Show("ファイルフォーマットが違います。");
					    return;
				    }
				    // Reads four dot-ended octets. For "1.2.3.4." the first pass takes "1" up to
				    // the first dot, each pass moves i past that dot, and the fourth pass takes
				    // "4" up to the trailing dot.
				    for(int l=0;l<4;l++) {
					    destIpTexts[k, l] = data.Substring(i, j - i);
					    i = j + 1;
					    j = data.IndexOf(".", i);
				    }
			    }

			    // The marker is searched again because the DE_IP_AD search above either moved i or
			    // set it to -1.
			    i=data.IndexOf(search_ad[k], 0);
			    if( i < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    //「SI_IP_AD=」という文字列をdataから検索する
			    i=data.IndexOf("SI_IP_AD=", i);
			    //「SI_IP_AD=」が見つからなかった時は-1を返す
			    if( i < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
		
			    i = i + "SI_IP_AD=".Length;

			    j=data.IndexOf(".", i);
			    if( j < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    for(int l=0;l<4;l++) {
				    conf_view[k].si_ip_add[l] = data.Substring(i, j - i);
				    i = j + 1;
				    j = data.IndexOf(".", i);
			    }
		    
			    // Each later key is searched from where the previous octets ended, so the keys
			    // must appear in the order conf_save writes them.
			    i=data.IndexOf("SI_MASK=", i);
			    if( i < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
		
			    i = i + "SI_MASK=".Length;
		    
			    j=data.IndexOf(".", i);
			    if( j < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    for(int l=0;l<4;l++) {
				    conf_view[k].si_mask[l] = data.Substring(i, j - i);
				    i = j + 1;
				    j = data.IndexOf(".", i);
			    }
		
			    i=data.IndexOf("SI_GW=", i);

			    if( i < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    i = i + "SI_GW=".Length;
				
			    j=data.IndexOf(".", i);
			    if( j < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    for(int l=0;l<4;l++) {
				    conf_view[k].si_gw[l] = data.Substring(i, j - i);
				    i = j + 1;
				    j = data.IndexOf(".", i);
			    }
		
			    i=data.IndexOf("SI_D0=", i);
			    if( i < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    i = i + "SI_D0=".Length;
				
			    j=data.IndexOf(".", i);
			    if( j < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    for(int l=0;l<4;l++) {
				    conf_view[k].si_pd[l] = data.Substring(i, j - i);
				    i = j + 1;
				    j = data.IndexOf(".", i);
			    }

			    i=data.IndexOf("SI_D1=", i);
			    if( i < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    i = i + "SI_D1=".Length;
				
			    j=data.IndexOf(".", i);
			    if( j < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    for(int l=0;l<4;l++) {
				    conf_view[k].si_sd[l] = data.Substring(i, j - i);
				    i = j + 1;
				    j = data.IndexOf(".", i);
			    }
			
			    i=data.IndexOf("RF_0_GR=", i);
			    if( i < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    i = i + "RF_0_GR=".Length;
			    j=data.IndexOf("\r", i);
			    if( j < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    // RF_0_GR, RF_1_GR and IO_CONF are each read up to the next "\r".
			    conf_view[k].rf_0_gr = data.Substring(i, j - i);
			    i=data.IndexOf("RF_1_GR=", i);
			    if( i < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    i = i + "RF_1_GR=".Length;
			    j=data.IndexOf("\r", i);
			    if( j < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    conf_view[k].rf_1_gr = data.Substring(i, j - i);
			    i=data.IndexOf("IO_CONF=", i);
			    if( i < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    i = i + "IO_CONF=".Length;
			    j=data.IndexOf("\r", i);
			    if( j < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    conf_view[k].io_conf = data.Substring(i, j - i);
		    }
		    // Runs after io_conf is filled for every unit and before those values are copied to
		    // ioComboBoxes.
		    Io_conf_rd_chk();

		    for(i=0;i<CONF_NUM;i++) {
			    for(j=0;j<4;j++) {
				    // Only the IP octets go to the tb_si_ip_view boxes; mask, gateway and DNS go
				    // only to the text arrays.
				    tb_si_ip_view[i,j].Text = conf_view[i].si_ip_add[j];
				    siIpTexts[i,j] = conf_view[i].si_ip_add[j];
				    siMaskTexts[i,j] = conf_view[i].si_mask[j];
				    siGatewayTexts[i,j] = conf_view[i].si_gw[j];
				    siPrimaryDnsTexts[i,j] = conf_view[i].si_pd[j];
				    siSecondaryDnsTexts[i,j] = conf_view[i].si_sd[j];
			    }
			    // byte.Parse throws if the saved group index is not a number from 0 to 255.
			    dummy_cb_r0[i] = chr_exchg.Idx_2_St(byte.Parse(conf_view[i].rf_0_gr));
			    ioComboBoxes[i].Text = conf_view[i].io_conf;
		    }
		
		    for(i=0;i<CONF_NUM;i++) {
			    int st_pos;
			    int p;
		    
			    // This second pass reads the RF_CONF blocks, again locating each unit's marker
			    // from the top of the file.
			    j=data.IndexOf(search_r_no_AD[i], 0);
			    if( j < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }

			
			    work = "RF_TYPE=";
			    j=data.IndexOf(work, j);
		    
			    if( j < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    j = j + work.Length;
			    k=data.IndexOf("\r", j);
			    if( k < 0 ) {
				    MessageBox.Show("ファイルフォーマットが違います。");
				    return;
			    }
			    cb_type[i].Text = data.Substring(j, k - j);
		    
			    for(int m=0;m<RF_NUM;m++) { //チャンネル数(1ch)
				    // j carries on from the RF_TYPE value, so each RF_NO marker is looked for
				    // after its unit's RF_CONF marker.
				    j=data.IndexOf(search_r_no[m], j);
				    if( j < 0 ) {
					    MessageBox.Show("ファイルフォーマットが違います。");
					    return;
				    }

				    work = "USER_CODE=";
				    j=data.IndexOf(work, j);
				    if( j < 0 ) {
					    MessageBox.Show("ファイルフォーマットが違います。");
					    return;
				    }
				    j = j + work.Length;
				    k=data.IndexOf("\r", j);
                    if (k < 0) {
                        MessageBox.Show("ファイルフォーマットが違います。");
                        return;
                    }
				    UserCodeValues[i, m] = data.Substring(j, k - j);

				    work = "SCR_CODE=";
				    j=data.IndexOf(work, j);
				    if( j < 0 ) {
					    MessageBox.Show("ファイルフォーマットが違います。");
					    return;
				    }
				    j = j + work.Length;
				    k=data.IndexOf("\r", j);
				    if( k < 0 ) {
					    MessageBox.Show("ファイルフォーマットが違います。");
					    return;
				    }
				    ScramblerCodeValues[i,m] = data.Substring(j, k - j);

				    // st_pos marks the end of the SCR_CODE line and is the restart point for a key
				    // that is missing.
				    st_pos=k;
				
				    // Keys are searched forward in table order. A missing key, or one with no
				    // following "\r", takes def_val and moves j and k back to st_pos. For example,
				    // if TONE is absent, the next key is still searched from st_pos instead of
				    // from -1.
				    for(p=0;p<rf_para.Length;p++) { 
					    work = rf_para[p].chr;
					    j=data.IndexOf(work, j);
					    if( j < 0 ) {
						    j=st_pos;
						    k=st_pos;
						    rf_para[p].para = rf_para[p].def_val;
					    }
					    else{
						    j = j + work.Length;
						    k=data.IndexOf("\r", j);
						    if( k < 0 ) {
							    j=st_pos;
							    k=st_pos;
							    rf_para[p].para = rf_para[p].def_val;
						    }else{
							    rf_para[p].para = data.Substring(j, k - j);
						    }
					    }
				    }

				    // Values are assigned by position in rf_para, so entry 0 is the channel class
				    // and each ++p moves to the next table entry.
				    p=0;
				    ChannelClassValues[i, m] = rf_para[p].para;
				    ChannelValues[i, m] = rf_para[++p].para;
				    ToneValues[i, m] = rf_para[++p].para;
				    VolumeValues[i, m] = rf_para[++p].para;
				    SquelchValues[i, m] = rf_para[++p].para;
				    CompandValues[i, m] = rf_para[++p].para;
				    ScramblerValues[i, m] = rf_para[++p].para;
				    PowerValues[i, m] = rf_para[++p].para;
				    RfGroupChangeValues[i, m] = rf_para[++p].para;
				    RfToneExtValues[i, m] = rf_para[++p].para;
				    RfDcsChangeValues[i, m] = rf_para[++p].para;
				    RfDcsValues[i, m] = rf_para[++p].para;
				    RfScrambleFrequencyValues[i, m] = rf_para[++p].para;
				    RfMicGainValues[i, m] = rf_para[++p].para;
				    RfAgcValues[i, m] = rf_para[++p].para;
				    RfAgcTimeValues[i, m] = rf_para[++p].para;
				    RfAlarmValues[i, m] = rf_para[++p].para;
				    RfHangUpValues[i, m] = rf_para[++p].para;
				    RfAtrValues[i, m] = rf_para[++p].para;
				    RfSilentValues[i, m] = rf_para[++p].para;
				    RfMicGainDetailValues[i, m] = rf_para[++p].para;
				    RfMicGainModeValues[i, m] = rf_para[++p].para;

				    // The digital parameters fall back to the point after the last analog value
				    // parsed, or to the earlier st_pos if every analog key was missing.
				    st_pos=k;

				    //AD-U200M用設定データチェック
				    for(p=0;p<g_str_rf_d_para.Length;p++) { 
					    // Uses the same search-or-default scheme as above for the g_str_rf_d_para
					    // table.
					    work = g_str_rf_d_para[p].chr;
					    j=data.IndexOf(work, j);
					    if( j < 0 ) {
						    j=st_pos;
						    k=st_pos;
						    g_str_rf_d_para[p].para = g_str_rf_d_para[p].def_val;
					    }
					    else{
						    j = j + work.Length;
						    k=data.IndexOf("\r", j);
						    if( k < 0 ) {
							    j=st_pos;
							    k=st_pos;
							    g_str_rf_d_para[p].para = g_str_rf_d_para[p].def_val;
						    }else{
							    g_str_rf_d_para[p].para = data.Substring(j, k - j);
						    }
					    }
				    }

				    // ChannelAddress and the other Address fields index into g_str_rf_d_para,
				    // matching the keys conf_save wrote.
				    DigitalChannelValues[i,m] = g_str_rf_d_para[ChannelAddress].para ;
				    DigitalSquelchValues[i,m] = g_str_rf_d_para[SquelchAddress].para ;
				    DigitalPowerValues[i,m] = g_str_rf_d_para[PowerAddress].para ;
				    DigitalVolumeValues[i,m] = g_str_rf_d_para[VolumeAddress].para ;
				    DigitalMicGainValues[i,m] = g_str_rf_d_para[MicGainAddress].para ;

			    }
		    }

		    // Called only after every unit and radio value has been loaded.
		    DestinationIpComboBox_SC_Process();

		    //チェックボックスCHECK【反映on】
		    for(i=0;i<CONF_NUM;i++) {
			    // These ticks are reached only when every block parsed. A format error returns
			    // earlier and leaves them as they were.
			    chb_net[i].Checked = true;
			    chb_link[i].Checked = true;
			    chb_rf[i].Checked = true;
		    }
	    }
    }
}
