/*
 * Displays, read-only, the connection settings that the main form holds for one unit. The unit
 * number comes from the main form's destination combo box. The unit name and, for each destination
 * row, the name, four IP octets, TCP port, UDP port and radio type are copied from that unit's
 * conf_view entry. The constructor gathers the row boxes into nine-slot arrays, so Load can fill
 * them in one loop that skips the null slots 4 to 7. On closing, the main form's link-information
 * check boxes are unchecked.
 */
using System;
using System.Windows.Forms;

namespace CONF_IP
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Load and FormClosing reach the main form only through this field, so it must refer to
        /// the main form before the form loads.
        /// </summary>
        public Form1 f1;

        TextBox[] tb_name;              //接続ユニット名のボックス配列
        TextBox[,] tb_ip;               //IPアドレスのボックス配列
        TextBox[] tb_tp;                //TCPポートのボックス配列
        TextBox[] tb_up;                //UDPポートのボックス配列
        TextBox[] tb_rf_typ;            //無線機タイプのボックス配列
        /// <summary>
        /// Unit number as combo box text, e.g. "2". It picks both the unit-name box and the
        /// conf_view entry.
        /// </summary>
        string set_u_no;


        public Form7(Form1 f1)
        {
            InitializeComponent();

            // Slots 0–3 are the four 無線 rows and slot 8 the 端子 row, so a slot number indexes every
            // array directly.
            tb_name = new TextBox[] { F7_tb_NAME_0, F7_tb_NAME_1, F7_tb_NAME_2, F7_tb_NAME_3, null, null, null, null, F7_tb_NAME_8 };

            tb_ip = new TextBox[9, 4] { 
                {F7_tb_IP_0_0,F7_tb_IP_0_1,F7_tb_IP_0_2,F7_tb_IP_0_3},
                {F7_tb_IP_1_0,F7_tb_IP_1_1,F7_tb_IP_1_2,F7_tb_IP_1_3},
                {F7_tb_IP_2_0,F7_tb_IP_2_1,F7_tb_IP_2_2,F7_tb_IP_2_3},
                {F7_tb_IP_3_0,F7_tb_IP_3_1,F7_tb_IP_3_2,F7_tb_IP_3_3},
                {null,null,null,null},
                {null,null,null,null},
                {null,null,null,null},
                {null,null,null,null}, 
                {F7_tb_IP_8_0,F7_tb_IP_8_1,F7_tb_IP_8_2,F7_tb_IP_8_3}}; //存在しない4、5、6、7を後で参照する可能性があるのでnull定義しておく

            tb_tp = new TextBox[] { F7_tb_TP_0, F7_tb_TP_1, F7_tb_TP_2, F7_tb_TP_3, null, null, null, null, F7_tb_TP_8 };

            tb_up = new TextBox[] { F7_tb_UP_0, F7_tb_UP_1, F7_tb_UP_2, F7_tb_UP_3, null, null, null, null, F7_tb_UP_8 };

            tb_rf_typ = new TextBox[] { F7_tb_RF_TYP_0, F7_tb_RF_TYP_1, F7_tb_RF_TYP_2, F7_tb_RF_TYP_3, null, null, null, null, F7_tb_RF_TYP_8 };

        }

        //ロード時----------------------------
        private void Form7_Load(object sender, EventArgs e)
        {
            int looper;
            int looper2;
            

            // Text outside "0" to "4" leaves the unit-name box empty, and Convert.ToByte below
            // throws FormatException on non-numeric text.
            set_u_no = f1.DestinationIpComboBox.Text;


            switch (set_u_no)
            {
                case "0":
                    F7_tb_U_NAME.Text = f1.tb_U_NAME_0.Text;
                    break;

                case "1":
                    F7_tb_U_NAME.Text = f1.tb_U_NAME_1.Text;
                    break;

                case "2":
                    F7_tb_U_NAME.Text = f1.tb_U_NAME_2.Text;
                    break;

                case "3":
                    F7_tb_U_NAME.Text = f1.tb_U_NAME_3.Text;
                    break;

                case "4":
                    F7_tb_U_NAME.Text = f1.tb_U_NAME_4.Text;
                    break;
            }


            for (looper = 0; looper < 9; looper++)
            {
                //管理機は飛ばす
                if (looper == 4)
                {
                    // Jumping from 4 to 8 avoids the null slots, so the loop visits 0, 1, 2, 3,
                    // then 8.
                    looper = 8;
                }

                tb_name[looper].Text = f1.conf_view[Convert.ToByte(set_u_no)].di_name[looper];
                // Every box is disabled here, including those the designer left enabled, so
                // nothing on this form can be edited.
                tb_name[looper].Enabled = false;

                for (looper2 = 0; looper2 < 4; looper2++)
                {
                    tb_ip[looper, looper2].Text = f1.conf_view[Convert.ToByte(set_u_no)].di_ip_add[looper, looper2];
                    tb_ip[looper, looper2].Enabled = false;
                }

                tb_tp[looper].Text = f1.conf_view[Convert.ToByte(set_u_no)].di_tp[looper];
                tb_tp[looper].Enabled = false;

                tb_up[looper].Text = f1.conf_view[Convert.ToByte(set_u_no)].di_up[looper];
                tb_up[looper].Enabled = false;

                // Slot 8's type box is filled even though the designer hides it.
                tb_rf_typ[looper].Text = f1.conf_view[Convert.ToByte(set_u_no)].di_rf_typ[looper];
                tb_rf_typ[looper].Enabled = false;
                 
                    

                if (looper == 8)
                {
                    break;
                }

            }


        }
        //-------------------------------------


        //閉じた時----------------------------
        private void Form7_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }
        //-------------------------------------

        private void Form7_FormClosing(object sender, FormClosingEventArgs e)
        {
            int looper;

            // Clears the link-information check box of every unit on the main screen.
            for (looper = 0; looper < Form1.CONF_NUM; looper++)
            {
                f1.chb_lk_info[looper].Checked = false;
            }
        }
    }
}
