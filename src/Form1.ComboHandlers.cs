/*
 * Routes SelectedIndexChanged events from the per-unit combo boxes to two shared handlers. Each
 * handler first stores the unit number in the conf_no field, and the channel-class handlers also
 * store the radio index in RfIndex. They then call Cb_Chclass_chg or Cb_Ch_chg, which take no
 * parameters and so depend on those fields being set first.
 */
using System;
using System.Windows.Forms;


namespace CONF_IP
{
    public partial class Form1 : Form
    {
        /* 無線パラメータ変更(局種が変わった時) */
        private void cb_A0_TYPE_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    // conf_no has to be assigned before the call because Cb_Chclass_chg reads
		    // cb_type[conf_no] to find which unit's type combo changed.
		    conf_no = 0;
		    Cb_Chclass_chg();
				
	    }
	
	    private void cb_A1_TYPE_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    conf_no = 1;
		    Cb_Chclass_chg();
	    }

	    private void cb_A2_TYPE_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    conf_no = 2;
		    Cb_Chclass_chg();
	    }

	    private void cb_A3_TYPE_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    conf_no = 3;
		    Cb_Chclass_chg();
	    }

	    private void cb_A4_TYPE_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    conf_no = 4;
		    Cb_Chclass_chg();
	    }

	    private void cb_A5_TYPE_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    conf_no = 5;
		    Cb_Chclass_chg();
	    }

	    private void Cb_Chclass_chg()
	    {
		    /* 無線パラメータ定義 */
		    string[] ch_class_u = new string[10] {"単信Ｌ", "単信Ｂ", "半復信ＬＡ", "半復信ＢＡ", "半復信ＬＢ", "半復信ＢＢ", "中継ＬＡ", "中継ＢＡ", "中継ＬＢ", "中継ＢＢ"};

		    // All listed type names and the default reach the same break, so only the selected
		    // text is read here.
		    switch(cb_type[conf_no].Text){
		    case "外付け":
		    case "内蔵":
		    case "特小":
			    break;
		    default:
			    break;
		    }
	    }

	    /// <summary>
	    /// The A number picks the unit (conf_no) and the R number picks the radio (RfIndex). Both
	    /// fields are written before Cb_Ch_chg runs, so an event for A1/R0 leaves conf_no 1 and
	    /// RfIndex 0 for the next handler to read.
	    /// </summary>
	    private void cb_A0_R0_CH_CLASS_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    conf_no = 0;
		    RfIndex = 0;
		    Cb_Ch_chg();
	    }


	    private void cb_A0_R1_CH_CLASS_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    conf_no = 0;
		    RfIndex = 1;
		    Cb_Ch_chg();
	    }

	    private void cb_A1_R0_CH_CLASS_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    conf_no = 1;
		    RfIndex = 0;
		    Cb_Ch_chg();
	    }

	    private void cb_A1_R1_CH_CLASS_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    conf_no = 1;
		    RfIndex = 1;
		    Cb_Ch_chg();
	    }

	    private void cb_A2_R0_CH_CLASS_SelectedIndexChanged(object sender, EventArgs e)
	    {
		    conf_no = 2;
		    RfIndex = 0;
		    Cb_Ch_chg();
	    }
    }
}
