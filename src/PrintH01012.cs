/*
 * Drives another page of the same form. One nested drawer hooks a zero-condition handler and a
 * per-record handler, and both read values from the DataManager. After the field-specific switch,
 * JokenPrint applies a comma rule to every record whose truncation unit is 1000.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Microsoft.VisualBasic;
using static Hand.Fendevio.Lambda.Print.DrawClass;
using Lambda = Hand.Fendevio.Lambda;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin37
{
    internal class PrintH01012 : PrintClass
    {
        public PrintH01012(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            // The drawer here gets the constructor argument id_ directly.
            this.DrawClasses.Add(new DrawH01012(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH01012 : HojinDrawClass
        {
            string ID_;

            public DrawH01012(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                ID_ = id_;
                this.onJyokenZero += new JyokenZero(this.Zero);
                this.onJudgeJyoken += new judgeJyoken(this.JokenPrint);
            }

            /// <summary>
            /// Zero判定
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H01010_T_2_2_4":
                        // This checks the H05010_T_3_5_1 amount against 100000000 together with
                        // flags 21 and 48. When both flags are 0 or 1, this case and
                        // H01010_T_2_2_7 are exact opposites. For example, an amount of 100000000
                        // with both flags 0 makes this case true and 2_2_7 false.
                        return dm_["H05010_T_3_5_1"].C <= 100000000 && dm_["K01000_T_1_1_21"].I == 0 && dm_["K01000_T_1_1_48"].I == 0;
                    case "H01010_T_2_2_5":
                        return dm_["K01000_T_1_1_19"].I == 2 && dm_["K01000_T_1_1_22"].I == 1;
                    case "H01010_T_2_2_7":
                        return dm_["H05010_T_3_5_1"].C > 100000000 || dm_["K01000_T_1_1_21"].I == 1 || dm_["K01000_T_1_1_48"].I == 1;
                    case "H01010_T_9_3_1":
                        // These conditions are the same ones used for the H01010_T_8_1_x fields on
                        // the first page.
                        return dm_["X_SHINKOKUKBNkubunCD"].I != 2 || dm_["H01010_T_11_1_1"].I == 0;
                    case "H01010_T_9_3_2":
                        return dm_["H02000_T_1_2_8"].S.Equals("特定同族会社") && (dm_["X_SHINKOKUKBNkubunCD"].I != 2 || dm_["H01010_T_11_1_1"].I != 1);
                    case "H01010_T_12_1_3":
                        return dm_["H01010_T_12_1_2"].C != 0;
                    default:
                        return false;
                }
            }

            private void JokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "H01010_T_2_2_1":
                    case "H01010_T_2_2_2":
                    case "H01010_T_2_2_3":
                    case "H01010_T_9_2_1":
                    case "H01010_T_9_2_2":
                        // The text is cut at the first ".0", so "10.0" becomes "10" and "2.05"
                        // becomes "2". Text such as "3.50", which has no ".0", is kept as it is.
                        if (outrec_.Text[0].IndexOf(".0") != -1)
                            outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf(".0"));
                        break;

                    case "H01010_T_9_1_1":
                    case "H01010_T_9_1_2":
                    case "H01010_T_9_3_1":
                    case "H01010_T_9_3_2":
                    case "H01010_T_10_1_4":
                    case "H01010_T_10_1_5":
                    case "H01010_T_10_1_6":
                    case "H01010_T_10_1_7":
                    case "H01010_T_12_1_1":
                    case "H01010_T_12_1_2":
                    case "H01010_T_12_1_3":
                        // These fields are hidden only when H01010_T_6_1_6 is 1 and the return
                        // code is 3.
                        outrec_.IsPrint = dm_["H01010_T_6_1_6"].I != 1 || dm_["X_SHINKOKUKBNkubunCD"].I != 3;
                        break;

                    default:
                        break;
                }

                // This runs for every field, hidden ones included. With a truncation unit of 1000,
                // "12" becomes "12,", while empty text stays empty.
                if (outrec_.OutFormat.切捨単位.Equals(1000))
                {
                    outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",";
                }
            }
        }
    }
}
