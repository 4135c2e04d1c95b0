/*
 * Prints a form page through one nested drawer on the PrintClass base. The drawer has the same
 * -1.5 margin and the same kinds of handlers as the first page, but reads H01020 fields. Zero
 * handles two fields. JokenPrint rewrites the reference-number text, sets the filing-type label,
 * and shows or hides name fields based on other DataManager values.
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
    internal class PrintH01021 : PrintClass
    {
        public PrintH01021(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            this.DrawClasses.Add(new DrawH01021(this.ID, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH01021 : HojinDrawClass
        {
            string ID_;

            public DrawH01021(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                ID_ = id_;
                this.onJyokenZero += new JyokenZero(this.Zero);
                this.onJudgeJyoken += new judgeJyoken(this.JokenPrint);
                // This shifts drawing by -1.5 on x and leaves y unchanged.
                this.Margin = new PointF(-1.5f, 0.0f);
            }

            /// <summary>
            /// Zero判定
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H01020_T_1_2_17":
                        // This is true only when the return code is exactly 3.
                        return dm_["X_SHINKOKUKBNkubunCD"].I == 3;
                    case "H01020_T_3_1_6":
                        // This is true when H01020_T_3_1_5 is nonzero.
                        return dm_["H01020_T_3_1_5"].C != 0;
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
                            // Full-width spaces become pairs of half-width spaces before
                            // narrowing, and then the text is padded to the fixed digit count.
                            string s = Strings.StrConv(outrec_.Text[0].Replace("　", "  "), VbStrConv.Narrow, 0);
                            outrec_.Text[0] = s.PadRight(outrec_.OutFormat.固定桁数);
                        }
                        break;

                    case "H02000_T_1_2_8":
                        outrec_.IsPrint = dm_["K01000_T_1_1_19"].I == 0 && dm_["K01000_T_1_1_20"].I == 0 && dm_["K01000_T_1_1_41"].I == 0; //代表者名フリガナ項目印字判定
                        break;

                    case "K01000_T_1_1_1":
                        outrec_.Text[0] = dm_["K01000_T_1_1_1"].I == 1 ? "白色申告" : "青色申告";
                        break;

                    case "K01000_T_1_1_54":
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        break;

                    case "X_DAIHYONMKN":
                        // Each name field prints only while its H01020_T_5_1_x amount is 0.
                        outrec_.IsPrint = dm_["H01020_T_5_1_4"].C == 0;
                        break;

                    case "X_DAIHYONM":
                        outrec_.IsPrint = dm_["H01020_T_5_1_1"].C == 0;
                        break;

                    case "X_ZEIRISHIJIMUSYONM":
                        outrec_.IsPrint = dm_["H01020_T_5_1_5"].C == 0;
                        break;

                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        outrec_.IsPrint = dm_["H01020_T_5_1_3"].C == 0;
                        break;


                    // Two layout variants share this field. For any one value, exactly one of them
                    // prints.
                    case "H01020_T_4_2_3":
                        //該当項目であるか
                        if (outrec_.Jyoken.個別判定要素 == "要")
                        {

                            // The value is looked up under the field's own name. The "要" variant
                            // prints for any value except 1.
                            outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I != 1;
                        }
                        else
                        {
                            // Every other 個別判定要素, including an empty one, prints only when the
                            // value is 1.
                            outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I == 1;
                        }

                        break;

                    default:
                        break;
                }
            }
        }
    }
}
