namespace CONF_IP
{
    partial class Form6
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
            this.F6_tb_U_NO = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.F6_tb_U_NAME = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.F6_tb_CH = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.F6_tb_VOL = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.F6_tb_SQL = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.F6_cb_MG = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.F6_cb_POWER = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.F6_tb_UC = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.F6_tb_SC = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.F6_tb_WHO = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.F6_tb_VER = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label0
            // 
            this.label0.AutoSize = true;
            this.label0.Location = new System.Drawing.Point(12, 15);
            this.label0.Name = "label0";
            this.label0.Text = "ユニット番号";
            // 
            // F6_tb_U_NO
            // 
            this.F6_tb_U_NO.ReadOnly = true;
            this.F6_tb_U_NO.Location = new System.Drawing.Point(130, 12);
            this.F6_tb_U_NO.Name = "F6_tb_U_NO";
            this.F6_tb_U_NO.Size = new System.Drawing.Size(40, 20);
            this.F6_tb_U_NO.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(190, 15);
            this.label1.Name = "label1";
            this.label1.Text = "ユニット名";
            // 
            // F6_tb_U_NAME
            // 
            this.F6_tb_U_NAME.ReadOnly = true;
            this.F6_tb_U_NAME.Location = new System.Drawing.Point(270, 12);
            this.F6_tb_U_NAME.Name = "F6_tb_U_NAME";
            this.F6_tb_U_NAME.Size = new System.Drawing.Size(90, 20);
            this.F6_tb_U_NAME.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Text = "チャンネル";
            // 
            // F6_tb_CH
            // 
            this.F6_tb_CH.Location = new System.Drawing.Point(130, 45);
            this.F6_tb_CH.Name = "F6_tb_CH";
            this.F6_tb_CH.Size = new System.Drawing.Size(90, 20);
            this.F6_tb_CH.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Text = "音量";
            // 
            // F6_tb_VOL
            // 
            this.F6_tb_VOL.Location = new System.Drawing.Point(130, 71);
            this.F6_tb_VOL.Name = "F6_tb_VOL";
            this.F6_tb_VOL.Size = new System.Drawing.Size(90, 20);
            this.F6_tb_VOL.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 100);
            this.label4.Name = "label4";
            this.label4.Text = "スケルチ";
            // 
            // F6_tb_SQL
            // 
            this.F6_tb_SQL.Location = new System.Drawing.Point(130, 97);
            this.F6_tb_SQL.Name = "F6_tb_SQL";
            this.F6_tb_SQL.Size = new System.Drawing.Size(90, 20);
            this.F6_tb_SQL.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 126);
            this.label5.Name = "label5";
            this.label5.Text = "マイクゲイン";
            // 
            // F6_cb_MG
            // 
            this.F6_cb_MG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F6_cb_MG.FormattingEnabled = true;
            this.F6_cb_MG.Items.AddRange(new object[] {
            "L",
            "M",
            "H"});
            this.F6_cb_MG.Location = new System.Drawing.Point(130, 123);
            this.F6_cb_MG.Name = "F6_cb_MG";
            this.F6_cb_MG.Size = new System.Drawing.Size(90, 20);
            this.F6_cb_MG.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 152);
            this.label6.Name = "label6";
            this.label6.Text = "送信出力";
            // 
            // F6_cb_POWER
            // 
            this.F6_cb_POWER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.F6_cb_POWER.FormattingEnabled = true;
            this.F6_cb_POWER.Items.AddRange(new object[] {
            "OFF",
            "1W",
            "2W",
            "5W"});
            this.F6_cb_POWER.Location = new System.Drawing.Point(130, 149);
            this.F6_cb_POWER.Name = "F6_cb_POWER";
            this.F6_cb_POWER.Size = new System.Drawing.Size(90, 20);
            this.F6_cb_POWER.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 178);
            this.label7.Name = "label7";
            this.label7.Text = "ユーザーコード";
            // 
            // F6_tb_UC
            // 
            this.F6_tb_UC.Location = new System.Drawing.Point(130, 175);
            this.F6_tb_UC.Name = "F6_tb_UC";
            this.F6_tb_UC.Size = new System.Drawing.Size(90, 20);
            this.F6_tb_UC.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 204);
            this.label8.Name = "label8";
            this.label8.Text = "秘話コード";
            // 
            // F6_tb_SC
            // 
            this.F6_tb_SC.Location = new System.Drawing.Point(130, 201);
            this.F6_tb_SC.Name = "F6_tb_SC";
            this.F6_tb_SC.Size = new System.Drawing.Size(90, 20);
            this.F6_tb_SC.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 230);
            this.label9.Name = "label9";
            this.label9.Text = "機種";
            // 
            // F6_tb_WHO
            // 
            this.F6_tb_WHO.ReadOnly = true;
            this.F6_tb_WHO.Location = new System.Drawing.Point(130, 227);
            this.F6_tb_WHO.Name = "F6_tb_WHO";
            this.F6_tb_WHO.Size = new System.Drawing.Size(90, 20);
            this.F6_tb_WHO.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 256);
            this.label10.Name = "label10";
            this.label10.Text = "バージョン";
            // 
            // F6_tb_VER
            // 
            this.F6_tb_VER.ReadOnly = true;
            this.F6_tb_VER.Location = new System.Drawing.Point(130, 253);
            this.F6_tb_VER.Name = "F6_tb_VER";
            this.F6_tb_VER.Size = new System.Drawing.Size(90, 20);
            this.F6_tb_VER.TabIndex = 11;
            // 
            // Form6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 289);
            this.Controls.Add(this.label0);
            this.Controls.Add(this.F6_tb_U_NO);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.F6_tb_U_NAME);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.F6_tb_CH);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.F6_tb_VOL);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.F6_tb_SQL);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.F6_cb_MG);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.F6_cb_POWER);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.F6_tb_UC);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.F6_tb_SC);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.F6_tb_WHO);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.F6_tb_VER);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form6";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "無線機プロパティ";
            this.Load += new System.EventHandler(this.Form6_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form6_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.TextBox F6_tb_U_NO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox F6_tb_U_NAME;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox F6_tb_CH;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox F6_tb_VOL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox F6_tb_SQL;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox F6_cb_MG;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox F6_cb_POWER;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox F6_tb_UC;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox F6_tb_SC;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox F6_tb_WHO;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox F6_tb_VER;
    }
}
