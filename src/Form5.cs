/*
 * Shows an about dialog whose labels are filled on Load with the application's product name and
 * version; its OK button closes it.
 */
using System;
using System.Windows.Forms;

namespace CONF_IP
{
    /// <summary>
    /// バージョン情報: the product name and version.
    /// </summary>
    public partial class Form5 : Form
    {
        public Form5()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the labels are set before the dialog first
        /// appears.
        /// </summary>
        private void Form5_Load(object sender, EventArgs e)
        {
            F5_lb_PRODUCT.Text = Application.ProductName;
            F5_lb_VERSION.Text = "Version " + Application.ProductVersion;
        }
    }
}
