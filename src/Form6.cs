/*
 * Shows the selected unit's digital radio values from Form1's tables in nine controls and, if any
 * text changed, hands the closing event to Form3.AskToSave. Controls and tables are paired by
 * array position.
 */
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
            // Must stay in the same order as ctl, entry for entry: control i shows and saves table
            // i. For example, F6_cb_POWER at index 4 pairs with DigitalPowerValues.
            tbl = new string[][,] {
                f1.DigitalChannelValues, f1.DigitalVolumeValues, f1.DigitalSquelchValues, f1.DigitalMicGainValues, f1.DigitalPowerValues,
                f1.UserCodeValues, f1.ScramblerCodeValues, f1.WhoValues, f1.VersionValues
            };
            // RF_TextChanged is handed to ShowValues and is the only place that sets
            // TEXT_RF_EVENT. The returned unit number is kept for AskToSave.
            set_u_no = Form3.ShowValues(f1, ctl, tbl, F6_tb_U_NO, F6_tb_U_NAME, RF_TextChanged);
        }

        private void RF_TextChanged(object sender, EventArgs e)
        {
            TEXT_RF_EVENT = true;
        }

        private void Form6_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with no text change skips the save question entirely.
            if (TEXT_RF_EVENT) Form3.AskToSave(e, f1, ctl, tbl, set_u_no);
        }
    }
}
