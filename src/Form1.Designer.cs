using System;
using System.Threading;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Net.Sockets;
namespace CONF_IP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the form; unit rows #0–#4 sit 35 pixels apart vertically.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.ofd1 = new System.Windows.Forms.OpenFileDialog();
            this.sfd1 = new System.Windows.Forms.SaveFileDialog();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.bw_tx = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bt_si_rd = new System.Windows.Forms.Button();
            this.bt_si_set = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.tb_4_IP_0 = new System.Windows.Forms.TextBox();
            this.tb_4_IP_1 = new System.Windows.Forms.TextBox();
            this.tb_4_IP_2 = new System.Windows.Forms.TextBox();
            this.tb_4_IP_3 = new System.Windows.Forms.TextBox();
            this.tb_3_IP_0 = new System.Windows.Forms.TextBox();
            this.tb_3_IP_1 = new System.Windows.Forms.TextBox();
            this.tb_3_IP_2 = new System.Windows.Forms.TextBox();
            this.tb_3_IP_3 = new System.Windows.Forms.TextBox();
            this.tb_2_IP_0 = new System.Windows.Forms.TextBox();
            this.tb_2_IP_1 = new System.Windows.Forms.TextBox();
            this.tb_2_IP_2 = new System.Windows.Forms.TextBox();
            this.tb_2_IP_3 = new System.Windows.Forms.TextBox();
            this.tb_1_IP_0 = new System.Windows.Forms.TextBox();
            this.tb_1_IP_1 = new System.Windows.Forms.TextBox();
            this.tb_1_IP_2 = new System.Windows.Forms.TextBox();
            this.tb_1_IP_3 = new System.Windows.Forms.TextBox();
            this.tb_0_IP_0 = new System.Windows.Forms.TextBox();
            this.tb_0_IP_1 = new System.Windows.Forms.TextBox();
            this.tb_0_IP_2 = new System.Windows.Forms.TextBox();
            this.tb_0_IP_3 = new System.Windows.Forms.TextBox();
            this.lb_AD_4 = new System.Windows.Forms.Label();
            this.lb_AD_3 = new System.Windows.Forms.Label();
            this.lb_AD_2 = new System.Windows.Forms.Label();
            this.lb_AD_1 = new System.Windows.Forms.Label();
            this.lb_AD_0 = new System.Windows.Forms.Label();
            this.DestinationIpComboBox = new System.Windows.Forms.ComboBox();
            this.bt_conf_save = new System.Windows.Forms.Button();
            this.bt_conf_read = new System.Windows.Forms.Button();
            this.cb_comport = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_des_port_no = new System.Windows.Forms.TextBox();
            this.baudRateComboBox = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.bt_net_can = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.bt_net_con = new System.Windows.Forms.Button();
            this.tb_fpver = new System.Windows.Forms.TextBox();
            this.tb_swver = new System.Windows.Forms.TextBox();
            this.statusTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rb_sio = new System.Windows.Forms.RadioButton();
            this.rb_net = new System.Windows.Forms.RadioButton();
            this.gb_link = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_gr_str = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_btver = new System.Windows.Forms.TextBox();
            this.lb_DE_IP_AD = new System.Windows.Forms.Label();
            this.tb_des_ip_0 = new System.Windows.Forms.TextBox();
            this.tb_des_ip_1 = new System.Windows.Forms.TextBox();
            this.tb_des_ip_2 = new System.Windows.Forms.TextBox();
            this.tb_des_ip_3 = new System.Windows.Forms.TextBox();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_U_NAME_0 = new System.Windows.Forms.TextBox();
            this.tb_U_NAME_1 = new System.Windows.Forms.TextBox();
            this.tb_U_NAME_2 = new System.Windows.Forms.TextBox();
            this.tb_U_NAME_3 = new System.Windows.Forms.TextBox();
            this.tb_U_NAME_4 = new System.Windows.Forms.TextBox();
            this.bt_SI_F2 = new System.Windows.Forms.Button();
            this.bt_RF_F3 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.cb_A0_TYPE = new System.Windows.Forms.ComboBox();
            this.cb_A1_TYPE = new System.Windows.Forms.ComboBox();
            this.bt_A0_R0_SAVE = new System.Windows.Forms.Button();
            this.cb_A2_TYPE = new System.Windows.Forms.ComboBox();
            this.cb_A3_TYPE = new System.Windows.Forms.ComboBox();
            this.cb_A4_TYPE = new System.Windows.Forms.ComboBox();
            this.bt_A0_R0_READ = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.bt_0_SET = new System.Windows.Forms.Button();
            this.cb_IO_0 = new System.Windows.Forms.ComboBox();
            this.cb_IO_1 = new System.Windows.Forms.ComboBox();
            this.cb_IO_2 = new System.Windows.Forms.ComboBox();
            this.cb_IO_3 = new System.Windows.Forms.ComboBox();
            this.cb_IO_4 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tb_tcp_port = new System.Windows.Forms.TextBox();
            this.tb_udp_port = new System.Windows.Forms.TextBox();
            this.bt_IO_F4 = new System.Windows.Forms.Button();
            this.chb_NET_0 = new System.Windows.Forms.CheckBox();
            this.chb_NET_1 = new System.Windows.Forms.CheckBox();
            this.chb_NET_2 = new System.Windows.Forms.CheckBox();
            this.chb_NET_3 = new System.Windows.Forms.CheckBox();
            this.chb_NET_4 = new System.Windows.Forms.CheckBox();
            this.chb_LK_0 = new System.Windows.Forms.CheckBox();
            this.chb_LK_1 = new System.Windows.Forms.CheckBox();
            this.chb_LK_2 = new System.Windows.Forms.CheckBox();
            this.chb_LK_3 = new System.Windows.Forms.CheckBox();
            this.chb_LK_4 = new System.Windows.Forms.CheckBox();
            this.chb_RF_0 = new System.Windows.Forms.CheckBox();
            this.chb_RF_1 = new System.Windows.Forms.CheckBox();
            this.chb_RF_2 = new System.Windows.Forms.CheckBox();
            this.chb_RF_3 = new System.Windows.Forms.CheckBox();
            this.chb_RF_4 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bt_0_READ = new System.Windows.Forms.Button();
            this.bt_LINK_INFO = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.chb_LK_INFO_0 = new System.Windows.Forms.CheckBox();
            this.chb_LK_INFO_1 = new System.Windows.Forms.CheckBox();
            this.chb_LK_INFO_2 = new System.Windows.Forms.CheckBox();
            this.chb_LK_INFO_3 = new System.Windows.Forms.CheckBox();
            this.chb_LK_INFO_4 = new System.Windows.Forms.CheckBox();
            this.マニュアルMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gb_link.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofd1
            // 
            this.ofd1.FileName = "openFileDialog1";
            // 
            // serialPort
            // 
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // bw_tx
            // 
            this.bw_tx.WorkerReportsProgress = true;
            this.bw_tx.WorkerSupportsCancellation = true;
            this.bw_tx.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_tx_DoWork);
            this.bw_tx.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_tx_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bt_si_rd
            // 
            this.bt_si_rd.Location = new System.Drawing.Point(274, 197);
            this.bt_si_rd.Name = "bt_si_rd";
            this.bt_si_rd.Size = new System.Drawing.Size(85, 23);
            this.bt_si_rd.TabIndex = 176;
            this.bt_si_rd.Text = "読込";
            this.bt_si_rd.UseVisualStyleBackColor = true;
            this.bt_si_rd.Click += new System.EventHandler(this.bt_si_rd_Click);
            // 
            // bt_si_set
            // 
            this.bt_si_set.Location = new System.Drawing.Point(182, 197);
            this.bt_si_set.Name = "bt_si_set";
            this.bt_si_set.Size = new System.Drawing.Size(85, 23);
            this.bt_si_set.TabIndex = 171;
            this.bt_si_set.Text = "設定";
            this.bt_si_set.UseVisualStyleBackColor = true;
            this.bt_si_set.Click += new System.EventHandler(this.bt_si_set_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(259, 233);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(55, 12);
            this.label42.TabIndex = 168;
            this.label42.Text = "IP アドレス";
            // 
            // tb_4_IP_0
            // 
            this.tb_4_IP_0.Location = new System.Drawing.Point(209, 401);
            this.tb_4_IP_0.Name = "tb_4_IP_0";
            this.tb_4_IP_0.Size = new System.Drawing.Size(33, 19);
            this.tb_4_IP_0.TabIndex = 80;
            this.tb_4_IP_0.Text = "192";
            // 
            // tb_4_IP_1
            // 
            this.tb_4_IP_1.Location = new System.Drawing.Point(248, 401);
            this.tb_4_IP_1.Name = "tb_4_IP_1";
            this.tb_4_IP_1.Size = new System.Drawing.Size(33, 19);
            this.tb_4_IP_1.TabIndex = 81;
            this.tb_4_IP_1.Text = "168";
            // 
            // tb_4_IP_2
            // 
            this.tb_4_IP_2.Location = new System.Drawing.Point(287, 401);
            this.tb_4_IP_2.Name = "tb_4_IP_2";
            this.tb_4_IP_2.Size = new System.Drawing.Size(33, 19);
            this.tb_4_IP_2.TabIndex = 82;
            this.tb_4_IP_2.Text = "0";
            // 
            // tb_4_IP_3
            // 
            this.tb_4_IP_3.Location = new System.Drawing.Point(326, 401);
            this.tb_4_IP_3.Name = "tb_4_IP_3";
            this.tb_4_IP_3.Size = new System.Drawing.Size(33, 19);
            this.tb_4_IP_3.TabIndex = 83;
            this.tb_4_IP_3.Text = "5";
            // 
            // tb_3_IP_0
            // 
            this.tb_3_IP_0.Location = new System.Drawing.Point(209, 366);
            this.tb_3_IP_0.Name = "tb_3_IP_0";
            this.tb_3_IP_0.Size = new System.Drawing.Size(33, 19);
            this.tb_3_IP_0.TabIndex = 60;
            this.tb_3_IP_0.Text = "192";
            // 
            // tb_3_IP_1
            // 
            this.tb_3_IP_1.Location = new System.Drawing.Point(248, 366);
            this.tb_3_IP_1.Name = "tb_3_IP_1";
            this.tb_3_IP_1.Size = new System.Drawing.Size(33, 19);
            this.tb_3_IP_1.TabIndex = 61;
            this.tb_3_IP_1.Text = "168";
            // 
            // tb_3_IP_2
            // 
            this.tb_3_IP_2.Location = new System.Drawing.Point(287, 366);
            this.tb_3_IP_2.Name = "tb_3_IP_2";
            this.tb_3_IP_2.Size = new System.Drawing.Size(33, 19);
            this.tb_3_IP_2.TabIndex = 62;
            this.tb_3_IP_2.Text = "0";
            // 
            // tb_3_IP_3
            // 
            this.tb_3_IP_3.Location = new System.Drawing.Point(326, 366);
            this.tb_3_IP_3.Name = "tb_3_IP_3";
            this.tb_3_IP_3.Size = new System.Drawing.Size(33, 19);
            this.tb_3_IP_3.TabIndex = 63;
            this.tb_3_IP_3.Text = "4";
            // 
            // tb_2_IP_0
            // 
            this.tb_2_IP_0.Location = new System.Drawing.Point(209, 331);
            this.tb_2_IP_0.Name = "tb_2_IP_0";
            this.tb_2_IP_0.Size = new System.Drawing.Size(33, 19);
            this.tb_2_IP_0.TabIndex = 40;
            this.tb_2_IP_0.Text = "192";
            // 
            // tb_2_IP_1
            // 
            this.tb_2_IP_1.Location = new System.Drawing.Point(248, 331);
            this.tb_2_IP_1.Name = "tb_2_IP_1";
            this.tb_2_IP_1.Size = new System.Drawing.Size(33, 19);
            this.tb_2_IP_1.TabIndex = 41;
            this.tb_2_IP_1.Text = "168";
            // 
            // tb_2_IP_2
            // 
            this.tb_2_IP_2.Location = new System.Drawing.Point(287, 331);
            this.tb_2_IP_2.Name = "tb_2_IP_2";
            this.tb_2_IP_2.Size = new System.Drawing.Size(33, 19);
            this.tb_2_IP_2.TabIndex = 42;
            this.tb_2_IP_2.Text = "0";
            // 
            // tb_2_IP_3
            // 
            this.tb_2_IP_3.Location = new System.Drawing.Point(326, 331);
            this.tb_2_IP_3.Name = "tb_2_IP_3";
            this.tb_2_IP_3.Size = new System.Drawing.Size(33, 19);
            this.tb_2_IP_3.TabIndex = 43;
            this.tb_2_IP_3.Text = "3";
            // 
            // tb_1_IP_0
            // 
            this.tb_1_IP_0.Location = new System.Drawing.Point(209, 296);
            this.tb_1_IP_0.Name = "tb_1_IP_0";
            this.tb_1_IP_0.Size = new System.Drawing.Size(33, 19);
            this.tb_1_IP_0.TabIndex = 20;
            this.tb_1_IP_0.Text = "192";
            // 
            // tb_1_IP_1
            // 
            this.tb_1_IP_1.Location = new System.Drawing.Point(248, 296);
            this.tb_1_IP_1.Name = "tb_1_IP_1";
            this.tb_1_IP_1.Size = new System.Drawing.Size(33, 19);
            this.tb_1_IP_1.TabIndex = 21;
            this.tb_1_IP_1.Text = "168";
            // 
            // tb_1_IP_2
            // 
            this.tb_1_IP_2.Location = new System.Drawing.Point(287, 296);
            this.tb_1_IP_2.Name = "tb_1_IP_2";
            this.tb_1_IP_2.Size = new System.Drawing.Size(33, 19);
            this.tb_1_IP_2.TabIndex = 22;
            this.tb_1_IP_2.Text = "0";
            // 
            // tb_1_IP_3
            // 
            this.tb_1_IP_3.Location = new System.Drawing.Point(326, 296);
            this.tb_1_IP_3.Name = "tb_1_IP_3";
            this.tb_1_IP_3.Size = new System.Drawing.Size(33, 19);
            this.tb_1_IP_3.TabIndex = 23;
            this.tb_1_IP_3.Text = "2";
            // 
            // tb_0_IP_0
            // 
            this.tb_0_IP_0.Location = new System.Drawing.Point(209, 261);
            this.tb_0_IP_0.Name = "tb_0_IP_0";
            this.tb_0_IP_0.Size = new System.Drawing.Size(33, 19);
            this.tb_0_IP_0.TabIndex = 0;
            this.tb_0_IP_0.Text = "192";
            // 
            // tb_0_IP_1
            // 
            this.tb_0_IP_1.Location = new System.Drawing.Point(248, 261);
            this.tb_0_IP_1.Name = "tb_0_IP_1";
            this.tb_0_IP_1.Size = new System.Drawing.Size(33, 19);
            this.tb_0_IP_1.TabIndex = 1;
            this.tb_0_IP_1.Text = "168";
            // 
            // tb_0_IP_2
            // 
            this.tb_0_IP_2.Location = new System.Drawing.Point(287, 261);
            this.tb_0_IP_2.Name = "tb_0_IP_2";
            this.tb_0_IP_2.Size = new System.Drawing.Size(33, 19);
            this.tb_0_IP_2.TabIndex = 2;
            this.tb_0_IP_2.Text = "0";
            // 
            // tb_0_IP_3
            // 
            this.tb_0_IP_3.Location = new System.Drawing.Point(326, 261);
            this.tb_0_IP_3.Name = "tb_0_IP_3";
            this.tb_0_IP_3.Size = new System.Drawing.Size(33, 19);
            this.tb_0_IP_3.TabIndex = 3;
            this.tb_0_IP_3.Text = "1";
            // 
            // lb_AD_4
            // 
            this.lb_AD_4.AutoSize = true;
            this.lb_AD_4.Location = new System.Drawing.Point(RF_D_PARA_NUM, 404);
            this.lb_AD_4.Name = "lb_AD_4";
            this.lb_AD_4.Size = new System.Drawing.Size(17, 12);
            this.lb_AD_4.TabIndex = 94;
            this.lb_AD_4.Text = "#4";
            // 
            // lb_AD_3
            // 
            this.lb_AD_3.AutoSize = true;
            this.lb_AD_3.Location = new System.Drawing.Point(RF_D_PARA_NUM, 369);
            this.lb_AD_3.Name = "lb_AD_3";
            this.lb_AD_3.Size = new System.Drawing.Size(17, 12);
            this.lb_AD_3.TabIndex = 93;
            this.lb_AD_3.Text = "#3";
            // 
            // lb_AD_2
            // 
            this.lb_AD_2.AutoSize = true;
            this.lb_AD_2.Location = new System.Drawing.Point(RF_D_PARA_NUM, 334);
            this.lb_AD_2.Name = "lb_AD_2";
            this.lb_AD_2.Size = new System.Drawing.Size(17, 12);
            this.lb_AD_2.TabIndex = 92;
            this.lb_AD_2.Text = "#2";
            // 
            // lb_AD_1
            // 
            this.lb_AD_1.AutoSize = true;
            this.lb_AD_1.Location = new System.Drawing.Point(RF_D_PARA_NUM, 299);
            this.lb_AD_1.Name = "lb_AD_1";
            this.lb_AD_1.Size = new System.Drawing.Size(17, 12);
            this.lb_AD_1.TabIndex = 91;
            this.lb_AD_1.Text = "#1";
            // 
            // lb_AD_0
            // 
            this.lb_AD_0.AutoSize = true;
            this.lb_AD_0.BackColor = System.Drawing.Color.Transparent;
            this.lb_AD_0.Location = new System.Drawing.Point(RF_D_PARA_NUM, 264);
            this.lb_AD_0.Name = "lb_AD_0";
            this.lb_AD_0.Size = new System.Drawing.Size(17, 12);
            this.lb_AD_0.TabIndex = 90;
            this.lb_AD_0.Text = "#0";
            // 
            // DestinationIpComboBox
            // 
            this.DestinationIpComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.DestinationIpComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DestinationIpComboBox.FormattingEnabled = true;
            this.DestinationIpComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.DestinationIpComboBox.Location = new System.Drawing.Point(108, 199);
            this.DestinationIpComboBox.MaxDropDownItems = 1;
            this.DestinationIpComboBox.Name = "DestinationIpComboBox";
            this.DestinationIpComboBox.Size = new System.Drawing.Size(55, 20);
            this.DestinationIpComboBox.TabIndex = 59;
            this.DestinationIpComboBox.SelectedIndexChanged += new System.EventHandler(this.DestinationIpComboBox_SelectedIndexChanged);
            // 
            // bt_conf_save
            // 
            this.bt_conf_save.Location = new System.Drawing.Point(30, 76);
            this.bt_conf_save.Name = "bt_conf_save";
            this.bt_conf_save.Size = new System.Drawing.Size(75, 23);
            this.bt_conf_save.TabIndex = 0;
            this.bt_conf_save.TabStop = false;
            this.bt_conf_save.Text = "設定保存";
            this.bt_conf_save.UseVisualStyleBackColor = true;
            this.bt_conf_save.Click += new System.EventHandler(this.bt_conf_save_Click);
            // 
            // bt_conf_read
            // 
            this.bt_conf_read.Location = new System.Drawing.Point(30, 109);
            this.bt_conf_read.Name = "bt_conf_read";
            this.bt_conf_read.Size = new System.Drawing.Size(75, 23);
            this.bt_conf_read.TabIndex = 45;
            this.bt_conf_read.TabStop = false;
            this.bt_conf_read.Text = "設定読込";
            this.bt_conf_read.UseVisualStyleBackColor = true;
            this.bt_conf_read.Click += new System.EventHandler(this.bt_conf_read_Click);
            // 
            // cb_comport
            // 
            this.cb_comport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_comport.DropDownWidth = 300;
            this.cb_comport.FormattingEnabled = true;
            this.cb_comport.Location = new System.Drawing.Point(311, 111);
            this.cb_comport.Name = "cb_comport";
            this.cb_comport.Size = new System.Drawing.Size(85, 20);
            this.cb_comport.TabIndex = 4;
            this.cb_comport.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(246, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "ポート";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(416, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "ボーレート";
            // 
            // tb_des_port_no
            // 
            this.tb_des_port_no.Location = new System.Drawing.Point(525, 78);
            this.tb_des_port_no.Name = "tb_des_port_no";
            this.tb_des_port_no.Size = new System.Drawing.Size(38, 19);
            this.tb_des_port_no.TabIndex = 57;
            this.tb_des_port_no.TabStop = false;
            this.tb_des_port_no.Text = "57000";
            this.tb_des_port_no.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_des_port_no.Visible = false;
            // 
            // baudRateComboBox
            // 
            this.baudRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baudRateComboBox.FormattingEnabled = true;
            this.baudRateComboBox.Location = new System.Drawing.Point(487, 111);
            this.baudRateComboBox.Name = "baudRateComboBox";
            this.baudRateComboBox.Size = new System.Drawing.Size(76, 20);
            this.baudRateComboBox.TabIndex = 5;
            this.baudRateComboBox.TabStop = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(452, 81);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(57, 12);
            this.label40.TabIndex = 56;
            this.label40.Text = "ポート番号";
            this.label40.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(13, 202);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(87, 12);
            this.label39.TabIndex = 55;
            this.label39.Text = "設定ユニット番号";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 12);
            this.label9.TabIndex = 25;
            this.label9.Text = "S/W Ver";
            // 
            // bt_net_can
            // 
            this.bt_net_can.Enabled = false;
            this.bt_net_can.Location = new System.Drawing.Point(585, 109);
            this.bt_net_can.Name = "bt_net_can";
            this.bt_net_can.Size = new System.Drawing.Size(57, 23);
            this.bt_net_can.TabIndex = 54;
            this.bt_net_can.TabStop = false;
            this.bt_net_can.Text = "切断";
            this.bt_net_can.UseVisualStyleBackColor = true;
            this.bt_net_can.Click += new System.EventHandler(this.bt_net_can_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(168, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 12);
            this.label10.TabIndex = 26;
            this.label10.Text = "FPGA Ver";
            // 
            // bt_net_con
            // 
            this.bt_net_con.Location = new System.Drawing.Point(585, 76);
            this.bt_net_con.Name = "bt_net_con";
            this.bt_net_con.Size = new System.Drawing.Size(57, 23);
            this.bt_net_con.TabIndex = 53;
            this.bt_net_con.TabStop = false;
            this.bt_net_con.Text = "接続";
            this.bt_net_con.UseVisualStyleBackColor = true;
            this.bt_net_con.Click += new System.EventHandler(this.bt_net_con_Click);
            // 
            // tb_fpver
            // 
            this.tb_fpver.Enabled = false;
            this.tb_fpver.Location = new System.Drawing.Point(231, 37);
            this.tb_fpver.Name = "tb_fpver";
            this.tb_fpver.Size = new System.Drawing.Size(92, 19);
            this.tb_fpver.TabIndex = 27;
            this.tb_fpver.TabStop = false;
            this.tb_fpver.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_swver
            // 
            this.tb_swver.Enabled = false;
            this.tb_swver.Location = new System.Drawing.Point(60, 37);
            this.tb_swver.Name = "tb_swver";
            this.tb_swver.Size = new System.Drawing.Size(97, 19);
            this.tb_swver.TabIndex = RF_D_PARA_NUM;
            this.tb_swver.TabStop = false;
            this.tb_swver.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // statusTextBox
            // 
            this.statusTextBox.Enabled = false;
            this.statusTextBox.Location = new System.Drawing.Point(556, 37);
            this.statusTextBox.Name = "statusTextBox";
            this.statusTextBox.Size = new System.Drawing.Size(90, 19);
            this.statusTextBox.TabIndex = 17;
            this.statusTextBox.TabStop = false;
            this.statusTextBox.Text = "ログオフ";
            this.statusTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(496, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "ステータス";
            // 
            // rb_sio
            // 
            this.rb_sio.AutoSize = true;
            this.rb_sio.Location = new System.Drawing.Point(19, 50);
            this.rb_sio.Name = "rb_sio";
            this.rb_sio.Size = new System.Drawing.Size(59, 16);
            this.rb_sio.TabIndex = 60;
            this.rb_sio.Text = "シリアル";
            this.rb_sio.UseVisualStyleBackColor = true;
            this.rb_sio.Click += new System.EventHandler(this.rb_sio_Click);
            // 
            // rb_net
            // 
            this.rb_net.AutoSize = true;
            this.rb_net.Checked = true;
            this.rb_net.Location = new System.Drawing.Point(19, 17);
            this.rb_net.Name = "rb_net";
            this.rb_net.Size = new System.Drawing.Size(48, 16);
            this.rb_net.TabIndex = 61;
            this.rb_net.TabStop = true;
            this.rb_net.Text = "ネット";
            this.rb_net.UseVisualStyleBackColor = true;
            this.rb_net.Click += new System.EventHandler(this.rb_net_Click);
            // 
            // gb_link
            // 
            this.gb_link.Controls.Add(this.rb_net);
            this.gb_link.Controls.Add(this.rb_sio);
            this.gb_link.Location = new System.Drawing.Point(142, 62);
            this.gb_link.Name = "gb_link";
            this.gb_link.Size = new System.Drawing.Size(93, 83);
            this.gb_link.TabIndex = 172;
            this.gb_link.TabStop = false;
            this.gb_link.Text = "接続";
            this.gb_link.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 173);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 12);
            this.label6.TabIndex = 176;
            this.label6.Text = "グループ構成台数";
            // 
            // cb_gr_str
            // 
            this.cb_gr_str.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_gr_str.FormattingEnabled = true;
            this.cb_gr_str.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5"});
            this.cb_gr_str.Location = new System.Drawing.Point(108, 170);
            this.cb_gr_str.Name = "cb_gr_str";
            this.cb_gr_str.Size = new System.Drawing.Size(55, 20);
            this.cb_gr_str.TabIndex = 177;
            this.cb_gr_str.SelectedIndexChanged += new System.EventHandler(this.cb_gr_str_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(331, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 12);
            this.label8.TabIndex = 178;
            this.label8.Text = "BOOT Ver";
            // 
            // tb_btver
            // 
            this.tb_btver.Enabled = false;
            this.tb_btver.Location = new System.Drawing.Point(395, 37);
            this.tb_btver.Name = "tb_btver";
            this.tb_btver.Size = new System.Drawing.Size(92, 19);
            this.tb_btver.TabIndex = 179;
            this.tb_btver.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_DE_IP_AD
            // 
            this.lb_DE_IP_AD.AutoSize = true;
            this.lb_DE_IP_AD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_DE_IP_AD.Location = new System.Drawing.Point(246, 81);
            this.lb_DE_IP_AD.Name = "lb_DE_IP_AD";
            this.lb_DE_IP_AD.Size = new System.Drawing.Size(51, 12);
            this.lb_DE_IP_AD.TabIndex = 180;
            this.lb_DE_IP_AD.Text = "IPアドレス";
            this.lb_DE_IP_AD.DoubleClick += new System.EventHandler(this.lb_DE_IP_AD_DoubleClick);
            // 
            // tb_des_ip_0
            // 
            this.tb_des_ip_0.Location = new System.Drawing.Point(311, 78);
            this.tb_des_ip_0.Name = "tb_des_ip_0";
            this.tb_des_ip_0.Size = new System.Drawing.Size(RF_D_PARA_NUM, 19);
            this.tb_des_ip_0.TabIndex = 0;
            this.tb_des_ip_0.Text = "192";
            // 
            // tb_des_ip_1
            // 
            this.tb_des_ip_1.Location = new System.Drawing.Point(345, 78);
            this.tb_des_ip_1.Name = "tb_des_ip_1";
            this.tb_des_ip_1.Size = new System.Drawing.Size(RF_D_PARA_NUM, 19);
            this.tb_des_ip_1.TabIndex = 1;
            this.tb_des_ip_1.Text = "168";
            // 
            // tb_des_ip_2
            // 
            this.tb_des_ip_2.Location = new System.Drawing.Point(378, 78);
            this.tb_des_ip_2.Name = "tb_des_ip_2";
            this.tb_des_ip_2.Size = new System.Drawing.Size(RF_D_PARA_NUM, 19);
            this.tb_des_ip_2.TabIndex = 2;
            this.tb_des_ip_2.Text = "0";
            // 
            // tb_des_ip_3
            // 
            this.tb_des_ip_3.Location = new System.Drawing.Point(412, 78);
            this.tb_des_ip_3.Name = "tb_des_ip_3";
            this.tb_des_ip_3.Size = new System.Drawing.Size(RF_D_PARA_NUM, 19);
            this.tb_des_ip_3.TabIndex = 3;
            this.tb_des_ip_3.Text = "1";
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(63, 233);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 12);
            this.label12.TabIndex = 90;
            this.label12.Text = "ユニット名";
            // 
            // tb_U_NAME_0
            // 
            this.tb_U_NAME_0.Location = new System.Drawing.Point(65, 260);
            this.tb_U_NAME_0.Name = "tb_U_NAME_0";
            this.tb_U_NAME_0.Size = new System.Drawing.Size(77, 19);
            this.tb_U_NAME_0.TabIndex = 6;
            // 
            // tb_U_NAME_1
            // 
            this.tb_U_NAME_1.Location = new System.Drawing.Point(65, 296);
            this.tb_U_NAME_1.Name = "tb_U_NAME_1";
            this.tb_U_NAME_1.Size = new System.Drawing.Size(77, 19);
            this.tb_U_NAME_1.TabIndex = 7;
            // 
            // tb_U_NAME_2
            // 
            this.tb_U_NAME_2.Location = new System.Drawing.Point(65, 331);
            this.tb_U_NAME_2.Name = "tb_U_NAME_2";
            this.tb_U_NAME_2.Size = new System.Drawing.Size(77, 19);
            this.tb_U_NAME_2.TabIndex = 8;
            // 
            // tb_U_NAME_3
            // 
            this.tb_U_NAME_3.Location = new System.Drawing.Point(65, 366);
            this.tb_U_NAME_3.Name = "tb_U_NAME_3";
            this.tb_U_NAME_3.Size = new System.Drawing.Size(77, 19);
            this.tb_U_NAME_3.TabIndex = 9;
            // 
            // tb_U_NAME_4
            // 
            this.tb_U_NAME_4.Location = new System.Drawing.Point(65, 401);
            this.tb_U_NAME_4.Name = "tb_U_NAME_4";
            this.tb_U_NAME_4.Size = new System.Drawing.Size(77, 19);
            this.tb_U_NAME_4.TabIndex = 10;
            // 
            // bt_SI_F2
            // 
            this.bt_SI_F2.Location = new System.Drawing.Point(182, 168);
            this.bt_SI_F2.Name = "bt_SI_F2";
            this.bt_SI_F2.Size = new System.Drawing.Size(177, 23);
            this.bt_SI_F2.TabIndex = 183;
            this.bt_SI_F2.Text = "ネットワークプロパティ";
            this.bt_SI_F2.UseVisualStyleBackColor = true;
            this.bt_SI_F2.Click += new System.EventHandler(this.bt_SI_F2_Click);
            // 
            // bt_RF_F3
            // 
            this.bt_RF_F3.Location = new System.Drawing.Point(522, 168);
            this.bt_RF_F3.Name = "bt_RF_F3";
            this.bt_RF_F3.Size = new System.Drawing.Size(138, 23);
            this.bt_RF_F3.TabIndex = 184;
            this.bt_RF_F3.Text = "無線機プロパティ";
            this.bt_RF_F3.UseVisualStyleBackColor = true;
            this.bt_RF_F3.Click += new System.EventHandler(this.bt_RF_F3_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(588, 233);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(31, 12);
            this.label24.TabIndex = 74;
            this.label24.Text = "タイプ";
            // 
            // cb_A0_TYPE
            // 
            this.cb_A0_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_A0_TYPE.FormattingEnabled = true;
            this.cb_A0_TYPE.Items.AddRange(new object[] {
            "特小",
            "デジ簡"});
            this.cb_A0_TYPE.Location = new System.Drawing.Point(577, 261);
            this.cb_A0_TYPE.Name = "cb_A0_TYPE";
            this.cb_A0_TYPE.Size = new System.Drawing.Size(60, 20);
            this.cb_A0_TYPE.TabIndex = 57;
            // 
            // cb_A1_TYPE
            // 
            this.cb_A1_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_A1_TYPE.FormattingEnabled = true;
            this.cb_A1_TYPE.Items.AddRange(new object[] {
            "特小",
            "デジ簡"});
            this.cb_A1_TYPE.Location = new System.Drawing.Point(576, 296);
            this.cb_A1_TYPE.Name = "cb_A1_TYPE";
            this.cb_A1_TYPE.Size = new System.Drawing.Size(60, 20);
            this.cb_A1_TYPE.TabIndex = 57;
            // 
            // bt_A0_R0_SAVE
            // 
            this.bt_A0_R0_SAVE.Location = new System.Drawing.Point(522, 197);
            this.bt_A0_R0_SAVE.Name = "bt_A0_R0_SAVE";
            this.bt_A0_R0_SAVE.Size = new System.Drawing.Size(66, 23);
            this.bt_A0_R0_SAVE.TabIndex = 48;
            this.bt_A0_R0_SAVE.Text = "設定";
            this.bt_A0_R0_SAVE.UseVisualStyleBackColor = true;
            this.bt_A0_R0_SAVE.Click += new System.EventHandler(this.bt_A0_R0_SAVE_Click);
            // 
            // cb_A2_TYPE
            // 
            this.cb_A2_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_A2_TYPE.FormattingEnabled = true;
            this.cb_A2_TYPE.Items.AddRange(new object[] {
            "特小",
            "デジ簡"});
            this.cb_A2_TYPE.Location = new System.Drawing.Point(577, 331);
            this.cb_A2_TYPE.Name = "cb_A2_TYPE";
            this.cb_A2_TYPE.Size = new System.Drawing.Size(60, 20);
            this.cb_A2_TYPE.TabIndex = 62;
            // 
            // cb_A3_TYPE
            // 
            this.cb_A3_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_A3_TYPE.FormattingEnabled = true;
            this.cb_A3_TYPE.Items.AddRange(new object[] {
            "特小",
            "デジ簡"});
            this.cb_A3_TYPE.Location = new System.Drawing.Point(575, 366);
            this.cb_A3_TYPE.Name = "cb_A3_TYPE";
            this.cb_A3_TYPE.Size = new System.Drawing.Size(61, 20);
            this.cb_A3_TYPE.TabIndex = 75;
            // 
            // cb_A4_TYPE
            // 
            this.cb_A4_TYPE.BackColor = System.Drawing.SystemColors.Window;
            this.cb_A4_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_A4_TYPE.FormattingEnabled = true;
            this.cb_A4_TYPE.Items.AddRange(new object[] {
            "特小",
            "デジ簡"});
            this.cb_A4_TYPE.Location = new System.Drawing.Point(575, 401);
            this.cb_A4_TYPE.Name = "cb_A4_TYPE";
            this.cb_A4_TYPE.Size = new System.Drawing.Size(60, 20);
            this.cb_A4_TYPE.TabIndex = 71;
            // 
            // bt_A0_R0_READ
            // 
            this.bt_A0_R0_READ.Location = new System.Drawing.Point(594, 197);
            this.bt_A0_R0_READ.Name = "bt_A0_R0_READ";
            this.bt_A0_R0_READ.Size = new System.Drawing.Size(66, 23);
            this.bt_A0_R0_READ.TabIndex = 45;
            this.bt_A0_R0_READ.Text = "読込";
            this.bt_A0_R0_READ.UseVisualStyleBackColor = true;
            this.bt_A0_R0_READ.Click += new System.EventHandler(this.bt_A0_R0_READ_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(422, 233);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 12);
            this.label47.TabIndex = 43;
            this.label47.Text = "端子";
            this.label47.Visible = false;
            // 
            // bt_0_SET
            // 
            this.bt_0_SET.Location = new System.Drawing.Point(372, 197);
            this.bt_0_SET.Name = "bt_0_SET";
            this.bt_0_SET.Size = new System.Drawing.Size(68, 23);
            this.bt_0_SET.TabIndex = 42;
            this.bt_0_SET.Text = "接続設定";
            this.bt_0_SET.UseVisualStyleBackColor = true;
            this.bt_0_SET.Click += new System.EventHandler(this.bt_0_SET_Click);
            // 
            // cb_IO_0
            // 
            this.cb_IO_0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_IO_0.FormattingEnabled = true;
            this.cb_IO_0.Items.AddRange(new object[] {
            "OFF",
            "アダプタ\u300001",
            "アダプタ\u300002",
            "アダプタ\u300003",
            "アダプタ\u300004",
            "アダプタ\u300005"});
            this.cb_IO_0.Location = new System.Drawing.Point(422, 261);
            this.cb_IO_0.Name = "cb_IO_0";
            this.cb_IO_0.Size = new System.Drawing.Size(29, 20);
            this.cb_IO_0.TabIndex = 44;
            this.cb_IO_0.Visible = false;
            // 
            // cb_IO_1
            // 
            this.cb_IO_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_IO_1.FormattingEnabled = true;
            this.cb_IO_1.Items.AddRange(new object[] {
            "OFF",
            "アダプタ\u300000",
            "アダプタ\u300002",
            "アダプタ\u300003",
            "アダプタ\u300004",
            "アダプタ\u300005"});
            this.cb_IO_1.Location = new System.Drawing.Point(422, 296);
            this.cb_IO_1.Name = "cb_IO_1";
            this.cb_IO_1.Size = new System.Drawing.Size(29, 20);
            this.cb_IO_1.TabIndex = 104;
            this.cb_IO_1.Visible = false;
            // 
            // cb_IO_2
            // 
            this.cb_IO_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_IO_2.FormattingEnabled = true;
            this.cb_IO_2.Items.AddRange(new object[] {
            "OFF",
            "アダプタ\u300000",
            "アダプタ\u300001",
            "アダプタ\u300003",
            "アダプタ\u300004",
            "アダプタ\u300005"});
            this.cb_IO_2.Location = new System.Drawing.Point(422, 331);
            this.cb_IO_2.Name = "cb_IO_2";
            this.cb_IO_2.Size = new System.Drawing.Size(29, 20);
            this.cb_IO_2.TabIndex = 107;
            this.cb_IO_2.Visible = false;
            // 
            // cb_IO_3
            // 
            this.cb_IO_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_IO_3.FormattingEnabled = true;
            this.cb_IO_3.Items.AddRange(new object[] {
            "OFF",
            "アダプタ\u300000",
            "アダプタ\u300001",
            "アダプタ\u300002",
            "アダプタ\u300004",
            "アダプタ\u300005"});
            this.cb_IO_3.Location = new System.Drawing.Point(422, 366);
            this.cb_IO_3.Name = "cb_IO_3";
            this.cb_IO_3.Size = new System.Drawing.Size(29, 20);
            this.cb_IO_3.TabIndex = 110;
            this.cb_IO_3.Visible = false;
            // 
            // cb_IO_4
            // 
            this.cb_IO_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_IO_4.FormattingEnabled = true;
            this.cb_IO_4.Items.AddRange(new object[] {
            "OFF",
            "アダプタ\u300000",
            "アダプタ\u300001",
            "アダプタ\u300002",
            "アダプタ\u300003",
            "アダプタ\u300005"});
            this.cb_IO_4.Location = new System.Drawing.Point(422, 401);
            this.cb_IO_4.Name = "cb_IO_4";
            this.cb_IO_4.Size = new System.Drawing.Size(29, 20);
            this.cb_IO_4.TabIndex = 113;
            this.cb_IO_4.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 438);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(79, 12);
            this.label36.TabIndex = 172;
            this.label36.Text = "TCPポート番号";
            this.label36.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(187, 438);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(80, 12);
            this.label37.TabIndex = 173;
            this.label37.Text = "UDPポート番号";
            this.label37.Visible = false;
            // 
            // tb_tcp_port
            // 
            this.tb_tcp_port.Enabled = false;
            this.tb_tcp_port.Location = new System.Drawing.Point(108, 435);
            this.tb_tcp_port.Name = "tb_tcp_port";
            this.tb_tcp_port.Size = new System.Drawing.Size(57, 19);
            this.tb_tcp_port.TabIndex = 174;
            this.tb_tcp_port.TabStop = false;
            this.tb_tcp_port.Text = "56000";
            this.tb_tcp_port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_tcp_port.Visible = false;
            // 
            // tb_udp_port
            // 
            this.tb_udp_port.Enabled = false;
            this.tb_udp_port.Location = new System.Drawing.Point(293, 435);
            this.tb_udp_port.Name = "tb_udp_port";
            this.tb_udp_port.Size = new System.Drawing.Size(57, 19);
            this.tb_udp_port.TabIndex = 175;
            this.tb_udp_port.TabStop = false;
            this.tb_udp_port.Text = "55000";
            this.tb_udp_port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_udp_port.Visible = false;
            // 
            // bt_IO_F4
            // 
            this.bt_IO_F4.Location = new System.Drawing.Point(372, 168);
            this.bt_IO_F4.Name = "bt_IO_F4";
            this.bt_IO_F4.Size = new System.Drawing.Size(68, 23);
            this.bt_IO_F4.TabIndex = 185;
            this.bt_IO_F4.Text = "端子接続";
            this.bt_IO_F4.UseVisualStyleBackColor = true;
            this.bt_IO_F4.Click += new System.EventHandler(this.bt_IO_F4_Click);
            // 
            // chb_NET_0
            // 
            this.chb_NET_0.AutoSize = true;
            this.chb_NET_0.Location = new System.Drawing.Point(188, 264);
            this.chb_NET_0.Name = "chb_NET_0";
            this.chb_NET_0.Size = new System.Drawing.Size(15, 14);
            this.chb_NET_0.TabIndex = 186;
            this.chb_NET_0.UseVisualStyleBackColor = true;
            // 
            // chb_NET_1
            // 
            this.chb_NET_1.AutoSize = true;
            this.chb_NET_1.Location = new System.Drawing.Point(188, 299);
            this.chb_NET_1.Name = "chb_NET_1";
            this.chb_NET_1.Size = new System.Drawing.Size(15, 14);
            this.chb_NET_1.TabIndex = 186;
            this.chb_NET_1.UseVisualStyleBackColor = true;
            // 
            // chb_NET_2
            // 
            this.chb_NET_2.AutoSize = true;
            this.chb_NET_2.Location = new System.Drawing.Point(188, 334);
            this.chb_NET_2.Name = "chb_NET_2";
            this.chb_NET_2.Size = new System.Drawing.Size(15, 14);
            this.chb_NET_2.TabIndex = 186;
            this.chb_NET_2.UseVisualStyleBackColor = true;
            // 
            // chb_NET_3
            // 
            this.chb_NET_3.AutoSize = true;
            this.chb_NET_3.Location = new System.Drawing.Point(188, 369);
            this.chb_NET_3.Name = "chb_NET_3";
            this.chb_NET_3.Size = new System.Drawing.Size(15, 14);
            this.chb_NET_3.TabIndex = 186;
            this.chb_NET_3.UseVisualStyleBackColor = true;
            // 
            // chb_NET_4
            // 
            this.chb_NET_4.AutoSize = true;
            this.chb_NET_4.Location = new System.Drawing.Point(188, 404);
            this.chb_NET_4.Name = "chb_NET_4";
            this.chb_NET_4.Size = new System.Drawing.Size(15, 14);
            this.chb_NET_4.TabIndex = 186;
            this.chb_NET_4.UseVisualStyleBackColor = true;
            // 
            // chb_LK_0
            // 
            this.chb_LK_0.AutoSize = true;
            this.chb_LK_0.Location = new System.Drawing.Point(400, 264);
            this.chb_LK_0.Name = "chb_LK_0";
            this.chb_LK_0.Size = new System.Drawing.Size(15, 14);
            this.chb_LK_0.TabIndex = 186;
            this.chb_LK_0.UseVisualStyleBackColor = true;
            // 
            // chb_LK_1
            // 
            this.chb_LK_1.AutoSize = true;
            this.chb_LK_1.Location = new System.Drawing.Point(400, 299);
            this.chb_LK_1.Name = "chb_LK_1";
            this.chb_LK_1.Size = new System.Drawing.Size(15, 14);
            this.chb_LK_1.TabIndex = 186;
            this.chb_LK_1.UseVisualStyleBackColor = true;
            // 
            // chb_LK_2
            // 
            this.chb_LK_2.AutoSize = true;
            this.chb_LK_2.Location = new System.Drawing.Point(400, 334);
            this.chb_LK_2.Name = "chb_LK_2";
            this.chb_LK_2.Size = new System.Drawing.Size(15, 14);
            this.chb_LK_2.TabIndex = 186;
            this.chb_LK_2.UseVisualStyleBackColor = true;
            // 
            // chb_LK_3
            // 
            this.chb_LK_3.AutoSize = true;
            this.chb_LK_3.Location = new System.Drawing.Point(400, 369);
            this.chb_LK_3.Name = "chb_LK_3";
            this.chb_LK_3.Size = new System.Drawing.Size(15, 14);
            this.chb_LK_3.TabIndex = 186;
            this.chb_LK_3.UseVisualStyleBackColor = true;
            // 
            // chb_LK_4
            // 
            this.chb_LK_4.AutoSize = true;
            this.chb_LK_4.Location = new System.Drawing.Point(400, 404);
            this.chb_LK_4.Name = "chb_LK_4";
            this.chb_LK_4.Size = new System.Drawing.Size(15, 14);
            this.chb_LK_4.TabIndex = 186;
            this.chb_LK_4.UseVisualStyleBackColor = true;
            // 
            // chb_RF_0
            // 
            this.chb_RF_0.AutoSize = true;
            this.chb_RF_0.Location = new System.Drawing.Point(554, 264);
            this.chb_RF_0.Name = "chb_RF_0";
            this.chb_RF_0.Size = new System.Drawing.Size(15, 14);
            this.chb_RF_0.TabIndex = 186;
            this.chb_RF_0.UseVisualStyleBackColor = true;
            // 
            // chb_RF_1
            // 
            this.chb_RF_1.AutoSize = true;
            this.chb_RF_1.Location = new System.Drawing.Point(554, 299);
            this.chb_RF_1.Name = "chb_RF_1";
            this.chb_RF_1.Size = new System.Drawing.Size(15, 14);
            this.chb_RF_1.TabIndex = 186;
            this.chb_RF_1.UseVisualStyleBackColor = true;
            // 
            // chb_RF_2
            // 
            this.chb_RF_2.AutoSize = true;
            this.chb_RF_2.Location = new System.Drawing.Point(554, 334);
            this.chb_RF_2.Name = "chb_RF_2";
            this.chb_RF_2.Size = new System.Drawing.Size(15, 14);
            this.chb_RF_2.TabIndex = 186;
            this.chb_RF_2.UseVisualStyleBackColor = true;
            // 
            // chb_RF_3
            // 
            this.chb_RF_3.AutoSize = true;
            this.chb_RF_3.Location = new System.Drawing.Point(554, 369);
            this.chb_RF_3.Name = "chb_RF_3";
            this.chb_RF_3.Size = new System.Drawing.Size(15, 14);
            this.chb_RF_3.TabIndex = 186;
            this.chb_RF_3.UseVisualStyleBackColor = true;
            // 
            // chb_RF_4
            // 
            this.chb_RF_4.AutoSize = true;
            this.chb_RF_4.Location = new System.Drawing.Point(554, 404);
            this.chb_RF_4.Name = "chb_RF_4";
            this.chb_RF_4.Size = new System.Drawing.Size(15, 14);
            this.chb_RF_4.TabIndex = 186;
            this.chb_RF_4.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(180, 233);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 187;
            this.label4.Text = "変更";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(393, 233);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 187;
            this.label5.Text = "変更";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(545, 233);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 187;
            this.label7.Text = "変更";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(665, 26);
            this.menuStrip1.TabIndex = 188;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.マニュアルMToolStripMenuItem,
            this.バージョン情報AToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // バージョン情報AToolStripMenuItem
            // 
            this.バージョン情報AToolStripMenuItem.Name = "バージョン情報AToolStripMenuItem";
            this.バージョン情報AToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.バージョン情報AToolStripMenuItem.Text = "バージョン情報(&A)...";
            this.バージョン情報AToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報AToolStripMenuItem_Click);
            // 
            // bt_0_READ
            // 
            this.bt_0_READ.Location = new System.Drawing.Point(446, 197);
            this.bt_0_READ.Name = "bt_0_READ";
            this.bt_0_READ.Size = new System.Drawing.Size(65, 23);
            this.bt_0_READ.TabIndex = 189;
            this.bt_0_READ.Text = "接続読込";
            this.bt_0_READ.UseVisualStyleBackColor = true;
            this.bt_0_READ.Click += new System.EventHandler(this.bt_0_READ_Click);
            // 
            // bt_LINK_INFO
            // 
            this.bt_LINK_INFO.Location = new System.Drawing.Point(446, 168);
            this.bt_LINK_INFO.Name = "bt_LINK_INFO";
            this.bt_LINK_INFO.Size = new System.Drawing.Size(65, 23);
            this.bt_LINK_INFO.TabIndex = 190;
            this.bt_LINK_INFO.Text = "接続先";
            this.bt_LINK_INFO.UseVisualStyleBackColor = true;
            this.bt_LINK_INFO.Click += new System.EventHandler(this.bt_LINK_INFO_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(464, 233);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 191;
            this.label11.Text = "確認";
            // 
            // chb_LK_INFO_0
            // 
            this.chb_LK_INFO_0.AutoSize = true;
            this.chb_LK_INFO_0.Location = new System.Drawing.Point(472, 264);
            this.chb_LK_INFO_0.Name = "chb_LK_INFO_0";
            this.chb_LK_INFO_0.Size = new System.Drawing.Size(15, 14);
            this.chb_LK_INFO_0.TabIndex = 192;
            this.chb_LK_INFO_0.UseVisualStyleBackColor = true;
            // 
            // chb_LK_INFO_1
            // 
            this.chb_LK_INFO_1.AutoSize = true;
            this.chb_LK_INFO_1.Location = new System.Drawing.Point(472, 299);
            this.chb_LK_INFO_1.Name = "chb_LK_INFO_1";
            this.chb_LK_INFO_1.Size = new System.Drawing.Size(15, 14);
            this.chb_LK_INFO_1.TabIndex = 193;
            this.chb_LK_INFO_1.UseVisualStyleBackColor = true;
            // 
            // chb_LK_INFO_2
            // 
            this.chb_LK_INFO_2.AutoSize = true;
            this.chb_LK_INFO_2.Location = new System.Drawing.Point(472, 334);
            this.chb_LK_INFO_2.Name = "chb_LK_INFO_2";
            this.chb_LK_INFO_2.Size = new System.Drawing.Size(15, 14);
            this.chb_LK_INFO_2.TabIndex = 194;
            this.chb_LK_INFO_2.UseVisualStyleBackColor = true;
            // 
            // chb_LK_INFO_3
            // 
            this.chb_LK_INFO_3.AutoSize = true;
            this.chb_LK_INFO_3.Location = new System.Drawing.Point(472, 369);
            this.chb_LK_INFO_3.Name = "chb_LK_INFO_3";
            this.chb_LK_INFO_3.Size = new System.Drawing.Size(15, 14);
            this.chb_LK_INFO_3.TabIndex = 195;
            this.chb_LK_INFO_3.UseVisualStyleBackColor = true;
            // 
            // chb_LK_INFO_4
            // 
            this.chb_LK_INFO_4.AutoSize = true;
            this.chb_LK_INFO_4.Location = new System.Drawing.Point(472, 404);
            this.chb_LK_INFO_4.Name = "chb_LK_INFO_4";
            this.chb_LK_INFO_4.Size = new System.Drawing.Size(15, 14);
            this.chb_LK_INFO_4.TabIndex = 196;
            this.chb_LK_INFO_4.UseVisualStyleBackColor = true;
            // 
            // マニュアルMToolStripMenuItem
            // 
            this.マニュアルMToolStripMenuItem.Name = "マニュアルMToolStripMenuItem";
            this.マニュアルMToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.マニュアルMToolStripMenuItem.Text = "マニュアル(&M)";
            this.マニュアルMToolStripMenuItem.Click += new System.EventHandler(this.マニュアルMToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 458);
            this.Controls.Add(this.chb_LK_INFO_4);
            this.Controls.Add(this.chb_LK_INFO_3);
            this.Controls.Add(this.chb_LK_INFO_2);
            this.Controls.Add(this.chb_LK_INFO_1);
            this.Controls.Add(this.chb_LK_INFO_0);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.bt_LINK_INFO);
            this.Controls.Add(this.bt_0_READ);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chb_RF_4);
            this.Controls.Add(this.chb_LK_4);
            this.Controls.Add(this.chb_RF_3);
            this.Controls.Add(this.chb_NET_4);
            this.Controls.Add(this.chb_RF_2);
            this.Controls.Add(this.chb_LK_3);
            this.Controls.Add(this.chb_LK_2);
            this.Controls.Add(this.chb_RF_1);
            this.Controls.Add(this.chb_NET_3);
            this.Controls.Add(this.chb_LK_1);
            this.Controls.Add(this.chb_RF_0);
            this.Controls.Add(this.chb_NET_2);
            this.Controls.Add(this.chb_LK_0);
            this.Controls.Add(this.chb_NET_1);
            this.Controls.Add(this.chb_NET_0);
            this.Controls.Add(this.bt_IO_F4);
            this.Controls.Add(this.bt_si_set);
            this.Controls.Add(this.bt_si_rd);
            this.Controls.Add(this.cb_IO_4);
            this.Controls.Add(this.tb_udp_port);
            this.Controls.Add(this.bt_A0_R0_SAVE);
            this.Controls.Add(this.bt_0_SET);
            this.Controls.Add(this.bt_RF_F3);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.tb_tcp_port);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.cb_IO_3);
            this.Controls.Add(this.tb_4_IP_0);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.tb_4_IP_1);
            this.Controls.Add(this.tb_4_IP_2);
            this.Controls.Add(this.bt_SI_F2);
            this.Controls.Add(this.tb_4_IP_3);
            this.Controls.Add(this.cb_IO_2);
            this.Controls.Add(this.tb_3_IP_0);
            this.Controls.Add(this.tb_U_NAME_4);
            this.Controls.Add(this.tb_3_IP_1);
            this.Controls.Add(this.cb_IO_1);
            this.Controls.Add(this.tb_3_IP_2);
            this.Controls.Add(this.cb_IO_0);
            this.Controls.Add(this.tb_3_IP_3);
            this.Controls.Add(this.tb_U_NAME_3);
            this.Controls.Add(this.tb_2_IP_0);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.tb_2_IP_1);
            this.Controls.Add(this.tb_2_IP_2);
            this.Controls.Add(this.tb_U_NAME_2);
            this.Controls.Add(this.tb_2_IP_3);
            this.Controls.Add(this.tb_1_IP_0);
            this.Controls.Add(this.tb_U_NAME_1);
            this.Controls.Add(this.tb_1_IP_1);
            this.Controls.Add(this.tb_U_NAME_0);
            this.Controls.Add(this.tb_1_IP_2);
            this.Controls.Add(this.bt_A0_R0_READ);
            this.Controls.Add(this.tb_1_IP_3);
            this.Controls.Add(this.cb_A4_TYPE);
            this.Controls.Add(this.tb_0_IP_0);
            this.Controls.Add(this.tb_des_ip_3);
            this.Controls.Add(this.tb_0_IP_1);
            this.Controls.Add(this.cb_A3_TYPE);
            this.Controls.Add(this.tb_0_IP_2);
            this.Controls.Add(this.cb_A2_TYPE);
            this.Controls.Add(this.tb_0_IP_3);
            this.Controls.Add(this.tb_des_ip_2);
            this.Controls.Add(this.cb_A1_TYPE);
            this.Controls.Add(this.tb_des_ip_1);
            this.Controls.Add(this.cb_A0_TYPE);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.tb_des_ip_0);
            this.Controls.Add(this.lb_DE_IP_AD);
            this.Controls.Add(this.tb_btver);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.gb_link);
            this.Controls.Add(this.cb_gr_str);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.tb_des_port_no);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cb_comport);
            this.Controls.Add(this.tb_swver);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bt_net_con);
            this.Controls.Add(this.baudRateComboBox);
            this.Controls.Add(this.tb_fpver);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.bt_conf_read);
            this.Controls.Add(this.bt_conf_save);
            this.Controls.Add(this.bt_net_can);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.DestinationIpComboBox);
            this.Controls.Add(this.statusTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lb_AD_4);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lb_AD_0);
            this.Controls.Add(this.lb_AD_1);
            this.Controls.Add(this.lb_AD_2);
            this.Controls.Add(this.lb_AD_3);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "RF IP Configurator";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.gb_link.ResumeLayout(false);
            this.gb_link.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
