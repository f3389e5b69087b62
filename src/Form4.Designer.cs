namespace CONF_IP
{
    partial class Form4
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form4));
            this.F4_cb_IO_4 = new System.Windows.Forms.ComboBox();
            this.F4_cb_IO_3 = new System.Windows.Forms.ComboBox();
            this.F4_cb_IO_2 = new System.Windows.Forms.ComboBox();
            this.F4_cb_IO_1 = new System.Windows.Forms.ComboBox();
            this.F4_cb_IO_0 = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.F4_lb_AD_4 = new System.Windows.Forms.Label();
            this.F4_lb_AD_0 = new System.Windows.Forms.Label();
            this.F4_lb_AD_1 = new System.Windows.Forms.Label();
            this.F4_lb_AD_2 = new System.Windows.Forms.Label();
            this.F4_lb_AD_3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.F4_tb_U_NAME_0 = new System.Windows.Forms.TextBox();
            this.F4_tb_U_NAME_1 = new System.Windows.Forms.TextBox();
            this.F4_tb_U_NAME_2 = new System.Windows.Forms.TextBox();
            this.F4_tb_U_NAME_3 = new System.Windows.Forms.TextBox();
            this.F4_tb_U_NAME_4 = new System.Windows.Forms.TextBox();
            this.F4_bt_DEF = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // F4_cb_IO_4
            // 
            this.F4_cb_IO_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F4_cb_IO_4.FormattingEnabled = true;
            this.F4_cb_IO_4.Items.AddRange(new object[] {
            "OFF",
            "アダプタ　00",
            "アダプタ　01",
            "アダプタ　02",
            "アダプタ　03",
            "アダプタ　05"});
            this.F4_cb_IO_4.Location = new System.Drawing.Point(122, 179);
            this.F4_cb_IO_4.Name = "F4_cb_IO_4";
            this.F4_cb_IO_4.Size = new System.Drawing.Size(87, 20);
            this.F4_cb_IO_4.TabIndex = 119;
            // 
            // F4_cb_IO_3
            // 
            this.F4_cb_IO_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F4_cb_IO_3.FormattingEnabled = true;
            this.F4_cb_IO_3.Items.AddRange(new object[] {
            "OFF",
            "アダプタ　00",
            "アダプタ　01",
            "アダプタ　02",
            "アダプタ　04",
            "アダプタ　05"});
            this.F4_cb_IO_3.Location = new System.Drawing.Point(122, 144);
            this.F4_cb_IO_3.Name = "F4_cb_IO_3";
            this.F4_cb_IO_3.Size = new System.Drawing.Size(87, 20);
            this.F4_cb_IO_3.TabIndex = 118;
            // 
            // F4_cb_IO_2
            // 
            this.F4_cb_IO_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F4_cb_IO_2.FormattingEnabled = true;
            this.F4_cb_IO_2.Items.AddRange(new object[] {
            "OFF",
            "アダプタ　00",
            "アダプタ　01",
            "アダプタ　03",
            "アダプタ　04",
            "アダプタ　05"});
            this.F4_cb_IO_2.Location = new System.Drawing.Point(122, 109);
            this.F4_cb_IO_2.Name = "F4_cb_IO_2";
            this.F4_cb_IO_2.Size = new System.Drawing.Size(87, 20);
            this.F4_cb_IO_2.TabIndex = 117;
            // 
            // F4_cb_IO_1
            // 
            this.F4_cb_IO_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F4_cb_IO_1.FormattingEnabled = true;
            this.F4_cb_IO_1.Items.AddRange(new object[] {
            "OFF",
            "アダプタ　00",
            "アダプタ　02",
            "アダプタ　03",
            "アダプタ　04",
            "アダプタ　05"});
            this.F4_cb_IO_1.Location = new System.Drawing.Point(122, 74);
            this.F4_cb_IO_1.Name = "F4_cb_IO_1";
            this.F4_cb_IO_1.Size = new System.Drawing.Size(87, 20);
            this.F4_cb_IO_1.TabIndex = 116;
            // 
            // F4_cb_IO_0
            // 
            this.F4_cb_IO_0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F4_cb_IO_0.FormattingEnabled = true;
            this.F4_cb_IO_0.Items.AddRange(new object[] {
            "OFF",
            "アダプタ　01",
            "アダプタ　02",
            "アダプタ　03",
            "アダプタ　04",
            "アダプタ　05"});
            this.F4_cb_IO_0.Location = new System.Drawing.Point(122, 39);
            this.F4_cb_IO_0.Name = "F4_cb_IO_0";
            this.F4_cb_IO_0.Size = new System.Drawing.Size(87, 20);
            this.F4_cb_IO_0.TabIndex = 115;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(132, 11);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 114;
            this.label47.Text = "入出力端子";
            // 
            // F4_lb_AD_4
            // 
            this.F4_lb_AD_4.AutoSize = true;
            this.F4_lb_AD_4.Location = new System.Drawing.Point(12, 182);
            this.F4_lb_AD_4.Name = "F4_lb_AD_4";
            this.F4_lb_AD_4.Size = new System.Drawing.Size(17, 12);
            this.F4_lb_AD_4.TabIndex = 188;
            this.F4_lb_AD_4.Text = "#4";
            // 
            // F4_lb_AD_0
            // 
            this.F4_lb_AD_0.AutoSize = true;
            this.F4_lb_AD_0.BackColor = System.Drawing.Color.Transparent;
            this.F4_lb_AD_0.Location = new System.Drawing.Point(12, 42);
            this.F4_lb_AD_0.Name = "F4_lb_AD_0";
            this.F4_lb_AD_0.Size = new System.Drawing.Size(17, 12);
            this.F4_lb_AD_0.TabIndex = 183;
            this.F4_lb_AD_0.Text = "#0";
            // 
            // F4_lb_AD_1
            // 
            this.F4_lb_AD_1.AutoSize = true;
            this.F4_lb_AD_1.Location = new System.Drawing.Point(12, 77);
            this.F4_lb_AD_1.Name = "F4_lb_AD_1";
            this.F4_lb_AD_1.Size = new System.Drawing.Size(17, 12);
            this.F4_lb_AD_1.TabIndex = 185;
            this.F4_lb_AD_1.Text = "#1";
            // 
            // F4_lb_AD_2
            // 
            this.F4_lb_AD_2.AutoSize = true;
            this.F4_lb_AD_2.Location = new System.Drawing.Point(12, 112);
            this.F4_lb_AD_2.Name = "F4_lb_AD_2";
            this.F4_lb_AD_2.Size = new System.Drawing.Size(17, 12);
            this.F4_lb_AD_2.TabIndex = 186;
            this.F4_lb_AD_2.Text = "#2";
            // 
            // F4_lb_AD_3
            // 
            this.F4_lb_AD_3.AutoSize = true;
            this.F4_lb_AD_3.Location = new System.Drawing.Point(12, 147);
            this.F4_lb_AD_3.Name = "F4_lb_AD_3";
            this.F4_lb_AD_3.Size = new System.Drawing.Size(17, 12);
            this.F4_lb_AD_3.TabIndex = 187;
            this.F4_lb_AD_3.Text = "#3";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(40, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 12);
            this.label12.TabIndex = 184;
            this.label12.Text = "ユニット名";
            // 
            // F4_tb_U_NAME_0
            // 
            this.F4_tb_U_NAME_0.Enabled = false;
            this.F4_tb_U_NAME_0.Location = new System.Drawing.Point(42, 38);
            this.F4_tb_U_NAME_0.Name = "F4_tb_U_NAME_0";
            this.F4_tb_U_NAME_0.Size = new System.Drawing.Size(60, 19);
            this.F4_tb_U_NAME_0.TabIndex = 192;
            // 
            // F4_tb_U_NAME_1
            // 
            this.F4_tb_U_NAME_1.Enabled = false;
            this.F4_tb_U_NAME_1.Location = new System.Drawing.Point(42, 74);
            this.F4_tb_U_NAME_1.Name = "F4_tb_U_NAME_1";
            this.F4_tb_U_NAME_1.Size = new System.Drawing.Size(60, 19);
            this.F4_tb_U_NAME_1.TabIndex = 193;
            // 
            // F4_tb_U_NAME_2
            // 
            this.F4_tb_U_NAME_2.Enabled = false;
            this.F4_tb_U_NAME_2.Location = new System.Drawing.Point(42, 109);
            this.F4_tb_U_NAME_2.Name = "F4_tb_U_NAME_2";
            this.F4_tb_U_NAME_2.Size = new System.Drawing.Size(60, 19);
            this.F4_tb_U_NAME_2.TabIndex = 191;
            // 
            // F4_tb_U_NAME_3
            // 
            this.F4_tb_U_NAME_3.Enabled = false;
            this.F4_tb_U_NAME_3.Location = new System.Drawing.Point(42, 144);
            this.F4_tb_U_NAME_3.Name = "F4_tb_U_NAME_3";
            this.F4_tb_U_NAME_3.Size = new System.Drawing.Size(60, 19);
            this.F4_tb_U_NAME_3.TabIndex = 189;
            // 
            // F4_tb_U_NAME_4
            // 
            this.F4_tb_U_NAME_4.Enabled = false;
            this.F4_tb_U_NAME_4.Location = new System.Drawing.Point(42, 179);
            this.F4_tb_U_NAME_4.Name = "F4_tb_U_NAME_4";
            this.F4_tb_U_NAME_4.Size = new System.Drawing.Size(60, 19);
            this.F4_tb_U_NAME_4.TabIndex = 190;
            // 
            // F4_bt_DEF
            // 
            this.F4_bt_DEF.Location = new System.Drawing.Point(134, 209);
            this.F4_bt_DEF.Name = "F4_bt_DEF";
            this.F4_bt_DEF.Size = new System.Drawing.Size(75, 23);
            this.F4_bt_DEF.TabIndex = 205;
            this.F4_bt_DEF.Text = "初期値";
            this.F4_bt_DEF.UseVisualStyleBackColor = true;
            this.F4_bt_DEF.Click += new System.EventHandler(this.F4_bt_DEF_Click);
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(223, 244);
            this.Controls.Add(this.F4_bt_DEF);
            this.Controls.Add(this.F4_tb_U_NAME_4);
            this.Controls.Add(this.F4_tb_U_NAME_3);
            this.Controls.Add(this.F4_tb_U_NAME_2);
            this.Controls.Add(this.F4_tb_U_NAME_1);
            this.Controls.Add(this.F4_tb_U_NAME_0);
            this.Controls.Add(this.F4_lb_AD_4);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.F4_lb_AD_0);
            this.Controls.Add(this.F4_lb_AD_1);
            this.Controls.Add(this.F4_lb_AD_2);
            this.Controls.Add(this.F4_lb_AD_3);
            this.Controls.Add(this.F4_cb_IO_4);
            this.Controls.Add(this.F4_cb_IO_3);
            this.Controls.Add(this.F4_cb_IO_2);
            this.Controls.Add(this.F4_cb_IO_1);
            this.Controls.Add(this.F4_cb_IO_0);
            this.Controls.Add(this.label47);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "入出力端子";
            this.Load += new System.EventHandler(this.Form4_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form4_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form4_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox F4_cb_IO_4;
        private System.Windows.Forms.ComboBox F4_cb_IO_3;
        private System.Windows.Forms.ComboBox F4_cb_IO_2;
        private System.Windows.Forms.ComboBox F4_cb_IO_1;
        private System.Windows.Forms.ComboBox F4_cb_IO_0;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label F4_lb_AD_4;
        private System.Windows.Forms.Label F4_lb_AD_0;
        private System.Windows.Forms.Label F4_lb_AD_1;
        private System.Windows.Forms.Label F4_lb_AD_2;
        private System.Windows.Forms.Label F4_lb_AD_3;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox F4_tb_U_NAME_0;
        public System.Windows.Forms.TextBox F4_tb_U_NAME_1;
        public System.Windows.Forms.TextBox F4_tb_U_NAME_2;
        public System.Windows.Forms.TextBox F4_tb_U_NAME_3;
        public System.Windows.Forms.TextBox F4_tb_U_NAME_4;
        private System.Windows.Forms.Button F4_bt_DEF;

    }
}
