/*
 * Sets up the printing of one form by adding a single nested drawer to the PrintClass base. The
 * drawer attaches two handlers that are keyed by field name and read other values from the shared
 * DataManager. Zero answers the zero-condition hook for a few fields. JokenPrint runs on each
 * output record and can change its text or its IsPrint flag.
 */
using System;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Microsoft.VisualBasic;
using static Hand.Fendevio.Lambda.Print.DrawClass;
using Lambda = Hand.Fendevio.Lambda;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin37
{
    internal class PrintH01011 : PrintClass
    {
        public PrintH01011(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            // The drawer gets the id the base stores in this.ID, not the raw constructor argument,
            // along with the shared print-data constant.
            this.DrawClasses.Add(new DrawH01011(this.ID, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH01011 : HojinDrawClass
        {
            string ID_;

            public DrawH01011(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                ID_ = id_;
                // The handlers are attached in the constructor, so they are in place before the
                // base draws anything.
                this.onJyokenZero += new JyokenZero(this.Zero);
                this.onJudgeJyoken += new judgeJyoken(this.JokenPrint);
                // This shifts drawing by -1.5 on the x axis and leaves y unchanged.
                this.Margin = new PointF(-1.5f, 0.0f);
            }

            /// <summary>
            /// Zero判定
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H01010_T_1_1_9":
                        return dm_["H02000_T_1_2_8"].S.Equals("特定同族会社");
                    case "H01010_T_8_1_1":
                    case "H01010_T_8_1_4":
                    case "H01010_T_8_1_6":
                        // This is true when the return code is not 2 or H01010_T_11_1_1 is 0. For
                        // example, code 2 with value 1 gives false.
                        return dm_["X_SHINKOKUKBNkubunCD"].I != 2 || dm_["H01010_T_11_1_1"].I == 0;
                    case "H01010_T_8_1_2":
                    case "H01010_T_8_1_5":
                        // Both parts must hold: the text must match exactly, and the code/value
                        // pair must not be 2 and 1. A matching text with code 2 and value 1 gives
                        // false.
                        return dm_["H02000_T_1_2_8"].S.Equals("特定同族会社") && (dm_["X_SHINKOKUKBNkubunCD"].I != 2 || dm_["H01010_T_11_1_1"].I != 1);
                    case "H01010_T_4_1_5":
                        return dm_["H01010_T_4_1_4"].C != 0;
                    default:
                        return false;
                }
            }

            private void JokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "X_SEIRIBANGO":
                        {
                            // Each full-width space becomes two half-width spaces before
                            // narrowing, so the visible width stays the same. PadRight then fills
                            // the text out to the fixed digit count. It does not cut longer text.
                            string s = Strings.StrConv(outrec_.Text[0].Replace("　", "  "), VbStrConv.Narrow, 0);
                            outrec_.Text[0] = s.PadRight(outrec_.OutFormat.固定桁数);
                        }
                        break;

                    case "H02000_T_1_2_8":
                        // The field prints only when all three K01000 flags are 0.
                        outrec_.IsPrint = dm_["K01000_T_1_1_19"].I == 0 && dm_["K01000_T_1_1_20"].I == 0 && dm_["K01000_T_1_1_41"].I == 0; //代表者名フリガナ項目印字判定
                        break;

                    case "K01000_T_1_1_1":
                        // Only 1 gives "白色申告". Any other value, including 0, gives "青色申告".
                        outrec_.Text[0] = dm_["K01000_T_1_1_1"].I == 1 ? "白色申告" : "青色申告";
                        break;

                    case "K01000_T_1_1_54":
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        break;

                    case "X_DAIHYONMKN":
                        // For each of these name fields, the text prints only while the matching
                        // H01010_T_6_1_x amount is 0.
                        outrec_.IsPrint = dm_["H01010_T_6_1_4"].C == 0;
                        break;

                    case "X_DAIHYONM":
                        outrec_.IsPrint = dm_["H01010_T_6_1_1"].C == 0;
                        break;

                    case "X_ZEIRISHIJIMUSYONM":
                        outrec_.IsPrint = dm_["H01010_T_6_1_5"].C == 0;
                        break;

                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        outrec_.IsPrint = dm_["H01010_T_6_1_3"].C == 0;
                        break;

                    case "K01000_T_1_1_19":
                        // flg_kan is true when flag 19 is 0, or when it is 1 and flag 42 or 43 is
                        // 1. For example, 19=1, 42=0, 43=1 gives true, while 19=2 gives false.
                        bool flg_kan = dm_["K01000_T_1_1_19"].I == 0 || (dm_["K01000_T_1_1_19"].I == 1 && (dm_["K01000_T_1_1_42"].I == 1 || dm_["K01000_T_1_1_43"].I == 1));

                        // The record's 個別判定要素 picks which of the two layout variants is shown. Any
                        // other value leaves IsPrint as the base set it.
                        if (outrec_.Jyoken.個別判定要素 == "普通法人")
                        {
                            outrec_.IsPrint = flg_kan;
                        }
                        else if (outrec_.Jyoken.個別判定要素 == "普通法人以外")
                        {
                            outrec_.IsPrint = !flg_kan;
                        }

                        break;

                    case "K01000_T_1_1_2":
                        if (outrec_.Jyoken.個別判定要素 == "地方")
                        {
                            // Only the "地方" variant is judged. It is hidden only when flag 2 is
                            // not 1, H01010_T_6_1_6 is 1 and the return code is 3.
                            outrec_.IsPrint = dm_["K01000_T_1_1_2"].I == 1 || dm_["H01010_T_6_1_6"].I != 1 || dm_["X_SHINKOKUKBNkubunCD"].I != 3;
                        }

                        break;

                    // These fields are hidden only when H01010_T_6_1_6 is 1 and the return code is
                    // 3. Every other combination prints them.
                    case "H01010_T_8_1_1":
                    case "H01010_T_8_1_2":
                    case "H01010_T_8_1_3":
                    case "H01010_T_8_1_4":
                    case "H01010_T_8_1_16":
                    case "H01010_T_8_1_5":
                    case "H01010_T_8_1_6":
                    case "H01010_T_8_1_15":
                    case "H01010_T_8_1_8":
                    case "H01010_T_8_1_7":
                    case "H01010_T_8_1_9":
                    case "H01010_T_8_1_10":
                    case "H01010_T_8_1_11":
                    case "H01010_T_8_2_6":
                    case "H01010_T_8_2_7":
                    case "H01010_T_8_2_8":
                    case "H01010_T_8_2_1":
                    case "H01010_T_8_2_2":
                        //欄外記載(地方のみ)欄外記載該当の場合印字とする/他申告区分の場合印字しない
                        outrec_.IsPrint = dm_["H01010_T_6_1_6"].I != 1 || dm_["X_SHINKOKUKBNkubunCD"].I != 3;
                        break;


                    // Fields not listed here keep the text and visibility the base gave them.
                    default:
                        break;
                }
            }
        }
    }
}
