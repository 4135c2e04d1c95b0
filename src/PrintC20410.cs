/*
 * Registers one draw class whose only customisation is a zero-fill rule: each listed field is true
 * exactly when a companion item with the same trailing number is non-zero.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.UT;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintC20410 : PrintClass
    {
        public PrintC20410(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawC20410(id, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawC20410 : HojinDrawClass
        {
            public DrawC20410(string id, string printdll, DataManager dm)
                : base(id, printdll, dm)
            {
                this.onJyokenZero += this.Zero;
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                string fieldStr = fieldname.ToString();
                string view;

                switch (fieldStr)
                {
                    case "C07210_T_2_4_4":
                    case "C07210_T_2_4_5":
                    case "C07210_T_2_4_6":
                    case "C07210_T_2_4_7":
                    case "C07210_T_2_4_8":
                    case "C07210_T_2_4_9":
                    case "C07210_T_2_4_10":
                    case "C07210_T_2_4_11":
                    case "C07210_T_2_4_12":
                    case "C07210_T_2_4_13":
                    case "C07210_T_2_4_14":
                    case "C07210_T_2_4_15":
                    case "C07210_T_2_4_16":
                    case "C07210_T_2_4_17":
                    case "C07210_T_2_4_18":
                    case "C07210_T_2_4_19":
                    case "C07210_T_2_4_20":
                    case "C07210_T_2_4_21":
                    case "C07210_T_2_4_22":
                    case "C07210_T_2_4_23":
                    case "C07210_T_2_4_24":
                        // "C07210_T_2_4_9" splits to "9" at index 4, so the result is
                        // dm["C07210_T_2_2_9"].C != 0.
                        view = fieldStr.Split('_')[4];  // ValuesListで言うAの部分を取り出し
                        return dm[string.Format("C07210_T_2_2_{0}", view)].C != 0;

                    case "C07210_T_2_7_2":
                    case "C07210_T_2_7_3":
                    case "C07210_T_2_7_4":
                    case "C07210_T_2_7_5":
                    case "C07210_T_2_7_6":
                    case "C07210_T_2_7_7":
                    case "C07210_T_2_7_8":
                        // This group maps row 7 onto row 5 the same way: "C07210_T_2_7_5" checks
                        // dm["C07210_T_2_5_5"].C.
                        view = fieldStr.Split('_')[4];  // ValuesListで言うAの部分を取り出し
                        return dm[string.Format("C07210_T_2_5_{0}", view)].C != 0;
                }

                // Fields outside both groups return false.
                return false;
            }
        }
    }
}
