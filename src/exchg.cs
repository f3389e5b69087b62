/*
 * Converts radio parameters between the coded values found in device replies and the texts shown
 * on screen, and also converts back from those texts to codes. Rf_Para_Search takes a parameter
 * index, finds that parameter's header in a received string and cuts a fixed number of characters
 * after it. It then passes that slice to the converter listed for the header and returns the
 * converter's result. ConvertDcsChangeState stores its raw code in g_dcs_chg, and ConvertDcsState
 * reads that code later, so the DCSCHG entry must be processed before DCSN. Most converters map an
 * unknown code to a default text; the COMP, SCR and POWER converters return null instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CONF_IP
{
    class exchg
    {
        /// <summary>
        /// Written only by ConvertDcsChangeState and read only by ConvertDcsState. It is null until
        /// the first call, and then counts as "not 01".
        /// </summary>
        private string g_dcs_chg;
        /// <summary>
        /// One row of the lookup table: the header text to search for, the converter to apply, and
        /// how many characters after the header form the value.
        /// </summary>
        public struct RF_HD_PROC
        {
            public string header;
            public RfParaDelegate proc;
            public int suf_num;
        }

        /// <summary>
        /// Every converter used in the table has this shape, taking the sliced code and returning
        /// display text or null.
        /// </summary>
        public delegate string RfParaDelegate(string read_str);

        /// <summary>
        /// The valid range for no is 0 to 20, matching the 21 table rows in order: 0 CH CLASS, 1 CH
        /// NO, 2 TONE, 3 VOL, 4 SQL, 5 COMP, 6 SCR, 7 POWER, 8 GROUP, 9 TONEM, 10 DCSCHG, 11 DCSN,
        /// 12 SCRF, 13 MG, 14 AGC, 15 AGCT, 16 ALM, 17 HUP, 18 ATR, 19 SILENT, 20 MGF. Any other
        /// index throws IndexOutOfRangeException. The table is rebuilt on every call.
        /// </summary>
        public string Rf_Para_Search(int no,string rcv_str)
        {
            // Each header ends with a space, so "AGC " does not match inside "AGCT " and "MG "
            // does not match inside "MGF ". Only DCSN reads four characters; every other row reads
            // two.
            RF_HD_PROC[] rf_prm = new RF_HD_PROC[] {new RF_HD_PROC() { header="CH CLASS ", proc=this.Ch_class_Text, suf_num=2},
                                                    new RF_HD_PROC() { header="CH NO ", proc=this.None_proc, suf_num=2},
                                                    new RF_HD_PROC() { header="TONE ", proc=this.None_proc, suf_num=2},
                                                    new RF_HD_PROC() { header="VOL ", proc=this.None_proc, suf_num=2},
                                                    new RF_HD_PROC() { header="SQL ", proc=this.None_proc, suf_num=2},
                                                    new RF_HD_PROC() { header="COMP ", proc=this.Comp_Idx_2_Term, suf_num=2},
                                                    new RF_HD_PROC() { header="SCR ", proc=this.Scr_Idx_2_Term, suf_num=2},
                                                    new RF_HD_PROC() { header="POWER ", proc=this.Power_Idx_2_Term, suf_num=2},
                                                    new RF_HD_PROC() { header="GROUP ", proc=this.ConvertGroupChangeState, suf_num=2},
                                                    new RF_HD_PROC() { header="TONEM ", proc=this.ConvertToneExState, suf_num=2},
                                                    new RF_HD_PROC() { header="DCSCHG ", proc=this.ConvertDcsChangeState, suf_num=2},
                                                    new RF_HD_PROC() { header="DCSN ", proc=this.ConvertDcsState, suf_num=4},
                                                    new RF_HD_PROC() { header="SCRF ", proc=this.ConvertScrambleFrequency, suf_num=2},
                                                    new RF_HD_PROC() { header="MG ", proc=this.ConvertMicGainState, suf_num=2},
                                                    new RF_HD_PROC() { header="AGC ", proc=this.ConvertAgcState, suf_num=2},
                                                    new RF_HD_PROC() { header="AGCT ", proc=this.ConvertAgcTimeState, suf_num=2},
                                                    new RF_HD_PROC() { header="ALM ", proc=this.ConvertAlarmState, suf_num=2},
                                                    new RF_HD_PROC() { header="HUP ", proc=this.ConvertHangUpState, suf_num=2},
                                                    new RF_HD_PROC() { header="ATR ", proc=this.ConvertAutoTransmitState, suf_num=2},
                                                    new RF_HD_PROC() { header="SILENT ", proc=this.ConvertSilentState, suf_num=2},
                                                    new RF_HD_PROC() { header="MGF ", proc=this.ConvertMicGainDetailState, suf_num=2}
                                                   };
            string hd_str;
            int ans_start;
            hd_str = rf_prm[no].header;
            // IndexOf returns the first occurrence, so if the same header text appears twice in
            // rcv_str, only the earlier value is converted.
            ans_start = rcv_str.IndexOf(hd_str);
            if (ans_start < 0)
            {
                // A missing header returns null. For COMP, SCR and POWER, null is also returned
                // for an unknown code, so a caller cannot tell those two cases apart.
                return null;
            }

            // Example: with no = 3 and rcv_str containing "VOL 05", the slice starts just after
            // the four-character header, takes two characters and gives "05", which None_proc
            // returns unchanged. If fewer than suf_num characters follow the header, Substring
            // throws ArgumentOutOfRangeException.
            return rf_prm[no].proc(rcv_str.Substring(ans_start + hd_str.Length, rf_prm[no].suf_num));
        }

        /// <summary>
        /// Pass-through converter for numeric values that are displayed as received, such as CH NO,
        /// TONE, VOL and SQL.
        /// </summary>
        public string None_proc(string str)
        {
            return str;
        }

        /// <summary>
        /// Reverse of MNF_Num_Chr. Any text other than the two listed, including null, gives "F".
        /// </summary>
        public string MNF_Chr_Num(string chr)//設定画面　通常・詳細　表示"通常"→"N",表示"詳細"→"F"
        {
            switch (chr)
            {
                case "通常":
                    {
                        return "N";
                    }
                case "詳細":
                    {
                        return "F";
                    }
                default:
                    {
                        return "F";
                    }
            }
        }

        /// <summary>
        /// Reverse of MNF_Chr_Num. Any code other than "N", including null, shows the same text as
        /// "F".
        /// </summary>
        public string MNF_Num_Chr(string num)//設定画面　通常・詳細　データ"N"→"通常",データ"F"→"詳細"
        {
            switch (num)
            {
                case "N":
                    {
                        return "通常"; 
                    }
                case "F":
                    {
                        return "詳細";
                    }
                default:
                    {
                        return "詳細";
                    }
            }
        }

        /// <summary>
        /// Maps "00", "01" and "02" to "L", "M" and "H". Any other code also gives "H".
        /// </summary>
        public string MG_num_2_chr(string cmd_st)
        {
            switch (cmd_st)
            {
                case "00":
                    {
                        return "L";                                                 
                    }
                case "01":
                    {
                        return "M";
                    }
                case "02":
                    {
                        return "H";
                    }
                default:
                    {
                        return "H";
                    }
            }
        }

        /// <summary>
        /// The display texts here ("OFF", "トーン", "DCS") are among the inputs ToneExStateToCode
        /// accepts, which turns them back into "0", "1" and "2".
        /// </summary>
        public string ConvertGroupChangeState(string cmd_st)                                    //[group's discrimination ] Command status change to display status
        {
            switch (cmd_st)
            {
                case "00":
                    return "OFF";
                case "01":
                    return "トーン";
                case "02":
                    return "DCS";
                default:
                    return "OFF";
            }
        }

        /// <summary>
        /// ToneExStateToCode turns "ON1" and "ON2" back into "1" and "2". An unknown code shows
        /// "OFF".
        /// </summary>
        public string ConvertToneExState(string cmd_st)                                         //[toneEX's discrimination]  Command status change to display status
        {
            switch (cmd_st)
            {
                case "00":
                    return "OFF";
                case "01":
                    return "ON1";
                case "02":
                    return "ON2";
                default:
                    return "OFF";
            }
        }

        public string ConvertDcsChangeState(string cmd_st)                                      //[dcsChg's discrimination status display]
        {
            // The raw code is stored before it is mapped, so an unknown code is kept as it is for
            // ConvertDcsState while still being displayed like "00".
            g_dcs_chg = cmd_st;
            switch (cmd_st)
            {
                case "00":
                    return "83波";
                case "01":
                    return "108波";
                default:
                    return "83波";
            }
        }

        /// <summary>
        /// Receives the four-character DCSN slice. When the last DCSCHG code was "01", only the
        /// first character is dropped, leaving three; otherwise two are dropped, leaving two.
        /// Example: "0123" becomes "123" after "01" and "23" after any other code or none.
        /// </summary>
        public string ConvertDcsState(string cmd_st)
        {
            if (g_dcs_chg == "01")
            {                                                                                   //108波選択時、OCT分減らす
                return cmd_st.Remove(0, 1);
            }
            return cmd_st.Remove(0, 2);
        }

        /// <summary>
        /// Example: "27" becomes "27KHz" and then "2.7KHz", which is the exact form
        /// ScrambleFrequencyToCode maps back to "27". The input needs at least one character, or
        /// Insert at position 1 throws.
        /// </summary>
        public string ConvertScrambleFrequency(string cmd_st)
        {
            cmd_st = cmd_st + "KHz";
            return cmd_st.Insert(1, ".");
        }

        /// <summary>
        /// Drops the leading character of the two-character slice, so "05" displays as "5".
        /// </summary>
        public string ConvertMicGainState(string cmd_st)
        {
            return cmd_st.Remove(0, 1);
        }

        /// <summary>
        /// MGF values are shown exactly as received.
        /// </summary>
        public string ConvertMicGainDetailState(string cmd_st)
        {
            return cmd_st;
        }
        
        /// <summary>
        /// The output texts "SLOW" and "FAST" map back to "1" and "2" through ToneExStateToCode. An
        /// unknown code shows "OFF".
        /// </summary>
        public string ConvertAgcState(string cmd_st)                                            //[Automatic Gain Control]
        {
            switch (cmd_st)
            {
                case "00":
                    return "OFF";
                case "01":
                    return "SLOW";
                case "02":
                    return "FAST";
                default:
                    return "OFF";
            }
        }

        /// <summary>
        /// Accepts only the eight multiples of three from "03" to "24". Any other code shows
        /// "-6dB", while the reverse AgcTimeStateToCode falls back to "03".
        /// </summary>
        public string ConvertAgcTimeState(string cmd_st)                                        //[Automatic gain control time constant]
        {
            switch (cmd_st)
            {
                case "03":
                    return "-3dB";
                case "06":
                    return "-6dB";
                case "09":
                    return "-9dB";
                case "12":
                    return "-12dB";
                case "15":
                    return "-15dB";
                case "18":
                    return "-18dB";
                case "21":
                    return "-21dB";
                case "24":
                    return "-24dB";
                default:
                    return "-6dB";
            }
        }

        /// <summary>
        /// The code is the delay in tenths of a second, so "05" shows as "0.5秒" and "20" as "2.0秒".
        /// HangUpStateToCode reverses these four texts.
        /// </summary>
        public string ConvertHangUpState(string cmd_st)                                         //[Hung Up Prevention]
        {
            switch (cmd_st)
            {
                case "00":
                    return "OFF";
                case "05":
                    return "0.5秒";
                case "10":
                    return "1.0秒";
                case "20":
                    return "2.0秒";
                default:
                    return "OFF";
            }
        }

        /// <summary>
        /// Only "01" shows "ON"; every other code, including unknown ones, shows "OFF".
        /// </summary>
        public string ConvertAlarmState(string cmd_st)                                                     
        {
            switch (cmd_st)
            {
                case "00":
                    return "OFF";
                case "01":
                    return "ON";
                default:
                    return "OFF";
            }
        }

        /// <summary>
        /// Only "01" shows "ON"; every other code shows "OFF".
        /// </summary>
        public string ConvertAutoTransmitState(string cmd_st)                                   //[Automatic Transmission Reservation]
        {
            switch (cmd_st)
            {
                case "00":
                    return "OFF";
                case "01":
                    return "ON";
                default:
                    return "OFF";
            }
        }

        /// <summary>
        /// Only "01" shows "ON"; every other code shows "OFF".
        /// </summary>
        public string ConvertSilentState(string cmd_st)                                         //[Silent Code Sending]
        {
            switch (cmd_st)
            {
                case "00":
                    return "OFF";
                case "01":
                    return "ON";
                default:
                    return "OFF";
            }
        }


        public byte GroupStateToNumber(string gr_no)//グループ番号　設定状態→シリアル
        {
            switch (gr_no)
            {
                case "OFF":
                case "不参加":
                    return 255;
                case "グループ　00":
                case "参加":
                case "ON":
                    return 0;
                case "グループ　01":
                    return 1;
                case "グループ　02":
                    return 2;
                case "グループ　10":
                    return 0;
                case "グループ　11":
                    return 1;
                case "グループ　12":
                    return 2;
                case "ユニット　00":
                    return 0;
                case "ユニット　01":
                    return 1;
                case "ユニット　02":
                    return 2;
                case "ユニット　03":
                    return 3;
                case "ユニット　04":
                    return 4;
                case "ユニット　05":
                    return 5;
                default:
                    return 254;
            }
        }

        /// <summary>
        /// Reverse of Idx_2_St. Any text other than "OFF" or "ON" gives 255, which Idx_2_St turns
        /// into null.
        /// </summary>
        public byte St_2_Idx(string st)//設定状態→シリアル
        {
            switch (st)
            {
                case "OFF":
                    return 0;
                case "ON":
                    return 1;
                default:
                    return 255;
            }
        }

        /// <summary>
        /// Any index other than 0 or 1 gives null, so callers must handle null.
        /// </summary>
        public string Idx_2_St(byte index)
        {
            switch (index)
            {
                case 0:
                    return "OFF";
                case 1:
                    return "ON";
                default:
                    return null;
             }
        }

        /// <summary>
        /// Used for the COMP row. An unknown code returns null rather than a default.
        /// </summary>
        public string Comp_Idx_2_Term(string index)
        {
            switch (index)
            {
                case "00":
                    return "OFF";
                case "01":
                    return "ON";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Used for the SCR row. The mapping is the same as for COMP, and unknown codes give null.
        /// </summary>
        public string Scr_Idx_2_Term(string index)
        {
            switch (index)
            {
                case "00":
                    return "OFF";
                case "01":
                    return "ON";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Used for the POWER row. Unknown codes give null, unlike MG_num_2_chr, which falls back
        /// to "H".
        /// </summary>
        public string Power_Idx_2_Term(string index)
        {
            switch (index)
            {
                case "00":
                    return "L";
                case "01":
                    return "H";
                default:
                    return null;
             }
        }

        /// <summary>
        /// Recognises the same labels as GroupStateToNumber but returns one-character text. Both
        /// not taking part and an unrecognised label give "x", so the 255/254 distinction is lost
        /// here.
        /// </summary>
        public string GroupStateToCode(string gr_no)//グループ番号　設定状態→シリアル
        {
            switch (gr_no)
            {
                case "OFF":
                case "不参加":
                    return "x";
                case "グループ　00":
                case "参加":
                case "ON":
                    return "0";
                case "グループ　01":
                    return "1";
                case "グループ　02":
                    return "2";
                case "グループ　10":
                    return "0";
                case "グループ　11":
                    return "1";
                case "グループ　12":
                    return "2";
                case "ユニット　00":
                    return "0";
                case "ユニット　01":
                    return "1";
                case "ユニット　02":
                    return "2";
                case "ユニット　03":
                    return "3";
                case "ユニット　04":
                    return "4";
                case "ユニット　05":
                    return "5";
                default:
                    return "x";
            }
        }

        /// <summary>
        /// Covers codes "00" to "09" as ten channel class names. Any other code, including a null
        /// slice, gives the error text rather than null.
        /// </summary>
        public string Ch_class_Text(string ch_class)
        {
            switch (ch_class)
            {
                case "00":
                    return "単信Ｌ";
                case "01":
                    return "単信Ｂ";
                case "02":
                    return "半復信ＬＡ";
                case "03":
                    return "半復信ＬＢ";
                case "04":
                    return "半復信ＢＡ";
                case "05":
                    return "半復信ＢＢ";
                case "06":
                    return "中継ＬＡ";
                case "07":
                    return "中継ＢＡ";
                case "08":
                    return "中継ＬＢ";
                case "09":
                    return "中継ＢＢ";
                default:
                    return "エラー";
             }
         }

        /// <summary>
        /// Shared reverse lookup for texts produced by several converters: tone-ex, group, ON/OFF,
        /// DCS change and AGC. "83波" returns the two-character "00", while every other case returns
        /// one character. An unknown text gives "0", the same as "OFF".
        /// </summary>
        public string ToneExStateToCode(string tn_ex)
        {
            switch (tn_ex)
            {
                case "OFF":
                    return "0";
                case "ON1":
                    return "1";
                case "ON2":
                    return "2";
                case "トーン":
                    return "1";
                case "DCS":
                    return "2";
                case "ON":
                    return "1";
                case "83波":
                    return "00";
                case "108波":
                    return "1";
                case "SLOW":
                    return "1";
                case "FAST":
                    return "2";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Reverse of ConvertScrambleFrequency for 2.7 to 3.4 KHz in 0.1 steps. Any other text
        /// gives "27", the lowest entry.
        /// </summary>
        public string ScrambleFrequencyToCode(string scr_f)                                         //char to num 
        {
            switch (scr_f)
            {
                case "2.7KHz":
                    return "27";
                case "2.8KHz":
                    return "28";
                case "2.9KHz":
                    return "29";
                case "3.0KHz":
                    return "30";
                case "3.1KHz":
                    return "31";
                case "3.2KHz":
                    return "32";
                case "3.3KHz":
                    return "33";
                case "3.4KHz":
                    return "34";
                default:
                    return "27";
            }
        }

        /// <summary>
        /// Reverse of ConvertAgcTimeState. An unknown text gives "03" here, while the forward
        /// direction falls back to "-6dB".
        /// </summary>
        public string AgcTimeStateToCode(string agc_t)
        {
            switch (agc_t)
            {
                case "-3dB":
                    return "03";
                case "-6dB":
                    return "06";
                case "-9dB":
                    return "09";
                case "-12dB":
                    return "12";
                case "-15dB":
                    return "15";
                case "-18dB":
                    return "18";
                case "-21dB":
                    return "21";
                case "-24dB":
                    return "24";
                default:
                    return "03";
            }
        }

        /// <summary>
        /// Reverse of ConvertHangUpState. An unknown text gives "00", the same as "OFF".
        /// </summary>
        public string HangUpStateToCode(string hup)
        {
            switch (hup)
            {
                case "OFF":
                    return "00";
                case "0.5秒":
                    return "05";
                case "1.0秒":
                    return "10";
                case "2.0秒":
                    return "20";
                default:
                    return "00";
            }
        }

        /// <summary>
        /// Takes a one-letter type code, not the two-digit codes used above. Any letter other than
        /// "A" or "D", and null, gives the not-set text.
        /// </summary>
        public string RfTypeStateToText(string typ)//RFタイプ　シリアル→表示
        {
            switch (typ)
            {
                case "A":
                    return "特小";
                case "D":
                    return "デジ簡";
                default:
                    return "未設定";
            }
        }
    }
}
