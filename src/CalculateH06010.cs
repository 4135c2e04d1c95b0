/*
 * Recalculates form H06010 from the cells and tables held in a DataManager. It zeroes the running
 * totals, derives per-row ratios and amounts in tables H060101 and H060102, and adds each row's
 * figures to the summary rows 9 to 11 according to the row's C1 code. Rows of H060103 feed the
 * sums in T_3_1_1 and T_3_1_2, which are then copied into row 12. Row 13 adds rows 8 through 12 in
 * each of the three columns, so it has to run after every loop and copy.
 */
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06010 : ICalculate
    {
        public string FormName { get { return "H06010"; } }

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // The loops below only add with +=, so the accumulators must be zeroed first;
                // without this, each call to Calculate would add onto the previous run's totals.
                ClearFields(D);
                // The value of T_1_3_15 goes through Utility.NegativeToZero and is written back as
                // text through SS.
                D["H06010_T_1_3_15"].SS = Utility.NegativeToZero(D["H06010_T_1_3_15"].C).ToString();

                //テーブル配列処理
                foreach (DataRow r1 in D.T.Tables["H060101"].Rows)
                {
                    r1.BeginEdit();
                    // Runs only when Utility.DataFieldInputCheck passes for C7. C7 becomes C6/C5
                    // put through Utility.RoundUp with -3, and 0 when C5 is 0, which avoids a
                    // division by zero.
                    if (Utility.DataFieldInputCheck(r1, "C7")) r1["C7"] = (int)r1["C5"] != 0 ? Utility.RoundUp(System.Convert.ToDecimal(r1["C6"]) / System.Convert.ToDecimal(r1["C5"]), -3) : 0;
                    r1["C8"] = Utility.RoundDown((decimal)r1["C4"] * (decimal)r1["C7"], 0);

                    // A row adds its C3, C4 and C8 to columns 1, 2 and 3 of summary row 9, 10 or
                    // 11 when C1 is "配", "投" or "割". A row with any other C1 adds nothing.
                    D["H06010_T_1_1_9"].C += r1["C1"].ToString() == "配" ? (decimal)r1["C3"] : 0;
                    D["H06010_T_1_2_9"].C += r1["C1"].ToString() == "配" ? (decimal)r1["C4"] : 0;
                    D["H06010_T_1_3_9"].C += r1["C1"].ToString() == "配" ? (decimal)r1["C8"] : 0;
                    D["H06010_T_1_1_10"].C += r1["C1"].ToString() == "投" ? (decimal)r1["C3"] : 0;
                    D["H06010_T_1_2_10"].C += r1["C1"].ToString() == "投" ? (decimal)r1["C4"] : 0;
                    D["H06010_T_1_3_10"].C += r1["C1"].ToString() == "投" ? (decimal)r1["C8"] : 0;
                    D["H06010_T_1_1_11"].C += r1["C1"].ToString() == "割" ? (decimal)r1["C3"] : 0;
                    D["H06010_T_1_2_11"].C += r1["C1"].ToString() == "割" ? (decimal)r1["C4"] : 0;
                    D["H06010_T_1_3_11"].C += r1["C1"].ToString() == "割" ? (decimal)r1["C8"] : 0;
                    r1.EndEdit();
                }
                foreach (DataRow r2 in D.T.Tables["H060102"].Rows)
                {
                    r2.BeginEdit();
                    // When C7 is marked Computed, it becomes 2 if C3 is nonzero and 0 otherwise.
                    // Other rows keep the C7 they already have.
                    if ((FieldAttribute)r2["A_C7"] == FieldAttribute.Computed) r2["C7"] = (decimal)r2["C3"] != 0 ? 2 : 0;
                    // Example: C5=100, C6=40, C7=2 gives C8=(100-40)/2=30. If C6 is larger than
                    // C5, Math.Max makes C8 0, and C8 is also 0 when C7 is 0.
                    r2["C8"] = System.Math.Max((int)r2["C7"] != 0 ? ((decimal)r2["C5"] - (decimal)r2["C6"]) / (int)r2["C7"] : (decimal)0, 0);
                    // Continuing the example, (40+30)/100 = 0.7 goes to RoundUp. The next line
                    // caps C9 at 1.
                    r2["C9"] = (decimal)r2["C5"] != 0 ? Utility.RoundUp(((decimal)r2["C6"] + (decimal)r2["C8"]) / (decimal)r2["C5"], -3) : 0;
                    r2["C9"] = (decimal)r2["C9"] > (decimal)1 ? (decimal)1 : (decimal)r2["C9"];
                    r2["C10"] = Utility.RoundDown((decimal)r2["C4"] * (decimal)r2["C9"], 0);

                    // Same routing by C1 as for the first table, except the third column takes C10
                    // instead of C8.
                    D["H06010_T_1_1_9"].C += r2["C1"].ToString() == "配" ? (decimal)r2["C3"] : 0;
                    D["H06010_T_1_2_9"].C += r2["C1"].ToString() == "配" ? (decimal)r2["C4"] : 0;
                    D["H06010_T_1_3_9"].C += r2["C1"].ToString() == "配" ? (decimal)r2["C10"] : 0;
                    D["H06010_T_1_1_10"].C += r2["C1"].ToString() == "投" ? (decimal)r2["C3"] : 0;
                    D["H06010_T_1_2_10"].C += r2["C1"].ToString() == "投" ? (decimal)r2["C4"] : 0;
                    D["H06010_T_1_3_10"].C += r2["C1"].ToString() == "投" ? (decimal)r2["C10"] : 0;
                    D["H06010_T_1_1_11"].C += r2["C1"].ToString() == "割" ? (decimal)r2["C3"] : 0;
                    D["H06010_T_1_2_11"].C += r2["C1"].ToString() == "割" ? (decimal)r2["C4"] : 0;
                    D["H06010_T_1_3_11"].C += r2["C1"].ToString() == "割" ? (decimal)r2["C10"] : 0;
                    r2.EndEdit();
                }
                foreach (DataRow r3 in D.T.Tables["H060103"].Rows)
                {
                    r3.BeginEdit();
                    // C3 is set from Utility.GengoNo applied to the text of C10.
                    r3["C3"] = Utility.GengoNo(r3["C10"].ToString());
                    D["H06010_T_3_1_1"].C += (decimal)r3["C7"];
                    D["H06010_T_3_1_2"].C += (decimal)r3["C8"];
                    r3.EndEdit();
                }

                //出資総数の計
                D["H06010_T_1_3_8"].C = D["H06010_T_1_2_8"].C;

                //出資総数及び出資の金額の計、出資総数及び出資の金額の
                D["H06010_T_1_1_12"].C = D["H06010_T_3_1_1"].C;
                D["H06010_T_1_2_12"].C = D["H06010_T_3_1_2"].C;
                // Both columns 2 and 3 of row 12 take the T_3_1_2 sum.
                D["H06010_T_1_3_12"].C = D["H06010_T_3_1_2"].C;

                //合計行
                D["H06010_T_1_1_13"].C = (decimal)D["H06010_T_1_1_8"].C + (decimal)D["H06010_T_1_1_9"].C + (decimal)D["H06010_T_1_1_10"].C + (decimal)D["H06010_T_1_1_11"].C + (decimal)D["H06010_T_1_1_12"].C;
                // Row 8 of columns 1 and 2 is not set in this method, so its stored value is used
                // as it is.
                D["H06010_T_1_2_13"].C = (decimal)D["H06010_T_1_2_8"].C + (decimal)D["H06010_T_1_2_9"].C + (decimal)D["H06010_T_1_2_10"].C + (decimal)D["H06010_T_1_2_11"].C + (decimal)D["H06010_T_1_2_12"].C;
                D["H06010_T_1_3_13"].C = (decimal)D["H06010_T_1_3_8"].C + (decimal)D["H06010_T_1_3_9"].C + (decimal)D["H06010_T_1_3_10"].C + (decimal)D["H06010_T_1_3_11"].C + (decimal)D["H06010_T_1_3_12"].C;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only the cells updated with += need resetting. Rows 8 (column 3), 12 and 13 are
        /// overwritten by plain assignment.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            D_["H06010_T_3_1_1"].C = 0;
            D_["H06010_T_3_1_2"].C = 0;
            D_["H06010_T_1_1_9"].C = 0;
            D_["H06010_T_1_2_9"].C = 0;
            D_["H06010_T_1_3_9"].C = 0;
            D_["H06010_T_1_1_10"].C = 0;
            D_["H06010_T_1_2_10"].C = 0;
            D_["H06010_T_1_3_10"].C = 0;
            D_["H06010_T_1_1_11"].C = 0;
            D_["H06010_T_1_2_11"].C = 0;
            D_["H06010_T_1_3_11"].C = 0;
        }
    }
}
