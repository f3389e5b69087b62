/*
 * Holds the form's parameter tables and defaults, and prepares the form on load. The constructor
 * groups designer controls into per-unit arrays. Form1_Load then lists serial ports found through
 * WMI and copies the default network tables into per-unit arrays. It also copies the rf_para and
 * g_str_rf_d_para defaults into per-unit, per-radio arrays through the index fields, and fills the
 * I/O, destination and baud-rate combo boxes. Io_conf_rd_chk replaces unknown I/O settings with
 * "OFF", and the read button sets the shared unit, type and radio fields before calling
 * Rf_para_Read.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO.Ports;


namespace CONF_IP
{
    public partial class Form1 : Form
    {

        UdpClient udpClient;
        IPEndPoint remoteEP;
        TcpListener tcpListener = null;
        TcpClient tcpClient = null;

        int tcp_cnct_status = 0;
        bool tcp_connected = false;

        int str_cnct_pra = 0;
        int str_cnct_pra_n = 0;
        int io_cnct_pra = 0;
        int io_cnct_pra_n = 0;


        /// <summary>
        /// Static, so the count is shared by every Form1 instance rather than kept per window.
        /// </summary>
        static int query_no = 0;

        int io_chg_ok = 0;


        int txrx_cnt;

        string[] txcv_str;

        /// <summary>
        /// Four lines joined with CRLF; the last is the "&gt;ID?" prompt, which has no trailing
        /// line break.
        /// </summary>
        string start_comment =
            "*** RFIP A 08.92 ***\r\n" +
            "*** FPGA A 07.28 ***\r\n" +
            "*** BTIP A 08.70 ***\r\n" +
            ">ID?";

        string[] rf_set_cmd = new string[24];


        /// <summary>
        /// Unit numbers offered by DestinationIpComboBox; Form1_Load adds the first pb_num of them,
        /// so a pb_num above 5 would index past the end of this array.
        /// </summary>
        string[] set_ad_no_list = new string[] { "0", "1", "2", "3", "4" };
        /// <summary>
        /// Index 0 is "OFF" and index k (1 to 5) names unit k-1. Form1_Load relies on this offset
        /// to leave each unit's own name out of its I/O combo box, and Io_conf_rd_chk accepts
        /// exactly these six strings.
        /// </summary>
        public string[] set_gr_io_list = new string[] { "OFF", "ユニット　00", "ユニット　01", "ユニット　02", "ユニット　03", "ユニット　04" };
        string[] set_cb_ch_class = new string[] { "単信Ｌ", "単信Ｂ", "中継ＬＡ", "中継ＬＢ", "中継ＢＡ", "中継ＢＢ" };

        /// <summary>
        /// One row per unit holding four address octets, each stored as a string.
        /// </summary>
        string[,] destIpTexts = new string[,] {
            { "192", "168", "0", "1" },
            { "192", "168", "0", "1" },
            { "192", "168", "0", "1" },
            { "192", "168", "0", "1" },
            { "192", "168", "0", "1" },
        };

        /// <summary>
        /// Reset to "OFF" for each unit in Form1_Load.
        /// </summary>
        string[] dummy_cb_r0 = new string[] { "OFF", "OFF", "OFF", "OFF", "OFF" };
        string[] u_name_list = new string[] { "ユニット　00", "ユニット　01", "ユニット　02", "ユニット　03", "ユニット　04" };

        /// <summary>
        /// Set-command prefixes with their default values. An entry's position is the index used by
        /// the AD_ fields and by Form1_Load, so inserting or reordering entries shifts every
        /// lookup. Entry 0 (CH_TYPE=) is read directly as rf_para[0] and has no fourth argument.
        /// </summary>
        RF_PARA[] rf_para = new RF_PARA[] {
            new RF_PARA("CH_TYPE=", null, "単信Ｌ", null),
            new RF_PARA("CH=", null, "02", "CH"),
            new RF_PARA("TONE=", null, "01", "TONE"),
            new RF_PARA("VOL=", null, "15", "VOL"),
            new RF_PARA("SQL=", null, "03", "SQL"),
            new RF_PARA("COMP=", null, "OFF", "COMP"),
            new RF_PARA("SCR=", null, "OFF", "SCR"),
            new RF_PARA("POWER=", null, "H", "POWER"),
            new RF_PARA("R_GR_CHG=", null, "OFF", "GROUP"),
            new RF_PARA("R_TN_EXT=", null, "OFF", "TONEM"),
            new RF_PARA("R_DCS_CHG=", null, "83波", "DCX"),
            new RF_PARA("R_DCS=", null, "01", "DCSN"),
            new RF_PARA("R_SCRF=", null, "3.4KHz", "SCRF"),
            new RF_PARA("R_MG=", null, "4", "MG"),
            new RF_PARA("R_AGC=", null, "OFF", "AGC"),
            new RF_PARA("R_AGCT=", null, "-6dB", "AGCT"),
            new RF_PARA("R_ALM=", null, "OFF", "ALM"),
            new RF_PARA("R_HUP=", null, "OFF", "HUP"),
            new RF_PARA("R_ATR=", null, "ON", "ATR"),
            new RF_PARA("R_SILENT=", null, "ON", "SILENT"),
            new RF_PARA("R_MGF=", null, "09", "MGF"),
            new RF_PARA("R_MNF=", null, "詳細", "MNF"),
        };

        /// <summary>
        /// Positions in rf_para; each value equals the index of the entry with the matching prefix,
        /// e.g. AD_VOL = 3 selects "VOL=" with default "15". These are plain ints, not constants,
        /// so they must be kept in step with the table by hand.
        /// </summary>
        int AD_CH = 1;
        int AD_TONE = 2;
        int AD_VOL = 3;
        int AD_SQL = 4;
        int AD_COMP = 5;
        int AD_SCR = 6;
        int AD_POWER = 7;
        int AD_R_GR_CHG = 8;
        int AD_R_TN_EXT = 9;
        int AD_R_DCS_CHG = 10;
        int AD_R_DCS = 11;
        int AD_R_SCRF = 12;
        int AD_R_MG = 13;
        int AD_R_AGC = 14;
        int AD_R_AGCT = 15;
        int AD_R_ALM = 16;
        int AD_R_HUP = 17;
        int AD_R_ATR = 18;
        int AD_R_SILENT = 19;
        int AD_R_MGF = 20;
        int AD_R_MNF = 21;


        /// <summary>
        /// Twenty-eight digital parameter entries whose last argument is the default value read
        /// through def_val, e.g. entry 19 "VL" gives DigitalVolumeValues the default "28";
        /// positions must match the address fields below.
        /// </summary>
        RF_D_READ_PARA[] g_str_rf_d_para = new RF_D_READ_PARA[] {
            new RF_D_READ_PARA("CH", "CH ", 2, null, "D_CH_D=", "01"),
            new RF_D_READ_PARA("UC", "UC ", 4, null, "D_UC_D=", "000"),
            new RF_D_READ_PARA("SC", "SC ", 4, null, "D_SC_D=", "00000"),
            new RF_D_READ_PARA("TC", "TCLASS ", 2, null, "D_TCLASS_D=", "00"),
            new RF_D_READ_PARA("SD", "SID ", 2, null, "D_SID_D=", "01"),
            new RF_D_READ_PARA("SG", "SGRP ", 2, null, "D_SGRP_D=", "01"),
            new RF_D_READ_PARA("DD", "DID ", 2, null, "D_DID_D=", "01"),
            new RF_D_READ_PARA("DG", "DGRP ", 2, null, "D_DGRP_D=", "01"),
            new RF_D_READ_PARA("CC", "CCLASS ", 2, null, "D_CCLASS_D=", "02"),
            new RF_D_READ_PARA("PC", "PCHG ", 2, null, "D_PCHG_D=", "00"),
            new RF_D_READ_PARA("GC", "GCHG ", 2, null, "D_GCHG_D=", "00"),
            new RF_D_READ_PARA("AC", "ACHG ", 2, null, "D_ACHG_D=", "00"),
            new RF_D_READ_PARA("PS", "PC ", 2, null, "D_PC_D=", "00"),
            new RF_D_READ_PARA("BP", "BEEP ", 2, null, "D_BEEP_D=", "00"),
            new RF_D_READ_PARA("BL", "BELL ", 2, null, "D_BELL_D=", "00"),
            new RF_D_READ_PARA("MC", "MC ", 2, null, "D_MC_D=", "H"),
            new RF_D_READ_PARA("EP", "ENDP ", 2, null, "D_ENDP_D=", "00"),
            new RF_D_READ_PARA("SQ", "SQL ", 2, null, "D_SQL_D=", "05"),
            new RF_D_READ_PARA("PW", "PW ", 2, null, "D_POWER_D=", "1W"),
            new RF_D_READ_PARA("VL", "VOL ", 2, null, "D_VOL_D=", "28"),
            new RF_D_READ_PARA("TA", "TTALM ", 2, null, "D_TTALM_D=", "00"),
            new RF_D_READ_PARA("PB", "PTTBEEP ", 2, null, "D_PTTBEEP_D=", "00"),
            new RF_D_READ_PARA("PT", "PTTH ", 2, null, "D_PTTH_D=", "00"),
            new RF_D_READ_PARA("ME", "MGENA ", 2, null, "D_MGENA_D=", "00"),
            new RF_D_READ_PARA("MV", "MGVALUE ", 2, null, "D_MGVALUE_D=", "00"),
            new RF_D_READ_PARA("TL", "TXLIM ", 4, null, "D_TXLIM_D=", "FFFF"),
            new RF_D_READ_PARA("TR", "TXREF ", 4, null, "D_TXREF_D=", "FFFF"),
            new RF_D_READ_PARA("UT", "UT ", 2, null, "D_UT_D=", "20"),
        };

        /// <summary>
        /// Indexes into g_str_rf_d_para. ChannelAddress has no initialiser, so it takes the int
        /// default 0, which is the "CH" entry. The others match by position, e.g. MicGainAddress =
        /// 15 is "MC" with default "H" and PowerAddress = 18 is "PW" with default "1W".
        /// </summary>
        int ChannelAddress;
        int UserCodeAddress = 1;
        int ScramblerCodeAddress = 2;
        int PR_AD_TC = 3;
        int PR_AD_SD = 4;
        int PR_AD_SG = 5;
        int PR_AD_DD = 6;
        int PR_AD_DG = 7;
        int PR_AD_CC = 8;
        int PR_AD_PC = 9;
        int PR_AD_GC = 10;
        int PR_AD_AC = 11;
        int PR_AD_PS = 12;
        int PR_AD_BP = 13;
        int PR_AD_BL = 14;
        int MicGainAddress = 15;
        int PR_AD_EP = 16;
        int SquelchAddress = 17;
        int PowerAddress = 18;
        int VolumeAddress = 19;
        int PR_AD_TA = 20;
        int PR_AD_PB = 21;
        int PR_AD_PT = 22;
        int PR_AD_ME = 23;
        int PR_AD_MV = 24;
        int PR_AD_TL = 25;
        int PR_AD_TR = 26;
        int PR_AD_UT = 27;

        /// <summary>
        /// Its dimensions are RF_D_PARA_NUM, CONF_NUM and RF_NUM in that order; every element
        /// starts as null.
        /// </summary>
        string[, ,] DigitalRfParameterValues = new string[RF_D_PARA_NUM, CONF_NUM, RF_NUM];




        public string[,] def_si_ip = new string[,] {
            { "192", "168", "0", "1" },
            { "192", "168", "0", "2" },
            { "192", "168", "0", "3" },
            { "192", "168", "0", "4" },
            { "192", "168", "0", "5" },
        };
        /// <summary>
        /// Default masks copied into siMaskTexts on load; all five rows are the same.
        /// </summary>
        public string[,] def_si_mk = new string[,] {
            { "255", "255", "255", "0" },
            { "255", "255", "255", "0" },
            { "255", "255", "255", "0" },
            { "255", "255", "255", "0" },
            { "255", "255", "255", "0" },
        };
        /// <summary>
        /// Copied into siGatewayTexts on load; all five rows are the same.
        /// </summary>
        public string[,] def_si_gw = new string[,] {
            { "192", "168", "0", "254" },
            { "192", "168", "0", "254" },
            { "192", "168", "0", "254" },
            { "192", "168", "0", "254" },
            { "192", "168", "0", "254" },
        };
        /// <summary>
        /// Copied into siPrimaryDnsTexts on load.
        /// </summary>
        public string[,] def_si_pd = new string[,] {
            { "192", "168", "1", "1" },
            { "192", "168", "1", "1" },
            { "192", "168", "1", "1" },
            { "192", "168", "1", "1" },
            { "192", "168", "1", "1" },
        };
        /// <summary>
        /// Copied into siSecondaryDnsTexts on load.
        /// </summary>
        public string[,] def_si_sd = new string[,] {
            { "192", "168", "1", "2" },
            { "192", "168", "1", "2" },
            { "192", "168", "1", "2" },
            { "192", "168", "1", "2" },
            { "192", "168", "1", "2" },
        };


        /// <summary>
        /// Builds arrays over designer controls so the rest of the form can reach a unit's widgets
        /// by index instead of by name. This has to follow InitializeComponent, which creates the
        /// controls, or the arrays would hold nulls.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // The four octet boxes of the destination address, in octet order.
            DestIpTextBoxes = new TextBox[] {
	            tb_des_ip_0,
	            tb_des_ip_1,
	            tb_des_ip_2,
	            tb_des_ip_3,
            };
            // Indexed as [unit, octet].
            tb_si_ip_view =new TextBox[,]{
	            { tb_0_IP_0,tb_0_IP_1,tb_0_IP_2,tb_0_IP_3, },
	            { tb_1_IP_0,tb_1_IP_1,tb_1_IP_2,tb_1_IP_3, },
	            { tb_2_IP_0,tb_2_IP_1,tb_2_IP_2,tb_2_IP_3, },
	            { tb_3_IP_0,tb_3_IP_1,tb_3_IP_2,tb_3_IP_3, },
	            { tb_4_IP_0,tb_4_IP_1,tb_4_IP_2,tb_4_IP_3, },
            };
            ioComboBoxes = new ComboBox[]{
	            cb_IO_0,
	            cb_IO_1,
	            cb_IO_2,
	            cb_IO_3,
	            cb_IO_4,
            };
            cb_type = new ComboBox[]{
	            cb_A0_TYPE,
	            cb_A1_TYPE,
	            cb_A2_TYPE,
	            cb_A3_TYPE,
	            cb_A4_TYPE,
            };
            tb_u_name = new TextBox[]{
	            tb_U_NAME_0,
	            tb_U_NAME_1,
	            tb_U_NAME_2,
	            tb_U_NAME_3,
	            tb_U_NAME_4,
            };
            lb_u_no = new Label[]{
	            lb_AD_0,
	            lb_AD_1,
	            lb_AD_2,
	            lb_AD_3,
                lb_AD_4,
            };
            chb_net = new CheckBox[]{
                chb_NET_0,
                chb_NET_1,
                chb_NET_2,
                chb_NET_3,
                chb_NET_4,
            };
            chb_link = new CheckBox[]{
                chb_LK_0,
                chb_LK_1,
                chb_LK_2,
                chb_LK_3,
                chb_LK_4,
            };
            chb_rf = new CheckBox[]{
                chb_RF_0,
                chb_RF_1,
                chb_RF_2,
                chb_RF_3,
                chb_RF_4,
            };
            chb_lk_info = new CheckBox[]{
                chb_LK_INFO_0,
                chb_LK_INFO_1,
                chb_LK_INFO_2,
                chb_LK_INFO_3,
                chb_LK_INFO_4
            };
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.Text = Application.ProductName;
            SortedList<int, String> com_list = new SortedList<int, string>();
            int com_no;
            // WMI query over Plug and Play devices; a device whose Name contains "(COM" is treated
            // as a serial port.
            ManagementClass pnp_entity = new ManagementClass("Win32_PnPEntity");
            foreach (ManagementObject item in pnp_entity.GetInstances())
            {
                String name = (String)item.GetPropertyValue("Name");
                if (name != null && name.IndexOf("(COM") >= 0)
                {
                    int p = name.IndexOf("(COM");
                    // Requiring p > 1 lets Substring(0, p - 1) drop the character just before
                    // "(COM". Example: "USB Serial Port (COM3)" gives num "3" and valstr "USB
                    // Serial Port".
                    if (p > 1)
                    {
                        String num = name.Substring(p);
                        num = num.Replace("(COM", "");
                        num = num.Replace(")", "");
                        // int.Parse throws FormatException if anything but digits remains between
                        // "(COM" and ")". SortedList.Add throws ArgumentException if two devices
                        // report the same port number, and neither exception is caught here.
                        com_no = int.Parse(num);
                        String valstr = name.Substring(0, p - 1);
                        com_list.Add(com_no, valstr);
                    }
                }
            }
            // SortedList enumerates by key, so ports appear in numeric order, e.g. COM3 before
            // COM10, each listed as "COM3=USB Serial Port".
            foreach (KeyValuePair<int, String> item in com_list)
            {
                String v = "COM" + item.Key.ToString() + "=" + item.Value;
                cb_comport.Items.Add(v);
            }
            comport_num = cb_comport.Items.Count;

            // Guard needed because setting SelectedIndex to 0 on an empty list throws
            // ArgumentOutOfRangeException.
            if (comport_num > 0)
            {
                cb_comport.SelectedIndex = 0;
            }

            // Placeholder stored as every radio's who and version value below.
            g_rf_def_tb_who = "未";
            g_rf_def_tb_ver = "未";

            int i, j;

            // Every unit starts from the default tables: four octets for each network setting,
            // then each radio's parameters from the def_val of their table entries.
            for (i = 0; i < CONF_NUM; i++)
            {
                for (j = 0; j < 4; j++)
                {
                    siIpTexts[i, j] = def_si_ip[i, j];
                    siMaskTexts[i, j] = def_si_mk[i, j];
                    siGatewayTexts[i, j] = def_si_gw[i, j];
                    siPrimaryDnsTexts[i, j] = def_si_pd[i, j];
                    siSecondaryDnsTexts[i, j] = def_si_sd[i, j];
                }
                // Each unit has RF_NUM radios, so this inner loop runs exactly once per unit.
                for (j = 0; j < RF_NUM; j++)
                {
                    ChannelClassValues[i, j] = rf_para[0].def_val;
                    ChannelValues[i, j] = rf_para[AD_CH].def_val;
                    ToneValues[i, j] = rf_para[AD_TONE].def_val;
                    VolumeValues[i, j] = rf_para[AD_VOL].def_val;
                    SquelchValues[i, j] = rf_para[AD_SQL].def_val;
                    CompandValues[i, j] = rf_para[AD_COMP].def_val;
                    ScramblerValues[i, j] = rf_para[AD_SCR].def_val;
                    PowerValues[i, j] = rf_para[AD_POWER].def_val;
                    RfGroupChangeValues[i, j] = rf_para[AD_R_GR_CHG].def_val;
                    RfToneExtValues[i, j] = rf_para[AD_R_TN_EXT].def_val;
                    RfDcsChangeValues[i, j] = rf_para[AD_R_DCS_CHG].def_val;
                    RfDcsValues[i, j] = rf_para[AD_R_DCS].def_val;
                    RfScrambleFrequencyValues[i, j] = rf_para[AD_R_SCRF].def_val;
                    RfMicGainValues[i, j] = rf_para[AD_R_MG].def_val;
                    RfAgcValues[i, j] = rf_para[AD_R_AGC].def_val;
                    RfAgcTimeValues[i, j] = rf_para[AD_R_AGCT].def_val;
                    RfAlarmValues[i, j] = rf_para[AD_R_ALM].def_val;
                    RfHangUpValues[i, j] = rf_para[AD_R_HUP].def_val;
                    RfAtrValues[i, j] = rf_para[AD_R_ATR].def_val;
                    RfSilentValues[i, j] = rf_para[AD_R_SILENT].def_val;
                    RfMicGainDetailValues[i, j] = rf_para[AD_R_MGF].def_val;
                    RfMicGainModeValues[i, j] = rf_para[AD_R_MNF].def_val;

                    // Of the digital table only channel, volume, squelch, mic gain, power, user
                    // code and scrambler code defaults are copied into per-radio arrays here.
                    DigitalChannelValues[i, j] = g_str_rf_d_para[ChannelAddress].def_val;
                    DigitalVolumeValues[i, j] = g_str_rf_d_para[VolumeAddress].def_val;
                    DigitalSquelchValues[i, j] = g_str_rf_d_para[SquelchAddress].def_val;
                    DigitalMicGainValues[i, j] = g_str_rf_d_para[MicGainAddress].def_val;
                    DigitalPowerValues[i, j] = g_str_rf_d_para[PowerAddress].def_val;

                    WhoValues[i, j] = g_rf_def_tb_who;
                    VersionValues[i, j] = g_rf_def_tb_ver;

                    UserCodeValues[i, j] = g_str_rf_d_para[UserCodeAddress].def_val;
                    ScramblerCodeValues[i, j] = g_str_rf_d_para[ScramblerCodeAddress].def_val;
                }
                // Selects the first type entry and sets the unit name to the matching entry of
                // u_name_list.
                cb_type[i].SelectedIndex = 0;
                tb_u_name[i].Text = u_name_list[i];
            }
            for (i = 0; i < CONF_NUM; i++)
            {
                // Nine slots per unit; di_ip_add holds four octets for each slot.
                conf_view[i].di_name = new string[9];
                conf_view[i].di_ip_add = new string[9, 4];
                conf_view[i].di_tp = new string[9];
                conf_view[i].di_up = new string[9];
                conf_view[i].di_rf_typ = new string[9];
            }
            for (i = 0; i < CONF_NUM; i++)
            {
                dummy_cb_r0[i] = "OFF";
            }
            for (i = 0; i < CONF_NUM; i++)
            {
                ioComboBoxes[i].Items.Clear();
                for (j = 0; j < set_gr_io_list.Length; j++)
                {
                    if (j == 0)
                    {
                        ioComboBoxes[i].Items.Add(set_gr_io_list[j]);
                    }
                    else
                    {
                        if ((i + 1) != j)
                        {
                            ioComboBoxes[i].Items.Add(set_gr_io_list[j]);
                        }
                    }
                }
                ioComboBoxes[i].SelectedIndex = 0;
            }

            for (i = 0; i < CONF_NUM; i++)
            {
                ioComboBoxes[i].SelectedIndex = 0;
            }
            // The first item of cb_gr_str must parse as an integer or Convert.ToInt32 throws
            // FormatException; a value over 5 would overrun set_ad_no_list in the loop below.
            cb_gr_str.SelectedIndex = 0;
            DestinationIpComboBox.Items.Clear();
            pb_num = Convert.ToInt32(cb_gr_str.Text);

            for (i = 0; i < pb_num; i++)
            {
                DestinationIpComboBox.Items.Add(set_ad_no_list[i]);
            }
            // The handler is detached while index 0 is set, so it does not fire during load, and
            // DestinationIpComboBox_SC_Process is then called directly once.
            DestinationIpComboBox.SelectedIndexChanged -= new System.EventHandler(this.DestinationIpComboBox_SelectedIndexChanged);
            DestinationIpComboBox.SelectedIndex = 0;
            DestinationIpComboBox.SelectedIndexChanged += new System.EventHandler(this.DestinationIpComboBox_SelectedIndexChanged);
            DestinationIpComboBox_SC_Process();

            baudRateComboBox.Items.Clear();
            BuadRateItem brItem = new BuadRateItem();
            brItem.NAME = "4800bps";
            brItem.BAUDRATE = 4800;
            baudRateComboBox.Items.Add(brItem);
            brItem = new BuadRateItem();
            brItem.NAME = "9600bps";
            brItem.BAUDRATE = 9600;
            baudRateComboBox.Items.Add(brItem);
            brItem = new BuadRateItem();
            brItem.NAME = "19200bps";
            brItem.BAUDRATE = 19200;
            baudRateComboBox.Items.Add(brItem);
            brItem = new BuadRateItem();
            brItem.NAME = "38400bps";
            brItem.BAUDRATE = 38400;
            baudRateComboBox.Items.Add(brItem);
            brItem = new BuadRateItem();
            brItem.NAME = "57600bps";
            brItem.BAUDRATE = 57600;
            baudRateComboBox.Items.Add(brItem);
            brItem = new BuadRateItem();
            brItem.NAME = "115200bps";
            brItem.BAUDRATE = 115200;
            baudRateComboBox.Items.Add(brItem);

            // Index 4 selects the 57600bps entry as the default.
            baudRateComboBox.SelectedIndex = 4;

            // Serial port controls are usable only when rb_sio is checked, and the destination
            // octet boxes only when rb_net is checked; the port number box is disabled either way.
            if (rb_sio.Checked)
            {
                cb_comport.Enabled = true;
                baudRateComboBox.Enabled = true;
            }
            else
            {
                cb_comport.Enabled = false;
                baudRateComboBox.Enabled = false;
            }
            for (i = 0; i < 4; i++)
            {
                if (rb_net.Checked)
                {
                    DestIpTextBoxes[i].Enabled = true;
                }
                else
                {
                    DestIpTextBoxes[i].Enabled = false;
                }
            }
            tb_des_port_no.Enabled = false;
            // The form starts idle, with the status text showing 切断.
            MODE = sts_mode.IDLE;
            cb_gr_str.Enabled = true;
            DestinationIpComboBox.Enabled = true;
            statusTextBox.Text = "切断";
        }
        /// <summary>
        /// Checks each unit's io_conf against the six strings of set_gr_io_list. Anything else,
        /// including null, which falls to the default case, is replaced with "OFF". A single
        /// message box is shown after the loop if at least one unit was reset, however many were.
        /// </summary>
        void Io_conf_rd_chk()
        {
            int i;
            int err = 0;
            for (i = 0; i < CONF_NUM; i++)
            {
                switch (conf_view[i].io_conf)
                {
                    case "OFF": break;
                    case "ユニット　00": break;
                    case "ユニット　01": break;
                    case "ユニット　02": break;
                    case "ユニット　03": break;
                    case "ユニット　04": break;
                    default: err = 1; conf_view[i].io_conf = "OFF"; break;
                }
            }
            if (err == 1) { MessageBox.Show("旧バージョン設定ファイルのため入出力端子設定はすべて\"OFF\"になります。"); }
        }
        /// <summary>
        /// The destination combo's text is the unit number. It is stored in conf_no and used to
        /// take that unit's type text from cb_type, with radio index 0, and these shared fields are
        /// all set before Rf_para_Read is called. int.Parse throws if the combo text is empty.
        /// </summary>
        private void bt_A0_R0_READ_Click(object sender, EventArgs e)
        {
            conf_no = int.Parse(DestinationIpComboBox.Text);
            RfType = cb_type[conf_no].Text;
            RfIndex = 0;
            statusTextBox.Text = "読込中";
            Rf_para_Read();
        }
    }
}
