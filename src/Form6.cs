using System;
using System.Windows.Forms;

namespace CONF_IP
{
    /// <summary>
    /// 無線機プロパティ（デジ簡）: shows and edits the radio values of the selected unit, held in
    /// Form1's per-unit tables at [unit, 0].
    /// </summary>
    public partial class Form6 : Form
    {
        #region 宣言
        public Form1 f1;
        private Control[] ctl;                  // 表示コントロール配列
        private string[][,] tbl;                // ctl と同じ順の Form1 の設定値配列
        private int set_u_no;
        #endregion
        #region 変更チェック用
        private bool TEXT_RF_EVENT = false;
        #endregion

        public Form6(Form1 f1)
        {
            InitializeComponent();
            ctl = new Control[] {
                F6_tb_CH, F6_tb_VOL, F6_tb_SQL, F6_cb_MG, F6_cb_POWER, F6_tb_UC, F6_tb_SC, F6_tb_WHO, F6_tb_VER
            };
        }

        private void Form6_Load(object sender, EventArgs e)
        {
            tbl = new string[][,] {
                f1.DigitalChannelValues, f1.DigitalVolumeValues, f1.cb_D_sql, f1.DigitalMicGainValues, f1.cb_D_power,
                f1.UserCodeValues, f1.ScramblerCodeValues, f1.WhoValues, f1.VersionValues
            };
            set_u_no = Convert.ToByte(f1.DestinationIpComboBox.Text);
            F6_tb_U_NO.Text = f1.DestinationIpComboBox.Text;
            F6_tb_U_NAME.Text = f1.tb_u_name[set_u_no].Text;
            for (int i = 0; i < ctl.Length; i++)
            {
                ctl[i].Text = tbl[i][set_u_no, 0];
                // 読込後に登録するので、表示だけでは変更扱いにならない
                ctl[i].TextChanged += new EventHandler(RF_TextChanged);
                if (ctl[i] is ComboBox) ((ComboBox)ctl[i]).SelectedIndexChanged += new EventHandler(RF_TextChanged);
            }
        }

        private void RF_TextChanged(object sender, EventArgs e)
        {
            TEXT_RF_EVENT = true;
        }

        /// <summary>
        /// On Yes the values are written back and the unit's RF box is ticked; No closes without
        /// writing; Cancel keeps the dialog open.
        /// </summary>
        private void Form6_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (TEXT_RF_EVENT)
            {
                DialogResult diares = MessageBox.Show(
                    "プロパティが変更されています。\n変更を保存しますか？", "無線機プロパティ終了",
                      MessageBoxButtons.YesNoCancel,
                      MessageBoxIcon.Exclamation,
                      MessageBoxDefaultButton.Button1);

                if (diares == DialogResult.Yes)
                {
                    // WHO と VER は読込専用なので書き戻さない
                    for (int i = 0; i < ctl.Length - 2; i++)
                    {
                        tbl[i][set_u_no, 0] = ctl[i].Text;
                    }
                    f1.chb_rf[set_u_no].Checked = true;
                }
                else if (diares == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
