/*
 * Starts the application with visual styles and TextRenderer-based text drawing, then runs Form1
 * as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace CONF_IP
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
