namespace CONF_IP
{
    partial class Form2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.label12 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.F2_tb_IP_0 = new System.Windows.Forms.TextBox();
            this.F2_tb_SD_0 = new System.Windows.Forms.TextBox();
            this.F2_tb_IP_1 = new System.Windows.Forms.TextBox();
            this.F2_tb_PD_0 = new System.Windows.Forms.TextBox();
            this.F2_tb_MASK_0 = new System.Windows.Forms.TextBox();
            this.F2_tb_SD_1 = new System.Windows.Forms.TextBox();
            this.F2_tb_GW_0 = new System.Windows.Forms.TextBox();
            this.F2_tb_PD_1 = new System.Windows.Forms.TextBox();
            this.F2_tb_MASK_1 = new System.Windows.Forms.TextBox();
            this.F2_tb_GW_1 = new System.Windows.Forms.TextBox();
            this.F2_tb_SD_2 = new System.Windows.Forms.TextBox();
            this.F2_tb_IP_2 = new System.Windows.Forms.TextBox();
            this.F2_tb_PD_2 = new System.Windows.Forms.TextBox();
            this.F2_tb_MASK_2 = new System.Windows.Forms.TextBox();
            this.F2_tb_GW_2 = new System.Windows.Forms.TextBox();
            this.F2_tb_SD_3 = new System.Windows.Forms.TextBox();
            this.F2_tb_IP_3 = new System.Windows.Forms.TextBox();
            this.F2_tb_PD_3 = new System.Windows.Forms.TextBox();
            this.F2_tb_MASK_3 = new System.Windows.Forms.TextBox();
            this.F2_tb_GW_3 = new System.Windows.Forms.TextBox();
            this.F2_tb_U_NAME = new System.Windows.Forms.TextBox();
            this.F2_bt_DEF = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(21, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 12);
            this.label12.TabIndex = 91;
            this.label12.Text = "ユニット名";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(21, 127);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 12);
            this.label44.TabIndex = 173;
            this.label44.Text = "デフォルト　ゲートウェイ";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(21, 65);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(55, 12);
            this.label42.TabIndex = 171;
            this.label42.Text = "IP アドレス";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(21, 96);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(83, 12);
            this.label43.TabIndex = 172;
            this.label43.Text = "サブネット　マスク";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(21, 189);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(72, 12);
            this.label31.TabIndex = 180;
            this.label31.Text = "セカンダリDNS";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 158);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 12);
            this.label7.TabIndex = 179;
            this.label7.Text = "プライマリDNS";
            // 
            // F2_tb_IP_0
            // 
            this.F2_tb_IP_0.Location = new System.Drawing.Point(159, 62);
            this.F2_tb_IP_0.Name = "F2_tb_IP_0";
            this.F2_tb_IP_0.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_IP_0.TabIndex = 181;
            this.F2_tb_IP_0.Text = "192";
            // 
            // F2_tb_SD_0
            // 
            this.F2_tb_SD_0.Location = new System.Drawing.Point(159, 189);
            this.F2_tb_SD_0.Name = "F2_tb_SD_0";
            this.F2_tb_SD_0.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_SD_0.TabIndex = 197;
            this.F2_tb_SD_0.Text = "192";
            // 
            // F2_tb_IP_1
            // 
            this.F2_tb_IP_1.Location = new System.Drawing.Point(198, 62);
            this.F2_tb_IP_1.Name = "F2_tb_IP_1";
            this.F2_tb_IP_1.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_IP_1.TabIndex = 182;
            this.F2_tb_IP_1.Text = "168";
            // 
            // F2_tb_PD_0
            // 
            this.F2_tb_PD_0.Location = new System.Drawing.Point(159, 155);
            this.F2_tb_PD_0.Name = "F2_tb_PD_0";
            this.F2_tb_PD_0.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_PD_0.TabIndex = 193;
            this.F2_tb_PD_0.Text = "192";
            // 
            // F2_tb_MASK_0
            // 
            this.F2_tb_MASK_0.Location = new System.Drawing.Point(159, 93);
            this.F2_tb_MASK_0.Name = "F2_tb_MASK_0";
            this.F2_tb_MASK_0.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_MASK_0.TabIndex = 185;
            this.F2_tb_MASK_0.Text = "255";
            // 
            // F2_tb_SD_1
            // 
            this.F2_tb_SD_1.Location = new System.Drawing.Point(198, 189);
            this.F2_tb_SD_1.Name = "F2_tb_SD_1";
            this.F2_tb_SD_1.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_SD_1.TabIndex = 198;
            this.F2_tb_SD_1.Text = "168";
            // 
            // F2_tb_GW_0
            // 
            this.F2_tb_GW_0.Location = new System.Drawing.Point(159, 124);
            this.F2_tb_GW_0.Name = "F2_tb_GW_0";
            this.F2_tb_GW_0.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_GW_0.TabIndex = 189;
            this.F2_tb_GW_0.Text = "192";
            // 
            // F2_tb_PD_1
            // 
            this.F2_tb_PD_1.Location = new System.Drawing.Point(198, 155);
            this.F2_tb_PD_1.Name = "F2_tb_PD_1";
            this.F2_tb_PD_1.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_PD_1.TabIndex = 194;
            this.F2_tb_PD_1.Text = "168";
            // 
            // F2_tb_MASK_1
            // 
            this.F2_tb_MASK_1.Location = new System.Drawing.Point(198, 93);
            this.F2_tb_MASK_1.Name = "F2_tb_MASK_1";
            this.F2_tb_MASK_1.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_MASK_1.TabIndex = 186;
            this.F2_tb_MASK_1.Text = "255";
            // 
            // F2_tb_GW_1
            // 
            this.F2_tb_GW_1.Location = new System.Drawing.Point(198, 124);
            this.F2_tb_GW_1.Name = "F2_tb_GW_1";
            this.F2_tb_GW_1.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_GW_1.TabIndex = 190;
            this.F2_tb_GW_1.Text = "168";
            // 
            // F2_tb_SD_2
            // 
            this.F2_tb_SD_2.Location = new System.Drawing.Point(237, 189);
            this.F2_tb_SD_2.Name = "F2_tb_SD_2";
            this.F2_tb_SD_2.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_SD_2.TabIndex = 199;
            this.F2_tb_SD_2.Text = "1";
            // 
            // F2_tb_IP_2
            // 
            this.F2_tb_IP_2.Location = new System.Drawing.Point(237, 62);
            this.F2_tb_IP_2.Name = "F2_tb_IP_2";
            this.F2_tb_IP_2.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_IP_2.TabIndex = 183;
            this.F2_tb_IP_2.Text = "0";
            // 
            // F2_tb_PD_2
            // 
            this.F2_tb_PD_2.Location = new System.Drawing.Point(237, 155);
            this.F2_tb_PD_2.Name = "F2_tb_PD_2";
            this.F2_tb_PD_2.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_PD_2.TabIndex = 195;
            this.F2_tb_PD_2.Text = "1";
            // 
            // F2_tb_MASK_2
            // 
            this.F2_tb_MASK_2.Location = new System.Drawing.Point(237, 93);
            this.F2_tb_MASK_2.Name = "F2_tb_MASK_2";
            this.F2_tb_MASK_2.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_MASK_2.TabIndex = 187;
            this.F2_tb_MASK_2.Text = "255";
            // 
            // F2_tb_GW_2
            // 
            this.F2_tb_GW_2.Location = new System.Drawing.Point(237, 124);
            this.F2_tb_GW_2.Name = "F2_tb_GW_2";
            this.F2_tb_GW_2.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_GW_2.TabIndex = 191;
            this.F2_tb_GW_2.Text = "0";
            // 
            // F2_tb_SD_3
            // 
            this.F2_tb_SD_3.Location = new System.Drawing.Point(276, 189);
            this.F2_tb_SD_3.Name = "F2_tb_SD_3";
            this.F2_tb_SD_3.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_SD_3.TabIndex = 200;
            this.F2_tb_SD_3.Text = "2";
            // 
            // F2_tb_IP_3
            // 
            this.F2_tb_IP_3.Location = new System.Drawing.Point(276, 62);
            this.F2_tb_IP_3.Name = "F2_tb_IP_3";
            this.F2_tb_IP_3.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_IP_3.TabIndex = 184;
            this.F2_tb_IP_3.Text = "1";
            // 
            // F2_tb_PD_3
            // 
            this.F2_tb_PD_3.Location = new System.Drawing.Point(276, 155);
            this.F2_tb_PD_3.Name = "F2_tb_PD_3";
            this.F2_tb_PD_3.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_PD_3.TabIndex = 196;
            this.F2_tb_PD_3.Text = "1";
            // 
            // F2_tb_MASK_3
            // 
            this.F2_tb_MASK_3.Location = new System.Drawing.Point(276, 93);
            this.F2_tb_MASK_3.Name = "F2_tb_MASK_3";
            this.F2_tb_MASK_3.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_MASK_3.TabIndex = 188;
            this.F2_tb_MASK_3.Text = "0";
            // 
            // F2_tb_GW_3
            // 
            this.F2_tb_GW_3.Location = new System.Drawing.Point(276, 124);
            this.F2_tb_GW_3.Name = "F2_tb_GW_3";
            this.F2_tb_GW_3.Size = new System.Drawing.Size(33, 19);
            this.F2_tb_GW_3.TabIndex = 192;
            this.F2_tb_GW_3.Text = "254";
            // 
            // F2_tb_U_NAME
            // 
            this.F2_tb_U_NAME.Enabled = false;
            this.F2_tb_U_NAME.Location = new System.Drawing.Point(159, 17);
            this.F2_tb_U_NAME.Name = "F2_tb_U_NAME";
            this.F2_tb_U_NAME.Size = new System.Drawing.Size(72, 19);
            this.F2_tb_U_NAME.TabIndex = 201;
            // 
            // F2_bt_DEF
            // 
            this.F2_bt_DEF.Location = new System.Drawing.Point(234, 221);
            this.F2_bt_DEF.Name = "F2_bt_DEF";
            this.F2_bt_DEF.Size = new System.Drawing.Size(75, 23);
            this.F2_bt_DEF.TabIndex = 202;
            this.F2_bt_DEF.Text = "初期値";
            this.F2_bt_DEF.UseVisualStyleBackColor = true;
            this.F2_bt_DEF.Click += new System.EventHandler(this.F2_bt_DEF_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 256);
            this.Controls.Add(this.F2_bt_DEF);
            this.Controls.Add(this.F2_tb_U_NAME);
            this.Controls.Add(this.F2_tb_IP_0);
            this.Controls.Add(this.F2_tb_SD_0);
            this.Controls.Add(this.F2_tb_IP_1);
            this.Controls.Add(this.F2_tb_PD_0);
            this.Controls.Add(this.F2_tb_MASK_0);
            this.Controls.Add(this.F2_tb_SD_1);
            this.Controls.Add(this.F2_tb_GW_0);
            this.Controls.Add(this.F2_tb_PD_1);
            this.Controls.Add(this.F2_tb_MASK_1);
            this.Controls.Add(this.F2_tb_GW_1);
            this.Controls.Add(this.F2_tb_SD_2);
            this.Controls.Add(this.F2_tb_IP_2);
            this.Controls.Add(this.F2_tb_PD_2);
            this.Controls.Add(this.F2_tb_MASK_2);
            this.Controls.Add(this.F2_tb_GW_2);
            this.Controls.Add(this.F2_tb_SD_3);
            this.Controls.Add(this.F2_tb_IP_3);
            this.Controls.Add(this.F2_tb_PD_3);
            this.Controls.Add(this.F2_tb_MASK_3);
            this.Controls.Add(this.F2_tb_GW_3);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.label12);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ネットワークプロパティ";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox F2_tb_IP_0;
        private System.Windows.Forms.TextBox F2_tb_SD_0;
        private System.Windows.Forms.TextBox F2_tb_IP_1;
        private System.Windows.Forms.TextBox F2_tb_PD_0;
        private System.Windows.Forms.TextBox F2_tb_MASK_0;
        private System.Windows.Forms.TextBox F2_tb_SD_1;
        private System.Windows.Forms.TextBox F2_tb_GW_0;
        private System.Windows.Forms.TextBox F2_tb_PD_1;
        private System.Windows.Forms.TextBox F2_tb_MASK_1;
        private System.Windows.Forms.TextBox F2_tb_GW_1;
        private System.Windows.Forms.TextBox F2_tb_SD_2;
        private System.Windows.Forms.TextBox F2_tb_IP_2;
        private System.Windows.Forms.TextBox F2_tb_PD_2;
        private System.Windows.Forms.TextBox F2_tb_MASK_2;
        private System.Windows.Forms.TextBox F2_tb_GW_2;
        private System.Windows.Forms.TextBox F2_tb_SD_3;
        private System.Windows.Forms.TextBox F2_tb_IP_3;
        private System.Windows.Forms.TextBox F2_tb_PD_3;
        private System.Windows.Forms.TextBox F2_tb_MASK_3;
        private System.Windows.Forms.TextBox F2_tb_GW_3;
        private System.Windows.Forms.TextBox F2_tb_U_NAME;
        private System.Windows.Forms.Button F2_bt_DEF;
    }
}
