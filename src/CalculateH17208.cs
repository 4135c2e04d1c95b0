/*
 * Computes form H17208. It first totals two row tables, H172081 and H172082, into form fields. It
 * then chains these totals through the T_2_1 fields into the T_1_1 and T_1_2 fields. Two inputs,
 * T_4_1_10 and T_6_1_1, are read from form H17201, so they must already hold their values in D.
 * The table loops have to run first, because T_2_1_7 and T_2_1_8 copy their totals.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Infragistics.Win;

namespace Hand.Fendevio.Hojin37
{
    sealed class CalculateH17208 : ICalculate
    {
        public string FormName { get { return "H17208"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["H17208_T_4_2_1"].I = D["H17208_T_4_2_2"].S == "95" ? 1 : 2;

                decimal 寄附金の額の合計 = 0;
                decimal 特定寄附金 = 0;
                foreach (DataRow dr in D.T.Tables["H172081"].Rows)
                {
                    dr.BeginEdit();
                    dr["C4"] = Math.Min((decimal)dr["C2"], (decimal)dr["C3"]);
                    // A zero C2 yields 0. Example: C2 = 1,000, C3 = 600 and C5 = 500 make C4 =
                    // 600, so C6 is 300 before RoundDown.
                    if (Utility.DataFieldInputCheck(dr, "C6")) dr["C6"] = (decimal)dr["C2"] == 0 ? 0 : Utility.RoundDown((decimal)dr["C5"] * (decimal)dr["C4"] / (decimal)dr["C2"], 0);
                    // These sums take C6 and C7 as stored, whether C6 was recalculated or kept.
                    寄附金の額の合計 += (decimal)dr["C6"];
                    特定寄附金 += (decimal)dr["C7"];
                    dr.EndEdit();
                }
                D["H17208_T_3_1_1"].C = 寄附金の額の合計;
                D["H17208_T_3_1_2"].C = 特定寄附金;

                decimal 試験研究費の額 = HojinUtility.ConvDeci(D["H17208_T_4_2_2"].S);
                decimal 試験研究費の額の合計 = 0;
                decimal 特定新規中小企業者等が支出した試験研究費の額等の合計 = 0;
                foreach (DataRow dr in D.T.Tables["H172082"].Rows)
                {
                    dr.BeginEdit();
                    dr["C2"] = Utility.GengoNo(dr["C3"].ToString());
                    dr["C12"] = (decimal)dr["C9"] + (decimal)dr["C10"] + (decimal)dr["C11"];
                    // The formula applies only when the row's own total is nonzero; otherwise the
                    // amount is 0. Example: C8 = 30 with a base of 1,000 gives 300.
                    if (Utility.DataFieldInputCheck(dr, "C13")) dr["C13"] = (decimal)dr["C12"] != 0 ?  Utility.RoundDown((decimal)dr["C8"] * 試験研究費の額 / 100 ,0): 0;
                    試験研究費の額の合計 += (decimal)dr["C12"];
                    特定新規中小企業者等が支出した試験研究費の額等の合計 += (decimal)dr["C13"];
                    dr.EndEdit();
                }
                D["H17208_T_4_1_1"].C = 試験研究費の額の合計;
                D["H17208_T_4_1_2"].C = 特定新規中小企業者等が支出した試験研究費の額等の合計;

                D["H17208_T_2_1_4"].C = D["H17208_T_2_1_1"].C - D["H17208_T_2_1_3"].C;
                D["H17208_T_2_1_7"].C = D["H17208_T_3_1_1"].C;
                D["H17208_T_2_1_8"].C = D["H17208_T_4_1_1"].C + D["H17208_T_4_1_2"].C;
                D["H17208_T_2_1_9"].C = D["H17208_T_2_1_5"].C + D["H17208_T_2_1_6"].C + D["H17208_T_2_1_7"].C + D["H17208_T_2_1_11"].C + D["H17208_T_2_1_8"].C;
                D["H17208_T_2_1_10"].C = D["H17208_T_2_1_4"].C - D["H17208_T_2_1_9"].C;
                D["H17208_T_1_2_5"].I = ConvertPresence(D["H17208_T_1_2_6"].S);
                D["H17208_T_1_2_11"].I = ConvertPresence(D["H17208_T_1_2_12"].S);

                D["H17208_T_1_1_1"].C = D["H17208_T_2_1_10"].C;
                D["H17208_T_1_1_2"].C = D["H17201_T_4_1_10"].C;
                D["H17208_T_1_1_3"].C = D["H17208_T_1_1_1"].C - D["H17208_T_1_1_2"].C;
                D["H17208_T_1_1_6"].C = D["H17208_T_1_1_3"].C;
                D["H17208_T_1_1_10"].C = D["H17208_T_1_1_5"].C + D["H17208_T_1_1_6"].C + D["H17208_T_1_1_7"].C + D["H17208_T_1_1_8"].C + D["H17208_T_1_1_9"].C + D["H17208_T_1_1_20"].C + D["H17208_T_1_1_21"].C;
                D["H17208_T_1_1_16"].C = D["H17208_T_1_1_11"].C + D["H17208_T_1_1_12"].C + D["H17208_T_1_1_13"].C + D["H17208_T_1_1_14"].C + D["H17208_T_1_1_15"].C;
                // T_1_1_19 adds T_1_1_4 and T_1_1_10, subtracts T_1_1_16, and adds T_1_1_17 and
                // T_1_1_18.
                D["H17208_T_1_1_19"].C = Utility.NegativeToZero(D["H17208_T_1_1_4"].C + D["H17208_T_1_1_10"].C - D["H17208_T_1_1_16"].C + D["H17208_T_1_1_17"].C + D["H17208_T_1_1_18"].C);

                // Example: a T_1_1_19 of 10,000 gives 2,000.
                D["H17208_T_1_2_1"].C = Utility.RoundDown(D["H17208_T_1_1_19"].C * 0.2M, 0);
                D["H17208_T_1_2_2"].C = Utility.NegativeToZero(D["H17208_T_1_1_3"].C - D["H17208_T_1_2_1"].C);
                // Applies only when the code is 2 ("無") and T_1_2_2 is strictly greater than
                // T_1_2_3. It then takes all of T_1_2_2, not just the excess: 5,000 against 2,000
                // gives 5,000.
                D["H17208_T_1_2_4"].C = D["H17208_T_1_2_5"].I == 2 && D["H17208_T_1_2_2"].C > D["H17208_T_1_2_3"].C ? D["H17208_T_1_2_2"].C : 0;
                D["H17208_T_1_2_7"].C = D["H17201_T_6_1_1"].C;
                // Under the same code, T_1_2_8 is T_1_2_4 minus the T_1_2_7 value copied from
                // H17201, passed through NegativeToZero.
                D["H17208_T_1_2_8"].C = D["H17208_T_1_2_5"].I == 2 ? Utility.NegativeToZero(D["H17208_T_1_2_4"].C - D["H17208_T_1_2_7"].C) : 0;
                // Same rule keyed on T_1_2_11 with T_1_2_9 as the threshold; T_1_2_13 then copies
                // T_1_2_10 under that code.
                D["H17208_T_1_2_10"].C = D["H17208_T_1_2_11"].I == 2 && D["H17208_T_1_2_2"].C > D["H17208_T_1_2_9"].C ? D["H17208_T_1_2_2"].C : 0;
                D["H17208_T_1_2_13"].C = D["H17208_T_1_2_11"].I == 2 ? D["H17208_T_1_2_10"].C : 0;

            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// Same mapping as in CalculateH17207: 1 for "有", 2 for "無", 0 for anything else.
        /// </summary>
        private int ConvertPresence(string value)
        { return value == "有" ? 1 : value == "無" ? 2 : 0; }
    }
}
