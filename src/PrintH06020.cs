/*
 * Prints a one-page form through a single draw class. That class ties the blank check of several
 * cells to other cells' values and appends a comma to amounts whose rounding unit is 1000.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintH06020 : PrintClass
    {
        private class DrawH06020 : HojinDrawClass
        {
            public DrawH06020(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                //空白項目設定
                onJyokenZero += new JyokenZero(Zero);
                //条件別出力
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// Each listed cell is judged by another cell's value, returning true when that value
            /// is nonzero; unlisted cells return false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06020_T_1_1_4":
                    case "H06020_T_1_1_19":
                    case "H06020_T_5_1_3":
                    case "H06020_T_5_2_2":
                    case "H06020_T_5_2_3":
                        return dm_["H06020_T_1_1_3"].C != 0;
                    case "H06020_T_1_1_10":
                        return dm_["H06020_T_1_1_5"].C != 0;
                    case "H06020_T_1_1_26":
                        return dm_["H06020_T_1_1_24"].C != 0;
                    case "H06020_T_1_1_11":
                        return dm_["H06020_T_1_1_27"].C != 0;
                    case "H06020_T_1_1_27":
                        // This cell instead returns true when H06020_T_4_2_1 or H06023_T_2_1_2 is
                        // negative, not merely nonzero.
                        return dm_["H06020_T_4_2_1"].C < 0 || dm_["H06023_T_2_1_2"].C < 0;
                    case "H06020_T_2_2_13":
                    case "H06020_T_3_2_11":
                    case "H06020_T_4_1_1":
                        return dm_["H06020_T_2_2_1"].C != 0;
                    case "H06020_T_2_3_13":
                    case "H06020_T_3_3_11":
                    case "H06020_T_4_2_1":
                        return dm_["H06020_T_2_3_1"].C != 0;
                }
                return false;
            }

            /// <summary>
            /// When 切捨単位 equals 1000, a comma is appended to nonempty text, e.g. "12" becomes
            /// "12,"; empty text stays empty.
            /// </summary>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                //多いので、値の定義域を調整
                if (outrec_.OutFormat.切捨単位.Equals(1000))
                    outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",";
            }
        }

        public PrintH06020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The form has a single draw class, which uses the form's own id.
            this.drawClasses.Add(new DrawH06020(id_, PrintHojin.PRINTDATADLL, dm_));

        }
    }
}
