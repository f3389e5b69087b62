using System;
using System.Windows.Forms;

namespace CONF_IP
{
    /// <summary>
    /// 無線機プロパティ（特小）: shows and edits the radio values of the selected unit, held in
    /// Form1's per-unit tables at [unit, 0].
    /// </summary>
    public partial class Form3 : Form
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

        public Form3(Form1 f1)
        {
            InitializeComponent();
            ctl = new Control[] {
                F3_cb_CH_CLASS, F3_tb_CH, F3_tb_TONE, F3_tb_VOL, F3_tb_SQL, F3_cb_COMP, F3_cb_SCR, F3_cb_POWER,
                F3_cb_GR_CHG, F3_cb_TN_EXT, F3_cb_DCS_CHG, F3_tb_DCS, F3_cb_SCRF, F3_tb_MG, F3_cb_AGC, F3_cb_AGCT,
                F3_cb_ALM, F3_cb_HUP, F3_cb_ATR, F3_cb_SILENT, F3_tb_MGF, F3_cb_MNF, F3_tb_WHO, F3_tb_VER
            };
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            tbl = new string[][,] {
                f1.ChannelClassValues, f1.ChannelValues, f1.ToneValues, f1.VolumeValues, f1.SquelchValues, f1.CompandValues, f1.ScramblerValues, f1.PowerValues,
                f1.RfGroupChangeValues, f1.RfToneExtValues, f1.RfDcsChangeValues, f1.RfDcsValues, f1.RfScrambleFrequencyValues, f1.RfMicGainValues, f1.RfAgcValues, f1.RfAgcTimeValues,
                f1.RfAlarmValues, f1.RfHangUpValues, f1.RfAtrValues, f1.RfSilentValues, f1.RfMicGainDetailValues, f1.RfMicGainModeValues, f1.WhoValues, f1.VersionValues
            };
            set_u_no = Form3.ShowValues(f1, ctl, tbl, F3_tb_U_NO, F3_tb_U_NAME, RF_TextChanged);
        }

        private void RF_TextChanged(object sender, EventArgs e)
        {
            TEXT_RF_EVENT = true;
        }

        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (TEXT_RF_EVENT) Form3.AskToSave(e, f1, ctl, tbl, set_u_no);
        }

        /// <summary>
        /// Shows the selected unit's values; the handler, hooked after them, marks later edits.
        /// Returns the unit number.
        /// </summary>
        internal static int ShowValues(Form1 f1, Control[] ctl, string[][,] tbl, TextBox u_no, TextBox u_name, EventHandler changed)
        {
            int unit = Convert.ToByte(f1.DestinationIpComboBox.Text);
            u_no.Text = f1.DestinationIpComboBox.Text;
            u_name.Text = f1.tb_u_name[unit].Text;
            for (int i = 0; i < ctl.Length; i++)
            {
                ctl[i].Text = tbl[i][unit, 0];
                ctl[i].TextChanged += changed;
                if (ctl[i] is ComboBox) ((ComboBox)ctl[i]).SelectedIndexChanged += changed;
            }
            return unit;
        }

        /// <summary>
        /// Asks whether to save the edits: Yes writes the values back and ticks the unit's RF box;
        /// No closes without writing; Cancel keeps the dialog open.
        /// </summary>
        internal static void AskToSave(FormClosingEventArgs e, Form1 f1, Control[] ctl, string[][,] tbl, int unit)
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
                    tbl[i][unit, 0] = ctl[i].Text;
                }
                f1.chb_rf[unit].Checked = true;
            }
            else if (diares == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }
    }
}
