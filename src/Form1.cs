/*
 * Holds the form's state: constants that size buffers and tables, handles for a TCP client, a
 * thread, a serial port, a background worker and a timer, and the controls the window shows. Most
 * settings are strings in two-dimensional tables indexed first by configuration (CONF_NUM, 0 to 4)
 * and then by group (GR_NUM_MAX, 0 to 4), so each table has 25 cells that start out null.
 * Per-group controls appear twice: as five numbered fields such as tb_U_NAME_0 to tb_U_NAME_4, and
 * as arrays of length GR_NUM_MAX whose slots stay null until something assigns them.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace CONF_IP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The read and write counts below are both 22, so a loop bounded by one covers the same
        /// range as a loop bounded by the other.
        /// </summary>
        public const int  RF_PARA_RD_EXT_NUM = 22;
        public const int  RF_PARA_WR_EXT_NUM = 22;
        /// <summary>
        /// Sizes the first dimension of every [CONF_NUM, GR_NUM_MAX] table, conf_data, conf_view
        /// and the rows of tb_si_ip_view, so valid indexes run from 0 to 4.
        /// </summary>
        public const int CONF_NUM = 5;
        /// <summary>
        /// Smaller than GR_NUM_MAX, which sizes all the per-group tables and arrays declared here,
        /// so a loop bounded by GR_NUM reaches only index 0 of each.
        /// </summary>
        public const int GR_NUM = 1;
        /// <summary>
        /// Radios per unit: sizes the last dimension of DigitalRfParameterValues and bounds the
        /// loops over RfIndex. With the value 1, index 0 is the only valid index.
        /// </summary>
        public const int RF_NUM = 1;
        /// <summary>
        /// Sizes the second table dimension and each per-group control array, giving indexes 0 to
        /// 4; this matches the five numbered control fields per kind and the five names in
        /// set_gr_add_list.
        /// </summary>
        public const int GR_NUM_MAX = 5;
        /// <summary>
        /// The three port numbers are instance fields rather than constants and hold 0 until
        /// assigned.
        /// </summary>
        public int UDP_PORT_NO;
        public int TCP_S_PORT_NO;
        public int TCP_D_PORT_NO;
        /// <summary>
        /// Both transmit buffers use this length, so one can be copied over the other in full
        /// without a bounds error.
        /// </summary>
        public const int TX_SIZE = 1024;
        public const int FPGA_SIZE = 147392;
        /// <summary>
        /// BUFF_SIZE is larger than FPGA_SIZE, so a buffer of BUFF_SIZE bytes can hold FPGA_SIZE
        /// bytes with room left over.
        /// </summary>
        public const int BUFF_SIZE = 180224;
        public const int RF_D_PARA_NUM = 28;
        /// <summary>
        /// Null until assigned, unlike the text fields below that start with a value.
        /// </summary>
        private string fn;
        private byte[] tx_buff = new byte[TX_SIZE];
        private byte[] tx_temp = new byte[TX_SIZE];
        /// <summary>
        /// Starts at 1, so the value it represents is on from construction.
        /// </summary>
        private int rx_enable = 1;
        /// <summary>
        /// UInt16 arithmetic is unchecked by default in C#, so a sum cast back to this type wraps:
        /// 65535 plus 1 stored here gives 0.
        /// </summary>
        private UInt16 chk_sum;
        /// <summary>
        /// All three state fields start at their IDLE value, so the form begins with no mode,
        /// connection kind or configuration step chosen.
        /// </summary>
        private sts_mode MODE = sts_mode.IDLE;
        private ConnectionKind MODE_CON = ConnectionKind.IDLE;
        private mode_conf MODE_CONF = mode_conf.IDLE;
        /// <summary>
        /// Starts as one space rather than empty or null, so string methods can be called on it
        /// before anything is received.
        /// </summary>
        string rx_buff = " ";
        /// <summary>
        /// The three version fields start as a full-width space; string.Trim and
        /// string.IsNullOrWhiteSpace treat that character as whitespace, but it does not equal an
        /// ASCII " ".
        /// </summary>
        string softwareVersion = "　";
        string firmwareVersion = "　";
        string bootVersion = "　";
        /// <summary>
        /// Creating these arrays gives CONF_NUM slots without running any CONF or CONF_VIEW
        /// constructor.
        /// </summary>
        public CONF[] conf_data = new CONF[CONF_NUM];
        public CONF_VIEW[] conf_view = new CONF_VIEW[CONF_NUM];
        public int cmnd_line_num;
        public int cmnd_tx_num;
        public int conf_no = 0;
        public int RfIndex = 0;
        public string RfType;

        // 無線機制御
        public string rf_read_string = "";
        /// <summary>
        /// These start as empty strings, not null, so comparisons and concatenation work before the
        /// first read.
        /// </summary>
        public string rf_read_who = "";
        public string rf_read_vr = "";
        public string RfMicGainMode = "";
        // 無線機制御
        Encoding ecUni = Encoding.Unicode;
        /// <summary>
        /// Shift_JIS uses a variable width, one byte for ASCII and two for full-width characters,
        /// so a byte count taken from this encoding need not equal the string length.
        /// </summary>
        Encoding ecSjis = Encoding.GetEncoding("Shift_JIS");
        public string des_ip_ad = " ";

        /// <summary>
        /// One display name for each of the GR_NUM_MAX groups, index 0 to 4.
        /// </summary>
        public string[] set_gr_add_list = new string[] { "グループ01", 
                                                         "グループ02", 
                                                         "グループ03", 
                                                         "グループ04", 
                                                         "グループ05"};
        


        /// <summary>
        /// The array is given an explicit length of 4, so the initializer must list exactly four
        /// names or the code does not compile.
        /// </summary>
        string[] dummy_cb_type = new string[4] { "D10", "D10 IP", "D50", "D50 IP" };
        int comport_num;
        public int pb_num = 0;
        public string g_rf_def_tb_who = "";
        public string g_rf_def_tb_ver = "";
        public int AD_CH_TYPE;
        private exchg chr_exchg = new exchg();
        public string al_set_cmd;
        public string pb_rf_class;


        /// <summary>
        /// Per-group control arrays of length GR_NUM_MAX; every element is null until assigned, so
        /// indexing one before that gives null.
        /// </summary>
        ComboBox[] cb_type = new ComboBox[GR_NUM_MAX];
        public CheckBox[] chb_net = new CheckBox[GR_NUM_MAX];
        public CheckBox[] chb_link = new CheckBox[GR_NUM_MAX];
        public CheckBox[] chb_rf = new CheckBox[GR_NUM_MAX];
        public CheckBox[] chb_lk_info = new CheckBox[GR_NUM_MAX];

        /// <summary>
        /// Indexed as [configuration, group]; the radio tables below share this shape, so one pair
        /// of indexes selects the same cell in each.
        /// </summary>
        public string[,] ChannelValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] ChannelClassValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] ToneValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] VolumeValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] SquelchValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] CompandValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] ScramblerValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] PowerValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] WhoValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] VersionValues = new string[CONF_NUM, GR_NUM_MAX];

        public string[,] RfGroupChangeValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfToneExtValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfDcsChangeValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfDcsValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfScrambleFrequencyValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfMicGainValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfAgcValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfAgcTimeValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfAlarmValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfHangUpValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfAtrValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfSilentValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfMicGainDetailValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] RfMicGainModeValues = new string[CONF_NUM, GR_NUM_MAX];

        /// <summary>
        /// Network settings for each configuration and group, as strings, in the same [CONF_NUM,
        /// GR_NUM_MAX] shape as the radio tables.
        /// </summary>
        public string[,] siIpTexts = new string[CONF_NUM, GR_NUM_MAX]; 
        public string[,] siMaskTexts = new string[CONF_NUM, GR_NUM_MAX]; 
        public string[,] siGatewayTexts = new string[CONF_NUM, GR_NUM_MAX]; 
        public string[,] siPrimaryDnsTexts = new string[CONF_NUM, GR_NUM_MAX]; 
        public string[,] siSecondaryDnsTexts = new string[CONF_NUM, GR_NUM_MAX];
        /// <summary>
        /// Five rows by four columns, the same grid as the numbered fields tb_0_IP_0 to tb_4_IP_3:
        /// one row per unit, one column per address part.
        /// </summary>
        public TextBox[,] tb_si_ip_view = new TextBox[CONF_NUM, 4]; 
        /// <summary>
        /// Ten entries: five LINE_N numbers from 1 to 5, then five RF_N names.
        /// </summary>
        public string[] set_cb_io_list = new string[] { "LINE_N:1",
                                                        "LINE_N:2",
                                                        "LINE_N:3",
                                                        "LINE_N:4",
                                                        "LINE_N:5",
                                                        "RF_N:D10",
                                                        "RF_N:D10IP",
                                                        "RF_N:D50",
                                                        "RF_N:D100",
                                                        "RF_N:80NP" };
        /// <summary>
        /// The digital-radio tables use the same [configuration, group] indexing as the tables
        /// above.
        /// </summary>
        public string[,] DigitalChannelValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] DigitalVolumeValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] DigitalSquelchValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] DigitalMicGainValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] DigitalPowerValues = new string[CONF_NUM, GR_NUM_MAX];
       
        public string[,] DigitalWhoValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] DigitalVersionValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] UserCodeValues = new string[CONF_NUM, GR_NUM_MAX];
        public string[,] ScramblerCodeValues = new string[CONF_NUM, GR_NUM_MAX];

        /// <summary>
        /// Arrays of length GR_NUM_MAX with null elements until assigned, in the same way as the
        /// control arrays above.
        /// </summary>
        TextBox[] DestIpTextBoxes = new TextBox[GR_NUM_MAX]; 
        ComboBox[] cb_r0 = new ComboBox[GR_NUM_MAX];
        public ComboBox[] ioComboBoxes = new ComboBox[GR_NUM_MAX];

        public TextBox[] tb_u_name = new TextBox[GR_NUM_MAX];
        Label[] lb_u_no = new Label[GR_NUM_MAX];

        /// <summary>
        /// The TCP client and its thread are null until created, so code that uses them must first
        /// check that they exist.
        /// </summary>
        private System.Net.Sockets.TcpClient client;
        private System.Threading.Thread threadClient;
        public string rcv_string;
        public string rcv_str_con;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog ofd1;
        private System.Windows.Forms.SaveFileDialog sfd1;
        private System.IO.Ports.SerialPort serialPort;
        private System.ComponentModel.BackgroundWorker bw_tx;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can update controls
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lb_AD_4;
        private System.Windows.Forms.Label lb_AD_3;
        private System.Windows.Forms.Label lb_AD_2;
        private System.Windows.Forms.Label lb_AD_1;
        private System.Windows.Forms.Label lb_AD_0;
        private System.Windows.Forms.ComboBox cb_comport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_des_port_no;
        private System.Windows.Forms.ComboBox baudRateComboBox;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button bt_net_can;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button bt_net_con;
        private System.Windows.Forms.TextBox tb_fpver;
        private System.Windows.Forms.TextBox tb_swver;
        private System.Windows.Forms.TextBox statusTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bt_si_set;
        private System.Windows.Forms.RadioButton rb_sio;
        private System.Windows.Forms.RadioButton rb_net;
        private System.Windows.Forms.GroupBox gb_link;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_btver;
        private System.Windows.Forms.Button bt_si_rd;
        private System.Windows.Forms.Label lb_DE_IP_AD;
        /// <summary>
        /// The four boxes hold the four parts of the destination address, index 0 to 3.
        /// </summary>
        private System.Windows.Forms.TextBox tb_des_ip_0;
        private System.Windows.Forms.TextBox tb_des_ip_1;
        private System.Windows.Forms.TextBox tb_des_ip_2;
        private System.Windows.Forms.TextBox tb_des_ip_3;
        public System.Windows.Forms.ComboBox DestinationIpComboBox;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Five name boxes, one per group index 0 to 4; they are public so code outside the form
        /// can read them.
        /// </summary>
        public System.Windows.Forms.TextBox tb_U_NAME_1;
        public System.Windows.Forms.TextBox tb_U_NAME_0;
        public System.Windows.Forms.TextBox tb_U_NAME_2;
        public System.Windows.Forms.TextBox tb_U_NAME_4;
        public System.Windows.Forms.TextBox tb_U_NAME_3;
        private System.Windows.Forms.Button bt_SI_F2;
        /// <summary>
        /// The tb_n_IP_m fields form a five-by-four grid: n picks the unit and m picks the address
        /// part.
        /// </summary>
        public System.Windows.Forms.TextBox tb_1_IP_0;
        public System.Windows.Forms.TextBox tb_1_IP_1;
        public System.Windows.Forms.TextBox tb_1_IP_2;
        public System.Windows.Forms.TextBox tb_1_IP_3;
        public System.Windows.Forms.TextBox tb_0_IP_0;
        public System.Windows.Forms.TextBox tb_0_IP_1;
        public System.Windows.Forms.TextBox tb_0_IP_2;
        public System.Windows.Forms.TextBox tb_0_IP_3;
        public System.Windows.Forms.TextBox tb_4_IP_0;
        public System.Windows.Forms.TextBox tb_4_IP_1;
        public System.Windows.Forms.TextBox tb_4_IP_2;
        public System.Windows.Forms.TextBox tb_4_IP_3;
        public System.Windows.Forms.TextBox tb_3_IP_0;
        public System.Windows.Forms.TextBox tb_3_IP_1;
        public System.Windows.Forms.TextBox tb_3_IP_2;
        public System.Windows.Forms.TextBox tb_3_IP_3;
        public System.Windows.Forms.TextBox tb_2_IP_0;
        public System.Windows.Forms.TextBox tb_2_IP_1;
        public System.Windows.Forms.TextBox tb_2_IP_2;
        public System.Windows.Forms.TextBox tb_2_IP_3;
        private System.Windows.Forms.Button bt_RF_F3;
        private System.Windows.Forms.Button bt_0_SET;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button bt_A0_R0_READ;
        private System.Windows.Forms.ComboBox cb_A4_TYPE;
        private System.Windows.Forms.ComboBox cb_A3_TYPE;
        private System.Windows.Forms.ComboBox cb_A2_TYPE;
        private System.Windows.Forms.Button bt_A0_R0_SAVE;
        private System.Windows.Forms.ComboBox cb_A1_TYPE;
        private System.Windows.Forms.ComboBox cb_A0_TYPE;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button bt_conf_save;
        private System.Windows.Forms.Button bt_conf_read;
        private System.Windows.Forms.TextBox tb_udp_port;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tb_tcp_port;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button bt_IO_F4;
        public System.Windows.Forms.ComboBox cb_gr_str;
        public System.Windows.Forms.ComboBox cb_IO_4;
        public System.Windows.Forms.ComboBox cb_IO_3;
        public System.Windows.Forms.ComboBox cb_IO_2;
        public System.Windows.Forms.ComboBox cb_IO_1;
        public System.Windows.Forms.ComboBox cb_IO_0;
        /// <summary>
        /// The NET, LK and RF check box fields are public, one per group index 0 to 4.
        /// </summary>
        public System.Windows.Forms.CheckBox chb_NET_4;
        public System.Windows.Forms.CheckBox chb_NET_3;
        public System.Windows.Forms.CheckBox chb_NET_2;
        public System.Windows.Forms.CheckBox chb_NET_1;
        public System.Windows.Forms.CheckBox chb_NET_0;
        public System.Windows.Forms.CheckBox chb_LK_4;
        public System.Windows.Forms.CheckBox chb_LK_3;
        public System.Windows.Forms.CheckBox chb_LK_2;
        public System.Windows.Forms.CheckBox chb_LK_1;
        public System.Windows.Forms.CheckBox chb_LK_0;
        public System.Windows.Forms.CheckBox chb_RF_2;
        public System.Windows.Forms.CheckBox chb_RF_1;
        public System.Windows.Forms.CheckBox chb_RF_0;
        public System.Windows.Forms.CheckBox chb_RF_4;
        public System.Windows.Forms.CheckBox chb_RF_3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem マニュアルMToolStripMenuItem;
        private System.Windows.Forms.Button bt_0_READ;
        private System.Windows.Forms.Button bt_LINK_INFO;
        /// <summary>
        /// Unlike chb_LK_0 to chb_LK_4, these five link-info check boxes are private, so only code
        /// inside this class can reach them.
        /// </summary>
        private System.Windows.Forms.CheckBox chb_LK_INFO_4;
        private System.Windows.Forms.CheckBox chb_LK_INFO_3;
        private System.Windows.Forms.CheckBox chb_LK_INFO_2;
        private System.Windows.Forms.CheckBox chb_LK_INFO_1;
        private System.Windows.Forms.CheckBox chb_LK_INFO_0;
        private System.Windows.Forms.Label label11;

    }
}
