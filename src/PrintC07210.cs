/*
 * Prints the C07210 form through one draw object whose only callback is a Zero test. The test
 * pairs each listed field with an entry from another row group named by the same last segment, and
 * gives true when that entry's C value is not 0. Fields that are not listed give false.
 */
using System;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class PrintC07210 : PrintClass
    {
        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="id">様式ID</param>
        /// <param name="dm">DataManagerオブジェクト</param>
        public PrintC07210(string id, DataManager dm):base(id,dm)
        {
            DrawClasses.Add(new DrawC07210(id,PrintHojin.PRINTDATADLL,dm));
        }

        private class DrawC07210 : HojinDrawClass
        {
            public DrawC07210(string id,string printdll,DataManager dm) : base(id, printdll, dm)
            {
                //
                //外部印刷
                //判定（印刷不要）
                //
                onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                string s = fieldname.ToString();
                switch (s)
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
                        // The numbers map one to one: C07210_T_2_4_9 splits into five parts, and
                        // part 4 is "9", so C07210_T_2_2_9 is checked; numbers 4 to 24 follow the
                        // same rule.
                        return dm[string.Format("C07210_T_2_2_{0}", s.Split('_')[4])].C != 0;
                    case "C07210_T_2_7_2":
                    case "C07210_T_2_7_3":
                    case "C07210_T_2_7_4":
                    case "C07210_T_2_7_5":
                    case "C07210_T_2_7_6":
                    case "C07210_T_2_7_7":
                    case "C07210_T_2_7_8":
                        // The same rule applies for numbers 2 to 8: C07210_T_2_7_5 checks
                        // C07210_T_2_5_5.
                        return dm[string.Format("C07210_T_2_5_{0}", s.Split('_')[4])].C != 0;
                    default:
                        return false;
                }
            }
        }
    }
}
