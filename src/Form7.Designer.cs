namespace CONF_IP
{
    partial class Form7
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.F7_tb_U_NAME = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.F7_tb_NAME_0 = new System.Windows.Forms.TextBox();
            this.F7_tb_NAME_1 = new System.Windows.Forms.TextBox();
            this.F7_tb_NAME_2 = new System.Windows.Forms.TextBox();
            this.F7_tb_NAME_3 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_0_0 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_0_1 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_0_2 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_0_3 = new System.Windows.Forms.TextBox();
            this.F7_tb_TP_0 = new System.Windows.Forms.TextBox();
            this.F7_tb_TP_1 = new System.Windows.Forms.TextBox();
            this.F7_tb_TP_2 = new System.Windows.Forms.TextBox();
            this.F7_tb_TP_3 = new System.Windows.Forms.TextBox();
            this.F7_tb_UP_0 = new System.Windows.Forms.TextBox();
            this.F7_tb_UP_1 = new System.Windows.Forms.TextBox();
            this.F7_tb_UP_2 = new System.Windows.Forms.TextBox();
            this.F7_tb_UP_3 = new System.Windows.Forms.TextBox();
            this.F7_tb_RF_TYP_0 = new System.Windows.Forms.TextBox();
            this.F7_tb_RF_TYP_1 = new System.Windows.Forms.TextBox();
            this.F7_tb_RF_TYP_2 = new System.Windows.Forms.TextBox();
            this.F7_tb_RF_TYP_3 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_1_0 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_1_1 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_1_2 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_1_3 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_2_0 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_2_1 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_2_2 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_2_3 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_3_0 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_3_1 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_3_2 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_3_3 = new System.Windows.Forms.TextBox();
            this.F7_tb_TP_8 = new System.Windows.Forms.TextBox();
            this.F7_tb_UP_8 = new System.Windows.Forms.TextBox();
            this.F7_tb_RF_TYP_8 = new System.Windows.Forms.TextBox();
            this.F7_tb_NAME_8 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_8_0 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_8_1 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_8_2 = new System.Windows.Forms.TextBox();
            this.F7_tb_IP_8_3 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ユニット名";
            // 
            // F7_tb_U_NAME
            // 
            this.F7_tb_U_NAME.Enabled = false;
            this.F7_tb_U_NAME.Location = new System.Drawing.Point(97, 10);
            this.F7_tb_U_NAME.Name = "F7_tb_U_NAME";
            this.F7_tb_U_NAME.Size = new System.Drawing.Size(77, 19);
            this.F7_tb_U_NAME.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(183, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "IPアドレス";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(283, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "TCPポート";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(346, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "UDPポート";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(413, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "無線機タイプ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(61, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "接続ユニット";
            // 
            // F7_tb_NAME_0
            // 
            this.F7_tb_NAME_0.Enabled = false;
            this.F7_tb_NAME_0.Location = new System.Drawing.Point(55, 77);
            this.F7_tb_NAME_0.Name = "F7_tb_NAME_0";
            this.F7_tb_NAME_0.Size = new System.Drawing.Size(77, 19);
            this.F7_tb_NAME_0.TabIndex = 7;
            // 
            // F7_tb_NAME_1
            // 
            this.F7_tb_NAME_1.Enabled = false;
            this.F7_tb_NAME_1.Location = new System.Drawing.Point(55, 103);
            this.F7_tb_NAME_1.Name = "F7_tb_NAME_1";
            this.F7_tb_NAME_1.Size = new System.Drawing.Size(77, 19);
            this.F7_tb_NAME_1.TabIndex = 7;
            // 
            // F7_tb_NAME_2
            // 
            this.F7_tb_NAME_2.Enabled = false;
            this.F7_tb_NAME_2.Location = new System.Drawing.Point(53, 128);
            this.F7_tb_NAME_2.Name = "F7_tb_NAME_2";
            this.F7_tb_NAME_2.Size = new System.Drawing.Size(79, 19);
            this.F7_tb_NAME_2.TabIndex = 7;
            // 
            // F7_tb_NAME_3
            // 
            this.F7_tb_NAME_3.Enabled = false;
            this.F7_tb_NAME_3.Location = new System.Drawing.Point(55, 153);
            this.F7_tb_NAME_3.Name = "F7_tb_NAME_3";
            this.F7_tb_NAME_3.Size = new System.Drawing.Size(77, 19);
            this.F7_tb_NAME_3.TabIndex = 7;
            // 
            // F7_tb_IP_0_0
            // 
            this.F7_tb_IP_0_0.Enabled = false;
            this.F7_tb_IP_0_0.Location = new System.Drawing.Point(146, 77);
            this.F7_tb_IP_0_0.Name = "F7_tb_IP_0_0";
            this.F7_tb_IP_0_0.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_0_0.TabIndex = 8;
            // 
            // F7_tb_IP_0_1
            // 
            this.F7_tb_IP_0_1.Enabled = false;
            this.F7_tb_IP_0_1.Location = new System.Drawing.Point(178, 77);
            this.F7_tb_IP_0_1.Name = "F7_tb_IP_0_1";
            this.F7_tb_IP_0_1.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_0_1.TabIndex = 8;
            // 
            // F7_tb_IP_0_2
            // 
            this.F7_tb_IP_0_2.Location = new System.Drawing.Point(210, 77);
            this.F7_tb_IP_0_2.Name = "F7_tb_IP_0_2";
            this.F7_tb_IP_0_2.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_0_2.TabIndex = 8;
            // 
            // F7_tb_IP_0_3
            // 
            this.F7_tb_IP_0_3.Location = new System.Drawing.Point(242, 77);
            this.F7_tb_IP_0_3.Name = "F7_tb_IP_0_3";
            this.F7_tb_IP_0_3.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_0_3.TabIndex = 8;
            // 
            // F7_tb_TP_0
            // 
            this.F7_tb_TP_0.Location = new System.Drawing.Point(282, 77);
            this.F7_tb_TP_0.Name = "F7_tb_TP_0";
            this.F7_tb_TP_0.Size = new System.Drawing.Size(50, 19);
            this.F7_tb_TP_0.TabIndex = 7;
            this.F7_tb_TP_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_TP_1
            // 
            this.F7_tb_TP_1.Location = new System.Drawing.Point(282, 103);
            this.F7_tb_TP_1.Name = "F7_tb_TP_1";
            this.F7_tb_TP_1.Size = new System.Drawing.Size(50, 19);
            this.F7_tb_TP_1.TabIndex = 7;
            this.F7_tb_TP_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_TP_2
            // 
            this.F7_tb_TP_2.Location = new System.Drawing.Point(282, 128);
            this.F7_tb_TP_2.Name = "F7_tb_TP_2";
            this.F7_tb_TP_2.Size = new System.Drawing.Size(50, 19);
            this.F7_tb_TP_2.TabIndex = 7;
            this.F7_tb_TP_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_TP_3
            // 
            this.F7_tb_TP_3.Location = new System.Drawing.Point(282, 153);
            this.F7_tb_TP_3.Name = "F7_tb_TP_3";
            this.F7_tb_TP_3.Size = new System.Drawing.Size(50, 19);
            this.F7_tb_TP_3.TabIndex = 7;
            this.F7_tb_TP_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_UP_0
            // 
            this.F7_tb_UP_0.Location = new System.Drawing.Point(350, 77);
            this.F7_tb_UP_0.Name = "F7_tb_UP_0";
            this.F7_tb_UP_0.Size = new System.Drawing.Size(50, 19);
            this.F7_tb_UP_0.TabIndex = 7;
            this.F7_tb_UP_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_UP_1
            // 
            this.F7_tb_UP_1.Location = new System.Drawing.Point(350, 102);
            this.F7_tb_UP_1.Name = "F7_tb_UP_1";
            this.F7_tb_UP_1.Size = new System.Drawing.Size(50, 19);
            this.F7_tb_UP_1.TabIndex = 7;
            this.F7_tb_UP_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_UP_2
            // 
            this.F7_tb_UP_2.Location = new System.Drawing.Point(350, 127);
            this.F7_tb_UP_2.Name = "F7_tb_UP_2";
            this.F7_tb_UP_2.Size = new System.Drawing.Size(50, 19);
            this.F7_tb_UP_2.TabIndex = 7;
            this.F7_tb_UP_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_UP_3
            // 
            this.F7_tb_UP_3.Location = new System.Drawing.Point(350, 153);
            this.F7_tb_UP_3.Name = "F7_tb_UP_3";
            this.F7_tb_UP_3.Size = new System.Drawing.Size(50, 19);
            this.F7_tb_UP_3.TabIndex = 7;
            this.F7_tb_UP_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_RF_TYP_0
            // 
            this.F7_tb_RF_TYP_0.Location = new System.Drawing.Point(418, 77);
            this.F7_tb_RF_TYP_0.Name = "F7_tb_RF_TYP_0";
            this.F7_tb_RF_TYP_0.Size = new System.Drawing.Size(49, 19);
            this.F7_tb_RF_TYP_0.TabIndex = 7;
            this.F7_tb_RF_TYP_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_RF_TYP_1
            // 
            this.F7_tb_RF_TYP_1.Location = new System.Drawing.Point(418, 103);
            this.F7_tb_RF_TYP_1.Name = "F7_tb_RF_TYP_1";
            this.F7_tb_RF_TYP_1.Size = new System.Drawing.Size(49, 19);
            this.F7_tb_RF_TYP_1.TabIndex = 7;
            this.F7_tb_RF_TYP_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_RF_TYP_2
            // 
            this.F7_tb_RF_TYP_2.Location = new System.Drawing.Point(418, 128);
            this.F7_tb_RF_TYP_2.Name = "F7_tb_RF_TYP_2";
            this.F7_tb_RF_TYP_2.Size = new System.Drawing.Size(49, 19);
            this.F7_tb_RF_TYP_2.TabIndex = 7;
            this.F7_tb_RF_TYP_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_RF_TYP_3
            // 
            this.F7_tb_RF_TYP_3.Location = new System.Drawing.Point(418, 153);
            this.F7_tb_RF_TYP_3.Name = "F7_tb_RF_TYP_3";
            this.F7_tb_RF_TYP_3.Size = new System.Drawing.Size(49, 19);
            this.F7_tb_RF_TYP_3.TabIndex = 7;
            this.F7_tb_RF_TYP_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_IP_1_0
            // 
            this.F7_tb_IP_1_0.Enabled = false;
            this.F7_tb_IP_1_0.Location = new System.Drawing.Point(146, 102);
            this.F7_tb_IP_1_0.Name = "F7_tb_IP_1_0";
            this.F7_tb_IP_1_0.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_1_0.TabIndex = 8;
            // 
            // F7_tb_IP_1_1
            // 
            this.F7_tb_IP_1_1.Enabled = false;
            this.F7_tb_IP_1_1.Location = new System.Drawing.Point(178, 102);
            this.F7_tb_IP_1_1.Name = "F7_tb_IP_1_1";
            this.F7_tb_IP_1_1.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_1_1.TabIndex = 8;
            // 
            // F7_tb_IP_1_2
            // 
            this.F7_tb_IP_1_2.Location = new System.Drawing.Point(210, 102);
            this.F7_tb_IP_1_2.Name = "F7_tb_IP_1_2";
            this.F7_tb_IP_1_2.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_1_2.TabIndex = 8;
            // 
            // F7_tb_IP_1_3
            // 
            this.F7_tb_IP_1_3.Location = new System.Drawing.Point(242, 102);
            this.F7_tb_IP_1_3.Name = "F7_tb_IP_1_3";
            this.F7_tb_IP_1_3.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_1_3.TabIndex = 8;
            // 
            // F7_tb_IP_2_0
            // 
            this.F7_tb_IP_2_0.Enabled = false;
            this.F7_tb_IP_2_0.Location = new System.Drawing.Point(146, 128);
            this.F7_tb_IP_2_0.Name = "F7_tb_IP_2_0";
            this.F7_tb_IP_2_0.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_2_0.TabIndex = 8;
            // 
            // F7_tb_IP_2_1
            // 
            this.F7_tb_IP_2_1.Enabled = false;
            this.F7_tb_IP_2_1.Location = new System.Drawing.Point(178, 128);
            this.F7_tb_IP_2_1.Name = "F7_tb_IP_2_1";
            this.F7_tb_IP_2_1.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_2_1.TabIndex = 8;
            // 
            // F7_tb_IP_2_2
            // 
            this.F7_tb_IP_2_2.Location = new System.Drawing.Point(210, 128);
            this.F7_tb_IP_2_2.Name = "F7_tb_IP_2_2";
            this.F7_tb_IP_2_2.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_2_2.TabIndex = 8;
            // 
            // F7_tb_IP_2_3
            // 
            this.F7_tb_IP_2_3.Location = new System.Drawing.Point(242, 128);
            this.F7_tb_IP_2_3.Name = "F7_tb_IP_2_3";
            this.F7_tb_IP_2_3.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_2_3.TabIndex = 8;
            // 
            // F7_tb_IP_3_0
            // 
            this.F7_tb_IP_3_0.Enabled = false;
            this.F7_tb_IP_3_0.Location = new System.Drawing.Point(146, 153);
            this.F7_tb_IP_3_0.Name = "F7_tb_IP_3_0";
            this.F7_tb_IP_3_0.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_3_0.TabIndex = 8;
            // 
            // F7_tb_IP_3_1
            // 
            this.F7_tb_IP_3_1.Enabled = false;
            this.F7_tb_IP_3_1.Location = new System.Drawing.Point(178, 153);
            this.F7_tb_IP_3_1.Name = "F7_tb_IP_3_1";
            this.F7_tb_IP_3_1.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_3_1.TabIndex = 8;
            // 
            // F7_tb_IP_3_2
            // 
            this.F7_tb_IP_3_2.Location = new System.Drawing.Point(210, 153);
            this.F7_tb_IP_3_2.Name = "F7_tb_IP_3_2";
            this.F7_tb_IP_3_2.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_3_2.TabIndex = 8;
            // 
            // F7_tb_IP_3_3
            // 
            this.F7_tb_IP_3_3.Location = new System.Drawing.Point(242, 153);
            this.F7_tb_IP_3_3.Name = "F7_tb_IP_3_3";
            this.F7_tb_IP_3_3.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_3_3.TabIndex = 8;
            // 
            // F7_tb_TP_8
            // 
            this.F7_tb_TP_8.Location = new System.Drawing.Point(282, 178);
            this.F7_tb_TP_8.Name = "F7_tb_TP_8";
            this.F7_tb_TP_8.Size = new System.Drawing.Size(50, 19);
            this.F7_tb_TP_8.TabIndex = 7;
            this.F7_tb_TP_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_UP_8
            // 
            this.F7_tb_UP_8.Location = new System.Drawing.Point(350, 178);
            this.F7_tb_UP_8.Name = "F7_tb_UP_8";
            this.F7_tb_UP_8.Size = new System.Drawing.Size(50, 19);
            this.F7_tb_UP_8.TabIndex = 7;
            this.F7_tb_UP_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // F7_tb_RF_TYP_8
            // 
            this.F7_tb_RF_TYP_8.Location = new System.Drawing.Point(418, 178);
            this.F7_tb_RF_TYP_8.Name = "F7_tb_RF_TYP_8";
            this.F7_tb_RF_TYP_8.Size = new System.Drawing.Size(49, 19);
            this.F7_tb_RF_TYP_8.TabIndex = 7;
            this.F7_tb_RF_TYP_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.F7_tb_RF_TYP_8.Visible = false;
            // 
            // F7_tb_NAME_8
            // 
            this.F7_tb_NAME_8.Enabled = false;
            this.F7_tb_NAME_8.Location = new System.Drawing.Point(55, 178);
            this.F7_tb_NAME_8.Name = "F7_tb_NAME_8";
            this.F7_tb_NAME_8.Size = new System.Drawing.Size(77, 19);
            this.F7_tb_NAME_8.TabIndex = 7;
            // 
            // F7_tb_IP_8_0
            // 
            this.F7_tb_IP_8_0.Enabled = false;
            this.F7_tb_IP_8_0.Location = new System.Drawing.Point(146, 178);
            this.F7_tb_IP_8_0.Name = "F7_tb_IP_8_0";
            this.F7_tb_IP_8_0.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_8_0.TabIndex = 8;
            // 
            // F7_tb_IP_8_1
            // 
            this.F7_tb_IP_8_1.Enabled = false;
            this.F7_tb_IP_8_1.Location = new System.Drawing.Point(178, 178);
            this.F7_tb_IP_8_1.Name = "F7_tb_IP_8_1";
            this.F7_tb_IP_8_1.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_8_1.TabIndex = 8;
            // 
            // F7_tb_IP_8_2
            // 
            this.F7_tb_IP_8_2.Location = new System.Drawing.Point(210, 178);
            this.F7_tb_IP_8_2.Name = "F7_tb_IP_8_2";
            this.F7_tb_IP_8_2.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_8_2.TabIndex = 8;
            // 
            // F7_tb_IP_8_3
            // 
            this.F7_tb_IP_8_3.Location = new System.Drawing.Point(242, 178);
            this.F7_tb_IP_8_3.Name = "F7_tb_IP_8_3";
            this.F7_tb_IP_8_3.Size = new System.Drawing.Size(26, 19);
            this.F7_tb_IP_8_3.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "無線";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "無線";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 131);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "無線";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 156);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "無線";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 181);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 9;
            this.label11.Text = "端子";
            // 
            // Form7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 212);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.F7_tb_IP_8_3);
            this.Controls.Add(this.F7_tb_IP_3_3);
            this.Controls.Add(this.F7_tb_IP_2_3);
            this.Controls.Add(this.F7_tb_IP_1_3);
            this.Controls.Add(this.F7_tb_IP_8_2);
            this.Controls.Add(this.F7_tb_IP_0_3);
            this.Controls.Add(this.F7_tb_IP_3_2);
            this.Controls.Add(this.F7_tb_IP_2_2);
            this.Controls.Add(this.F7_tb_IP_1_2);
            this.Controls.Add(this.F7_tb_IP_8_1);
            this.Controls.Add(this.F7_tb_IP_0_2);
            this.Controls.Add(this.F7_tb_IP_8_0);
            this.Controls.Add(this.F7_tb_IP_3_1);
            this.Controls.Add(this.F7_tb_IP_3_0);
            this.Controls.Add(this.F7_tb_IP_2_1);
            this.Controls.Add(this.F7_tb_IP_2_0);
            this.Controls.Add(this.F7_tb_IP_1_1);
            this.Controls.Add(this.F7_tb_IP_1_0);
            this.Controls.Add(this.F7_tb_IP_0_1);
            this.Controls.Add(this.F7_tb_NAME_8);
            this.Controls.Add(this.F7_tb_IP_0_0);
            this.Controls.Add(this.F7_tb_NAME_3);
            this.Controls.Add(this.F7_tb_NAME_2);
            this.Controls.Add(this.F7_tb_RF_TYP_8);
            this.Controls.Add(this.F7_tb_NAME_1);
            this.Controls.Add(this.F7_tb_UP_8);
            this.Controls.Add(this.F7_tb_RF_TYP_3);
            this.Controls.Add(this.F7_tb_TP_8);
            this.Controls.Add(this.F7_tb_UP_3);
            this.Controls.Add(this.F7_tb_TP_3);
            this.Controls.Add(this.F7_tb_RF_TYP_2);
            this.Controls.Add(this.F7_tb_UP_2);
            this.Controls.Add(this.F7_tb_TP_2);
            this.Controls.Add(this.F7_tb_RF_TYP_1);
            this.Controls.Add(this.F7_tb_RF_TYP_0);
            this.Controls.Add(this.F7_tb_UP_1);
            this.Controls.Add(this.F7_tb_UP_0);
            this.Controls.Add(this.F7_tb_TP_1);
            this.Controls.Add(this.F7_tb_TP_0);
            this.Controls.Add(this.F7_tb_NAME_0);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.F7_tb_U_NAME);
            this.Controls.Add(this.label1);
            this.Name = "Form7";
            this.Text = "接続先プロパティ";
            this.Load += new System.EventHandler(this.Form7_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form7_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form7_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox F7_tb_U_NAME;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox F7_tb_NAME_0;
        private System.Windows.Forms.TextBox F7_tb_NAME_1;
        private System.Windows.Forms.TextBox F7_tb_NAME_2;
        private System.Windows.Forms.TextBox F7_tb_NAME_3;
        private System.Windows.Forms.TextBox F7_tb_IP_0_0;
        private System.Windows.Forms.TextBox F7_tb_IP_0_1;
        private System.Windows.Forms.TextBox F7_tb_IP_0_2;
        private System.Windows.Forms.TextBox F7_tb_IP_0_3;
        private System.Windows.Forms.TextBox F7_tb_TP_0;
        private System.Windows.Forms.TextBox F7_tb_TP_1;
        private System.Windows.Forms.TextBox F7_tb_TP_2;
        private System.Windows.Forms.TextBox F7_tb_TP_3;
        private System.Windows.Forms.TextBox F7_tb_UP_0;
        private System.Windows.Forms.TextBox F7_tb_UP_1;
        private System.Windows.Forms.TextBox F7_tb_UP_2;
        private System.Windows.Forms.TextBox F7_tb_UP_3;
        private System.Windows.Forms.TextBox F7_tb_RF_TYP_0;
        private System.Windows.Forms.TextBox F7_tb_RF_TYP_1;
        private System.Windows.Forms.TextBox F7_tb_RF_TYP_2;
        private System.Windows.Forms.TextBox F7_tb_RF_TYP_3;
        private System.Windows.Forms.TextBox F7_tb_IP_1_0;
        private System.Windows.Forms.TextBox F7_tb_IP_1_1;
        private System.Windows.Forms.TextBox F7_tb_IP_1_2;
        private System.Windows.Forms.TextBox F7_tb_IP_1_3;
        private System.Windows.Forms.TextBox F7_tb_IP_2_0;
        private System.Windows.Forms.TextBox F7_tb_IP_2_1;
        private System.Windows.Forms.TextBox F7_tb_IP_2_2;
        private System.Windows.Forms.TextBox F7_tb_IP_2_3;
        private System.Windows.Forms.TextBox F7_tb_IP_3_0;
        private System.Windows.Forms.TextBox F7_tb_IP_3_1;
        private System.Windows.Forms.TextBox F7_tb_IP_3_2;
        private System.Windows.Forms.TextBox F7_tb_IP_3_3;
        private System.Windows.Forms.TextBox F7_tb_TP_8;
        private System.Windows.Forms.TextBox F7_tb_UP_8;
        private System.Windows.Forms.TextBox F7_tb_RF_TYP_8;
        private System.Windows.Forms.TextBox F7_tb_NAME_8;
        private System.Windows.Forms.TextBox F7_tb_IP_8_0;
        private System.Windows.Forms.TextBox F7_tb_IP_8_1;
        private System.Windows.Forms.TextBox F7_tb_IP_8_2;
        private System.Windows.Forms.TextBox F7_tb_IP_8_3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
    }
}
