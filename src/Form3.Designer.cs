namespace CONF_IP
{
    partial class Form3
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label0 = new System.Windows.Forms.Label();
            this.F3_tb_U_NO = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.F3_tb_U_NAME = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.F3_cb_CH_CLASS = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.F3_tb_CH = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.F3_tb_TONE = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.F3_tb_VOL = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.F3_tb_SQL = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.F3_cb_COMP = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.F3_cb_SCR = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.F3_cb_POWER = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.F3_cb_GR_CHG = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.F3_cb_TN_EXT = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.F3_cb_DCS_CHG = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.F3_tb_DCS = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.F3_cb_SCRF = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.F3_tb_MG = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.F3_cb_AGC = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.F3_cb_AGCT = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.F3_cb_ALM = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.F3_cb_HUP = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.F3_cb_ATR = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.F3_cb_SILENT = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.F3_tb_MGF = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.F3_cb_MNF = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.F3_tb_WHO = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.F3_tb_VER = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label0
            // 
            this.label0.AutoSize = true;
            this.label0.Location = new System.Drawing.Point(12, 15);
            this.label0.Name = "label0";
            this.label0.Text = "ユニット番号";
            // 
            // F3_tb_U_NO
            // 
            this.F3_tb_U_NO.ReadOnly = true;
            this.F3_tb_U_NO.Location = new System.Drawing.Point(130, 12);
            this.F3_tb_U_NO.Name = "F3_tb_U_NO";
            this.F3_tb_U_NO.Size = new System.Drawing.Size(40, 20);
            this.F3_tb_U_NO.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(190, 15);
            this.label1.Name = "label1";
            this.label1.Text = "ユニット名";
            // 
            // F3_tb_U_NAME
            // 
            this.F3_tb_U_NAME.ReadOnly = true;
            this.F3_tb_U_NAME.Location = new System.Drawing.Point(270, 12);
            this.F3_tb_U_NAME.Name = "F3_tb_U_NAME";
            this.F3_tb_U_NAME.Size = new System.Drawing.Size(90, 20);
            this.F3_tb_U_NAME.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "チャンネル種別";
            // 
            // F3_cb_CH_CLASS
            // 
            this.F3_cb_CH_CLASS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_CH_CLASS.FormattingEnabled = true;
            this.F3_cb_CH_CLASS.Items.AddRange(new object[] {
            "単信Ｌ",
            "単信Ｂ",
            "半復信ＬＡ",
            "半復信ＬＢ",
            "半復信ＢＡ",
            "半復信ＢＢ",
            "中継ＬＡ",
            "中継ＬＢ",
            "中継ＢＡ",
            "中継ＢＢ"});
            this.F3_cb_CH_CLASS.Location = new System.Drawing.Point(130, 45);
            this.F3_cb_CH_CLASS.Name = "F3_cb_CH_CLASS";
            this.F3_cb_CH_CLASS.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_CH_CLASS.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Text = "チャンネル";
            // 
            // F3_tb_CH
            // 
            this.F3_tb_CH.Location = new System.Drawing.Point(130, 71);
            this.F3_tb_CH.Name = "F3_tb_CH";
            this.F3_tb_CH.Size = new System.Drawing.Size(90, 20);
            this.F3_tb_CH.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 100);
            this.label4.Name = "label4";
            this.label4.Text = "トーン";
            // 
            // F3_tb_TONE
            // 
            this.F3_tb_TONE.Location = new System.Drawing.Point(130, 97);
            this.F3_tb_TONE.Name = "F3_tb_TONE";
            this.F3_tb_TONE.Size = new System.Drawing.Size(90, 20);
            this.F3_tb_TONE.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 126);
            this.label5.Name = "label5";
            this.label5.Text = "音量";
            // 
            // F3_tb_VOL
            // 
            this.F3_tb_VOL.Location = new System.Drawing.Point(130, 123);
            this.F3_tb_VOL.Name = "F3_tb_VOL";
            this.F3_tb_VOL.Size = new System.Drawing.Size(90, 20);
            this.F3_tb_VOL.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 152);
            this.label6.Name = "label6";
            this.label6.Text = "スケルチ";
            // 
            // F3_tb_SQL
            // 
            this.F3_tb_SQL.Location = new System.Drawing.Point(130, 149);
            this.F3_tb_SQL.Name = "F3_tb_SQL";
            this.F3_tb_SQL.Size = new System.Drawing.Size(90, 20);
            this.F3_tb_SQL.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 178);
            this.label7.Name = "label7";
            this.label7.Text = "コンパンダ";
            // 
            // F3_cb_COMP
            // 
            this.F3_cb_COMP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_COMP.FormattingEnabled = true;
            this.F3_cb_COMP.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.F3_cb_COMP.Location = new System.Drawing.Point(130, 175);
            this.F3_cb_COMP.Name = "F3_cb_COMP";
            this.F3_cb_COMP.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_COMP.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 204);
            this.label8.Name = "label8";
            this.label8.Text = "スクランブラ";
            // 
            // F3_cb_SCR
            // 
            this.F3_cb_SCR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_SCR.FormattingEnabled = true;
            this.F3_cb_SCR.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.F3_cb_SCR.Location = new System.Drawing.Point(130, 201);
            this.F3_cb_SCR.Name = "F3_cb_SCR";
            this.F3_cb_SCR.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_SCR.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 230);
            this.label9.Name = "label9";
            this.label9.Text = "送信出力";
            // 
            // F3_cb_POWER
            // 
            this.F3_cb_POWER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_POWER.FormattingEnabled = true;
            this.F3_cb_POWER.Items.AddRange(new object[] {
            "H",
            "L"});
            this.F3_cb_POWER.Location = new System.Drawing.Point(130, 227);
            this.F3_cb_POWER.Name = "F3_cb_POWER";
            this.F3_cb_POWER.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_POWER.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 256);
            this.label10.Name = "label10";
            this.label10.Text = "グループ切替";
            // 
            // F3_cb_GR_CHG
            // 
            this.F3_cb_GR_CHG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_GR_CHG.FormattingEnabled = true;
            this.F3_cb_GR_CHG.Items.AddRange(new object[] {
            "OFF",
            "トーン",
            "DCS"});
            this.F3_cb_GR_CHG.Location = new System.Drawing.Point(130, 253);
            this.F3_cb_GR_CHG.Name = "F3_cb_GR_CHG";
            this.F3_cb_GR_CHG.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_GR_CHG.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 282);
            this.label11.Name = "label11";
            this.label11.Text = "トーン拡張";
            // 
            // F3_cb_TN_EXT
            // 
            this.F3_cb_TN_EXT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_TN_EXT.FormattingEnabled = true;
            this.F3_cb_TN_EXT.Items.AddRange(new object[] {
            "OFF",
            "ON1",
            "ON2"});
            this.F3_cb_TN_EXT.Location = new System.Drawing.Point(130, 279);
            this.F3_cb_TN_EXT.Name = "F3_cb_TN_EXT";
            this.F3_cb_TN_EXT.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_TN_EXT.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 308);
            this.label12.Name = "label12";
            this.label12.Text = "DCS切替";
            // 
            // F3_cb_DCS_CHG
            // 
            this.F3_cb_DCS_CHG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_DCS_CHG.FormattingEnabled = true;
            this.F3_cb_DCS_CHG.Items.AddRange(new object[] {
            "83波",
            "108波"});
            this.F3_cb_DCS_CHG.Location = new System.Drawing.Point(130, 305);
            this.F3_cb_DCS_CHG.Name = "F3_cb_DCS_CHG";
            this.F3_cb_DCS_CHG.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_DCS_CHG.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 334);
            this.label13.Name = "label13";
            this.label13.Text = "DCSコード";
            // 
            // F3_tb_DCS
            // 
            this.F3_tb_DCS.Location = new System.Drawing.Point(130, 331);
            this.F3_tb_DCS.Name = "F3_tb_DCS";
            this.F3_tb_DCS.Size = new System.Drawing.Size(90, 20);
            this.F3_tb_DCS.TabIndex = 14;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(252, 48);
            this.label14.Name = "label14";
            this.label14.Text = "スクランブル周波数";
            // 
            // F3_cb_SCRF
            // 
            this.F3_cb_SCRF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_SCRF.FormattingEnabled = true;
            this.F3_cb_SCRF.Items.AddRange(new object[] {
            "2.7KHz",
            "2.8KHz",
            "2.9KHz",
            "3.0KHz",
            "3.1KHz",
            "3.2KHz",
            "3.3KHz",
            "3.4KHz"});
            this.F3_cb_SCRF.Location = new System.Drawing.Point(370, 45);
            this.F3_cb_SCRF.Name = "F3_cb_SCRF";
            this.F3_cb_SCRF.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_SCRF.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(252, 74);
            this.label15.Name = "label15";
            this.label15.Text = "マイクゲイン";
            // 
            // F3_tb_MG
            // 
            this.F3_tb_MG.Location = new System.Drawing.Point(370, 71);
            this.F3_tb_MG.Name = "F3_tb_MG";
            this.F3_tb_MG.Size = new System.Drawing.Size(90, 20);
            this.F3_tb_MG.TabIndex = 16;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(252, 100);
            this.label16.Name = "label16";
            this.label16.Text = "AGC";
            // 
            // F3_cb_AGC
            // 
            this.F3_cb_AGC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_AGC.FormattingEnabled = true;
            this.F3_cb_AGC.Items.AddRange(new object[] {
            "OFF",
            "SLOW",
            "FAST"});
            this.F3_cb_AGC.Location = new System.Drawing.Point(370, 97);
            this.F3_cb_AGC.Name = "F3_cb_AGC";
            this.F3_cb_AGC.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_AGC.TabIndex = 17;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(252, 126);
            this.label17.Name = "label17";
            this.label17.Text = "AGC時定数";
            // 
            // F3_cb_AGCT
            // 
            this.F3_cb_AGCT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_AGCT.FormattingEnabled = true;
            this.F3_cb_AGCT.Items.AddRange(new object[] {
            "-3dB",
            "-6dB",
            "-9dB",
            "-12dB",
            "-15dB",
            "-18dB",
            "-21dB",
            "-24dB"});
            this.F3_cb_AGCT.Location = new System.Drawing.Point(370, 123);
            this.F3_cb_AGCT.Name = "F3_cb_AGCT";
            this.F3_cb_AGCT.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_AGCT.TabIndex = 18;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(252, 152);
            this.label18.Name = "label18";
            this.label18.Text = "アラーム";
            // 
            // F3_cb_ALM
            // 
            this.F3_cb_ALM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_ALM.FormattingEnabled = true;
            this.F3_cb_ALM.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.F3_cb_ALM.Location = new System.Drawing.Point(370, 149);
            this.F3_cb_ALM.Name = "F3_cb_ALM";
            this.F3_cb_ALM.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_ALM.TabIndex = 19;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(252, 178);
            this.label19.Name = "label19";
            this.label19.Text = "ハングアップ防止";
            // 
            // F3_cb_HUP
            // 
            this.F3_cb_HUP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_HUP.FormattingEnabled = true;
            this.F3_cb_HUP.Items.AddRange(new object[] {
            "OFF",
            "0.5秒",
            "1.0秒",
            "2.0秒"});
            this.F3_cb_HUP.Location = new System.Drawing.Point(370, 175);
            this.F3_cb_HUP.Name = "F3_cb_HUP";
            this.F3_cb_HUP.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_HUP.TabIndex = 20;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(252, 204);
            this.label20.Name = "label20";
            this.label20.Text = "自動送信予約";
            // 
            // F3_cb_ATR
            // 
            this.F3_cb_ATR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_ATR.FormattingEnabled = true;
            this.F3_cb_ATR.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.F3_cb_ATR.Location = new System.Drawing.Point(370, 201);
            this.F3_cb_ATR.Name = "F3_cb_ATR";
            this.F3_cb_ATR.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_ATR.TabIndex = 21;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(252, 230);
            this.label21.Name = "label21";
            this.label21.Text = "サイレントコード";
            // 
            // F3_cb_SILENT
            // 
            this.F3_cb_SILENT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_SILENT.FormattingEnabled = true;
            this.F3_cb_SILENT.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.F3_cb_SILENT.Location = new System.Drawing.Point(370, 227);
            this.F3_cb_SILENT.Name = "F3_cb_SILENT";
            this.F3_cb_SILENT.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_SILENT.TabIndex = 22;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(252, 256);
            this.label22.Name = "label22";
            this.label22.Text = "マイクゲイン(詳細)";
            // 
            // F3_tb_MGF
            // 
            this.F3_tb_MGF.Location = new System.Drawing.Point(370, 253);
            this.F3_tb_MGF.Name = "F3_tb_MGF";
            this.F3_tb_MGF.Size = new System.Drawing.Size(90, 20);
            this.F3_tb_MGF.TabIndex = 23;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(252, 282);
            this.label23.Name = "label23";
            this.label23.Text = "マイクゲイン設定";
            // 
            // F3_cb_MNF
            // 
            this.F3_cb_MNF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F3_cb_MNF.FormattingEnabled = true;
            this.F3_cb_MNF.Items.AddRange(new object[] {
            "通常",
            "詳細"});
            this.F3_cb_MNF.Location = new System.Drawing.Point(370, 279);
            this.F3_cb_MNF.Name = "F3_cb_MNF";
            this.F3_cb_MNF.Size = new System.Drawing.Size(90, 20);
            this.F3_cb_MNF.TabIndex = 24;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(252, 308);
            this.label24.Name = "label24";
            this.label24.Text = "機種";
            // 
            // F3_tb_WHO
            // 
            this.F3_tb_WHO.ReadOnly = true;
            this.F3_tb_WHO.Location = new System.Drawing.Point(370, 305);
            this.F3_tb_WHO.Name = "F3_tb_WHO";
            this.F3_tb_WHO.Size = new System.Drawing.Size(90, 20);
            this.F3_tb_WHO.TabIndex = 25;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(252, 334);
            this.label25.Name = "label25";
            this.label25.Text = "バージョン";
            // 
            // F3_tb_VER
            // 
            this.F3_tb_VER.ReadOnly = true;
            this.F3_tb_VER.Location = new System.Drawing.Point(370, 331);
            this.F3_tb_VER.Name = "F3_tb_VER";
            this.F3_tb_VER.Size = new System.Drawing.Size(90, 20);
            this.F3_tb_VER.TabIndex = 26;
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 367);
            this.Controls.Add(this.label0);
            this.Controls.Add(this.F3_tb_U_NO);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.F3_tb_U_NAME);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.F3_cb_CH_CLASS);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.F3_tb_CH);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.F3_tb_TONE);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.F3_tb_VOL);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.F3_tb_SQL);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.F3_cb_COMP);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.F3_cb_SCR);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.F3_cb_POWER);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.F3_cb_GR_CHG);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.F3_cb_TN_EXT);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.F3_cb_DCS_CHG);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.F3_tb_DCS);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.F3_cb_SCRF);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.F3_tb_MG);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.F3_cb_AGC);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.F3_cb_AGCT);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.F3_cb_ALM);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.F3_cb_HUP);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.F3_cb_ATR);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.F3_cb_SILENT);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.F3_tb_MGF);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.F3_cb_MNF);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.F3_tb_WHO);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.F3_tb_VER);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "無線機プロパティ";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.TextBox F3_tb_U_NO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox F3_tb_U_NAME;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox F3_cb_CH_CLASS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox F3_tb_CH;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox F3_tb_TONE;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox F3_tb_VOL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox F3_tb_SQL;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox F3_cb_COMP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox F3_cb_SCR;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox F3_cb_POWER;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox F3_cb_GR_CHG;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox F3_cb_TN_EXT;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox F3_cb_DCS_CHG;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox F3_tb_DCS;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox F3_cb_SCRF;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox F3_tb_MG;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox F3_cb_AGC;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox F3_cb_AGCT;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox F3_cb_ALM;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox F3_cb_HUP;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox F3_cb_ATR;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox F3_cb_SILENT;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox F3_tb_MGF;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox F3_cb_MNF;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox F3_tb_WHO;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox F3_tb_VER;
    }
}
