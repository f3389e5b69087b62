namespace CONF_IP
{
    partial class Form5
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
            this.F5_lb_PRODUCT = new System.Windows.Forms.Label();
            this.F5_lb_VERSION = new System.Windows.Forms.Label();
            this.F5_bt_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // F5_lb_PRODUCT
            // 
            this.F5_lb_PRODUCT.AutoSize = true;
            this.F5_lb_PRODUCT.Location = new System.Drawing.Point(24, 20);
            this.F5_lb_PRODUCT.Name = "F5_lb_PRODUCT";
            // 
            // F5_lb_VERSION
            // 
            this.F5_lb_VERSION.AutoSize = true;
            this.F5_lb_VERSION.Location = new System.Drawing.Point(24, 44);
            this.F5_lb_VERSION.Name = "F5_lb_VERSION";
            // 
            // F5_bt_OK
            // 
            this.F5_bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.F5_bt_OK.Location = new System.Drawing.Point(167, 76);
            this.F5_bt_OK.Name = "F5_bt_OK";
            this.F5_bt_OK.Size = new System.Drawing.Size(75, 23);
            this.F5_bt_OK.TabIndex = 1;
            this.F5_bt_OK.Text = "OK";
            this.F5_bt_OK.UseVisualStyleBackColor = true;
            // 
            // Form5
            // 
            this.AcceptButton = this.F5_bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 112);
            this.Controls.Add(this.F5_bt_OK);
            this.Controls.Add(this.F5_lb_VERSION);
            this.Controls.Add(this.F5_lb_PRODUCT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form5";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "バージョン情報";
            this.Load += new System.EventHandler(this.Form5_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label F5_lb_PRODUCT;
        private System.Windows.Forms.Label F5_lb_VERSION;
        private System.Windows.Forms.Button F5_bt_OK;
    }
}
