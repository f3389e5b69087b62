/*
 * Lets the user link the input/output terminals of up to five units in pairs and writes the result
 * back to the main form. On load it reads the active unit count from the main form and shows that
 * many rows. It fills each row's drop-down from the main form's shared terminal list, leaving out
 * the row's own entry, then copies in the main form's current choices and unit names. Change
 * handlers are attached only after that copy, so the dirty flag reflects real user edits. On
 * closing with edits, the user chooses to save, discard or stay, and saving runs the link checks
 * in data_chg and cancels the close if any fails.
 */
using System;
using System.Windows.Forms;

namespace CONF_IP
{
    public partial class Form4 : Form
    {
        #region 定義
        public int pb_num;                                                      // 該当機体で設定可能な入出力端子数
        /// <summary>
        /// Fixed number of rows on the form; it sizes every control array and the loops over them,
        /// while pb_num limits which rows are active.
        /// </summary>
        public const int CONF_NUM = 5;

        #endregion

        #region フォーム内グローバル変数

        public Form1 MainForm;                                                   // Form１のインスタンス

        /// <summary>
        /// The three arrays are filled in the constructor in row order, so index i of each refers
        /// to row #i; they can only be built after InitializeComponent has created the controls.
        /// </summary>
        private ComboBox[] cb_io ;                                                // コンボボックス配列                              
        private TextBox[] tb_u_name ;                                             // テキストボックス配列 
        private Label[] lb_u_no ;                                                 // ラベル配列 

        /// <summary>
        /// Used only in data_chg to turn each row's selected text into a byte.
        /// </summary>
        exchg chr_exchg = new exchg();

        private enum cb_evetn : int
        {
            TRUE = 0,
            FALSE = 1,
        }

        /// <summary>
        /// Dirty flag for terminal edits: FALSE until a SelectedIndexChanged fires after loading,
        /// and nothing here sets it back.
        /// </summary>
        private cb_evetn CB_IO_EVENT = cb_evetn.FALSE; 

        #endregion
        
        #region メソッド

        // Constractor
        public Form4(Form1 mainForm)
        {
            // このクラスのインスタンスを初期化
            this.MainForm = mainForm;                                            // Form１のｲﾝｽﾀﾝｽを取得

            // フォームがインスタンス化されるときに必要なコードを実行
            this.InitializeComponent();

            #region 配列
            // 配列管理のためにコンポーネントを配列にいれる
            cb_io = new ComboBox[] {                            
                F4_cb_IO_0,                       
                F4_cb_IO_1,                   
                F4_cb_IO_2,                   
                F4_cb_IO_3,
                F4_cb_IO_4,
            };

            tb_u_name = new TextBox[] {
                F4_tb_U_NAME_0,
                F4_tb_U_NAME_1,
                F4_tb_U_NAME_2,
                F4_tb_U_NAME_3,
                F4_tb_U_NAME_4,
            }; 
            
            lb_u_no = new Label[]{
                F4_lb_AD_0,
                F4_lb_AD_1,
                F4_lb_AD_2,
                F4_lb_AD_3,
                F4_lb_AD_4,
            };

            #endregion
        }

        // 機体設定画面ロード
        private void Form4_Load(object sender, EventArgs e)
        {
            int i, j;

            // 端子設定項目を削除する
            for (i = 0; i < CONF_NUM; i++)                                         // コンボボックスのアイテム内にある詳細情報をすべて削除 
            {
                cb_io[i].Items.Clear();

                // 端子情報作成       
                for (j = 0; j < MainForm.set_gr_io_list.Length; j++)
                {
                    if (j == 0)
                    {
                        cb_io[i].Items.Add(MainForm.set_gr_io_list[j]);
                    }

                    else
                    {
                        // Skips entry i+1 so a row never offers its own unit; for example, row 1
                        // gets entries 0, 2, 3 and so on.
                        if ((i + 1) != j)
                        {
                            cb_io[i].Items.Add(MainForm.set_gr_io_list[j]);
                        }
                    }
                }
                cb_io[i].SelectedIndex = 0;
            }

            // 全コントロールをデフォルトの表示（入出力端子なし）に設定
            for (i = 0; i < CONF_NUM; i++)
            {
                cb_io[i].SelectedIndex = 0;
            }

            // Runs after the selections are reset and before the main form's values are copied in,
            // because it clears and refills every item list.
            gr_str();

            // メイン画面の設定内容をフォーム上に反映させる
            for (i = 0; i < CONF_NUM; i++)
            {
                // On a drop-down list, setting Text picks the item whose text matches, so the main
                // form's choice carries over only if that text is in this row's list.
                cb_io[i].Text = MainForm.ioComboBoxes[i].Text;
                tb_u_name[i].Text = MainForm.tb_u_name[i].Text;
            }

            // 端子設定が変更された場合のイベント設定
            for (i = 0; i < CONF_NUM; i++)
            {
                // Attached last so the selection changes made while loading don't set the dirty
                // flag.
                cb_io[i].SelectedIndexChanged += new EventHandler(IO_SelectedIndexChanged);
            }

        }

        // 端子設定値変更イベント
        private void IO_SelectedIndexChanged(object sender, EventArgs e)
        {
            CB_IO_EVENT = cb_evetn.TRUE;
        }

        // グループ数とグループ制御目標から表示を制御
        private void gr_str()
        {
            int i, j;

            // The active row count comes from the main form's combo text; Convert.ToInt32 throws a
            // FormatException if that text isn't a number.
            pb_num = Convert.ToInt32(MainForm.cb_gr_str.Text);

            for (i = 0; i < CONF_NUM; i ++)
            {
                if (i < pb_num)
                {
                    cb_io[i].Enabled = true;
                    cb_io[i].Visible = true;
                    tb_u_name[i].Visible = true;
                    lb_u_no[i].Visible = true;
                }
                else
                {
                    cb_io[i].Enabled = false;
                    cb_io[i].Visible = false;
                    tb_u_name[i].Visible = false;
                    lb_u_no[i].Visible = false;
                }

                // 端子情報削除
                cb_io[i].Items.Clear();    

                // 端子情報作成       
                if (i < pb_num)
                {
                    // Active rows get entries 0 through pb_num, minus entry i+1; for pb_num = 3,
                    // row 1 gets entries 0, 1 and 3.
                    for (j = 0; j < (pb_num + 1); j++)
                    {
                        if (j == 0)
                        {
                            cb_io[i].Items.Add(MainForm.set_gr_io_list[j]);
                        }
                        else
                        {
                            if ((i + 1) != j)
                            {
                                cb_io[i].Items.Add(MainForm.set_gr_io_list[j]);
                            }
                        }
                    }
                }
                else
                {
                    // Hidden rows hold only copies of entry 0, so their text always matches entry
                    // 0 when data_chg converts all five rows.
                    for (j = 0; j < MainForm.set_gr_io_list.Length; j++)
                    {
                        cb_io[i].Items.Add(MainForm.set_gr_io_list[0]);                     // Comboboxにアイテムを入れる
                    }
                }

                cb_io[i].SelectedIndex = 0;
            }
        }

        // 機体設定画面終了時
        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        
        // 機体設定画面終了時
        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult ret;
            int flag = 0;

            // Without edits the form closes with no prompt. Yes saves, but keeps the form open if
            // validation fails; No closes without saving; Cancel keeps the form open.
            if (CB_IO_EVENT == cb_evetn.TRUE)                                     // 端子設定値変更があった時
            {
                // メッセージボックス表示
                ret = MessageBox.Show("プロパティが変更されています。\n変更を保存しますか？", "無線機プロパティ終了",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                // メッセージボックスの吹き出し値
                if (ret == DialogResult.Yes)
                {
                    flag = data_chg();

                    // 端子が重複していないか確認
                    if (flag < 0)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (ret == DialogResult.No)                                 // 無線機プロパティ変更しない場合
                {
                    return;
                }
                else if (ret == DialogResult.Cancel)                             // キャンセルの場合はフォームを閉じない
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Checks the links of the active rows and, if all pass, copies every row's selection to
        /// the main form; returns -1 after showing an error, or 0.
        /// </summary>
        private int data_chg()
        {
            int i, j, k;
            byte[] wk = new byte[CONF_NUM];

            // 入出力端子をbyteに変換
            for (i = 0; i < CONF_NUM; i++)
            {
                // The checks below treat 255 as meaning no link.
                wk[i] = chr_exchg.GroupStateToNumber(cb_io[i].Text);
            }

            // 設定値異常の有無を確認
            for (i = 0; i < pb_num; i++)
            {
                // A unit may not link to itself.
                if (i == wk[i])
                {
                    MessageBox.Show("入出力端子" + i.ToString() + "\n入出力端子設定エラーです。");
                    return -1;
                }
                // A linked target must be an active unit, numbered 0 to pb_num - 1.
                if (wk[i] > pb_num - 1 && wk[i] != 255)
                {
                    MessageBox.Show("入出力端子" + i.ToString() + "\n入出力端子設定エラーです。");
                    return -1;
                }

                // Two units may not link to the same target.
                for (j = (i + 1); j < pb_num; j++)
                {
                    if ((wk[i] != 255) && (wk[i] == wk[j]))
                    {
                        MessageBox.Show("入出力端子" + i.ToString() + "\n入出力端子設定エラーです。");
                        return -1;
                    }
                }
                // k counts other units pointing back at unit i from the unit i points to, and a
                // linked unit needs exactly one, so every link is a pair. For example, 0→1 with
                // 1→0 gives k = 1 for both, while 0→1 with unit 1 off, or 0→1→2→0, gives k = 0.
                k = 0;
                for (j = 0; j < pb_num; j++)
                {
                    if (wk[i] !=  255)
                    {
                        if (i != j)
                        {
                            if ((i == wk[j]) && (j == wk[i]))
                            {
                                k++;
                            }
                        }
                    }
                    else
                    {
                        // An unlinked row needs no partner, so 255 marks it as passing.
                        k = 255;
                        break;
                    }
                }

                if ((k == 1) || (k == 255))
                {
                    ;
                }
                else
                {
                    MessageBox.Show("入出力端子設定エラーです。");
                    return -1;
                }
            }

            // 端子設定
            for (i = 0; i < CONF_NUM; i++)
            {
                // Writes all five rows back to the main form, including the hidden ones.
                MainForm.ioComboBoxes[i].Text = cb_io[i].Text;
            }

            // 端子リンク設定
            for (i = 0; i < CONF_NUM; i++)
            {
                // Every link checkbox on the main form is checked, whatever values were chosen.
                MainForm.chb_link[i].Checked = true;
            }
            return 0;
        }

        #endregion
        /// <summary>
        /// 端子設定を初期値(OFF)に戻すボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F4_bt_DEF_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CONF_NUM; i++)
            {
                // This selects the item whose text is OFF. When that changes a row's selection,
                // the change handler fires and marks the form as edited.
                cb_io[i].Text = "OFF";
            }
        }
    }
}
