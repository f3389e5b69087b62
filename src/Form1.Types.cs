/*
 * Declares the nested data types that Form1 uses for configuration and radio settings. CONF holds
 * settings as raw bytes, port numbers and command strings. CONF_VIEW holds the same kinds of
 * settings as display strings. RadioConfig and the two RF_ structs pair radio parameters with
 * their labels, commands and answers. BuadRateItem and the delegate types support list controls
 * and callbacks. Every array field in these structs stays null until code assigns it, because
 * default struct construction leaves reference fields null.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;

namespace CONF_IP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Byte-level configuration record. di_ip_add is two-dimensional, unlike si_ip_add, and
        /// rf_conf holds a RadioConfig array.
        /// </summary>
        public struct CONF
        {
            public byte[] si_ip_add;
            public byte[] si_mask;
            public byte[] si_gw;
            public byte[] si_pd;
            public byte[] si_sd;
            public byte[,] di_ip_add;
            public ushort[] di_udp_port_no;
            public ushort[] di_tcp_port_no;
            public string[] di_rf_typ;
            public string[] si_set_cmd;
            public string[] di_set_cmd;
            public string[] set_cmd;
            public RadioConfig[] rf_conf;
        }

        /// <summary>
        /// String counterpart of CONF. Its address parts are kept as string arrays, and the
        /// rf_0_gr, rf_1_gr and io_conf values are single strings.
        /// </summary>
        public struct CONF_VIEW
        {
            public string[] si_ip_add;
            public  string[] si_mask;
            public  string[] si_gw;
            public  string[] si_pd;
            public  string[] si_sd;
            public string rf_0_gr;
            public string rf_1_gr;
            public string io_conf;
            public string[] di_name;
            public string[,] di_ip_add;
            public string[] di_tp;
            public string[] di_up;
            public string[] di_rf_typ;
        }

        /// <summary>
        /// gr_no is a single byte, while di_set_cmd is a two-dimensional string array.
        /// </summary>
        public struct RadioConfig
        {
            public byte gr_no;
            public byte[] di_add; 
            public byte[] di_port;
            public string[,] di_set_cmd;
        }

        /// <summary>
        /// Every field is a string, so any value, including the default shown on reading, is stored
        /// as text.
        /// </summary>
        public struct RF_PARA
        {
            public string chr;                                                    //項目名
            public string para;                                                       //値
            public string def_val;                                                    //読み込んだ時の表示値
            public string cmd;                                                        //ｺﾏﾝﾄﾞ
            /// <summary>
            /// The first argument is stored in chr.
            /// </summary>
            public RF_PARA(string chr, string para, string def_val, string cmd)
            {
                // The assignments match the parameters by name and position: chr, para, def_val,
                // cmd.
                this.chr = chr;
                this.para = para;
                this.def_val = def_val;
                this.cmd = cmd;
            }
        }

        /// <summary>
        /// The parameter names differ from the field names: answer is stored in ans_chr, paraNum in
        /// para_num and defVal in def_val.
        /// </summary>
        public struct RF_D_READ_PARA
        {
            public string header;
            public string ans_chr;
            /// <summary>
            /// para_num is a byte, so it can only hold values from 0 to 255.
            /// </summary>
            public byte para_num;
            public string para;
            public string chr;
            public string def_val;
            public RF_D_READ_PARA(string header, string answer, byte paraNum, string para, string chr, string defVal)
            {
                this.header = header;
                this.ans_chr = answer;
                this.para_num = paraNum;
                this.para = para;
                this.chr = chr;
                this.def_val = defVal;
            }
        }

        /// <summary>
        /// dlgWriteText and Delegate_RcvDataToTextBox have the same shape, one string in and
        /// nothing out. dlgMydelegate takes no arguments.
        /// </summary>
        private delegate void dlgWriteText(string text);

        private delegate void dlgMydelegate();

        /// <summary>
        /// ToString returns only the display name, so a list control such as a ComboBox shows NAME
        /// while BAUDRATE carries the numeric rate.
        /// </summary>
        private class BuadRateItem                                                      //ﾎﾞｰﾚｰﾄ
        {
            /// <summary>
            /// Starts as an empty string, so ToString returns "" rather than null until NAME is
            /// set.
            /// </summary>
            private string m_name = "";

            public string NAME                                                          //ﾎﾞｰﾚｰﾄの表示名
            {
                get { return m_name; }
                set { m_name = value; }
            }

            /// <summary>
            /// Defaults to 0 until BAUDRATE is assigned.
            /// </summary>
            private int m_value;

            public int BAUDRATE
            {
                get { return m_value; }
                set { m_value = value; }
            }

            public override string ToString()
            {
                return m_name;
            }
        }

        private delegate void Delegate_RcvDataToTextBox(string data);
    }
}
