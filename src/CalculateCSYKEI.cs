/*
 * Adds up decimal columns from every row of two data tables, C060001 and C200001, into the
 * CSYKEI_T_1, T_2 and T_3 fields, then combines those totals into the nine CSYKEI_T_4_1 fields by
 * one of three formulas, picked by the X_SHINKOKUKBNkubunCD code. Calculate zeroes every output
 * field through ClearFields first, because the loops add with += and would otherwise build on
 * earlier results. Several source columns are split into a positive part and a negative part, so
 * increases and decreases land in separate fields. The T_4 step reads only totals that the loops
 * have filled, so it must run after them.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 
{
    /// <summary>
    /// Implements ICalculate; FormName returns "CSYKEI", the same prefix that every field it writes
    /// carries.
    /// </summary>
    public class CalculateCSYKEI : ICalculate
    {
        public string FormName { get => "CSYKEI"; }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Must come first: every T_1 to T_3 field is added to with +=, so running
                // Calculate twice without this would double each total. It also zeroes the T_4
                // fields, so a code that matches no case leaves them at 0.
                ClearFields(D);

                #region 別表１・別表２相当値

                var c060001 = D.T.Tables["C060001"];

                // An empty table skips the loop and leaves the fields at 0. Each cell is cast to
                // decimal, so a DBNull or non-decimal cell throws InvalidCastException, which is
                // caught and rethrown below.
                for (int i = 0; i < c060001.Rows.Count; i++)
                {
                    var row = c060001.Rows[i];

                    D["CSYKEI_T_1_1_1"].C  += (decimal)row["C34"];  // 課税所得金額
                    // Split by sign: a C37 of 500 adds 500 to T_1_1_2 and nothing to T_1_1_3,
                    // while -200 adds -200 to T_1_1_3. The decrease field therefore holds a
                    // negative sum, and 0 goes to neither field.
                    D["CSYKEI_T_1_1_2"].C  += (decimal)row["C37"] > 0 ? (decimal)row["C37"] : 0;  //   増加する留保金額
                    D["CSYKEI_T_1_1_3"].C  += (decimal)row["C37"] < 0 ? (decimal)row["C37"] : 0;  //   減少する留保金額                
                    D["CSYKEI_T_1_1_4"].C  += (decimal)row["C41"];  // 差引合計額
                    D["CSYKEI_T_1_1_5"].C  += (decimal)row["C42"] > 0 ? (decimal)row["C42"] : 0;  //   増加する繰越損益金
                    D["CSYKEI_T_1_1_6"].C  += (decimal)row["C42"] < 0 ? (decimal)row["C42"] : 0;  //   減少する繰越損益金
                    D["CSYKEI_T_1_1_9"].C  += (decimal)row["C127"]; // 納税充当金から支出した前期分の事業税等の金額
                    D["CSYKEI_T_1_1_10"].C += (decimal)row["C128"] > 0 ? (decimal)row["C128"] : 0; //   増加した納税充当金の計上額
                    D["CSYKEI_T_1_1_11"].C += (decimal)row["C128"] < 0 ? (decimal)row["C128"] : 0; //   減少した納税充当金の取崩額
                    D["CSYKEI_T_1_1_12"].C += (decimal)row["C130"]; // 本社分
                    D["CSYKEI_T_1_1_13"].C += (decimal)row["C131"] > 0 ? (decimal)row["C131"] : 0; //   本社分
                    D["CSYKEI_T_1_1_14"].C += (decimal)row["C131"] < 0 ? (decimal)row["C131"] : 0; //   本社分
                    D["CSYKEI_T_1_1_16"].C += (decimal)row["C147"]; // 雑所得の金額

                    // The T_2 fields read other columns of the same row. They are not written in
                    // index order, but each one is independent, so the order has no effect.
                    D["CSYKEI_T_2_1_1"].C += (decimal)row["C108"]; // 課税所得金額
                    D["CSYKEI_T_2_1_8"].C += (decimal)row["C165"]; // 差引翌期首現在利益積立金額
                    D["CSYKEI_T_2_1_2"].C += (decimal)row["C113"] > 0 ? (decimal)row["C113"] : 0;  //   増加する利益積立金額
                    D["CSYKEI_T_2_1_3"].C += (decimal)row["C113"] < 0 ? (decimal)row["C113"] : 0;  //   減少する利益積立金額
                    D["CSYKEI_T_2_1_9"].C += (decimal)row["C167"] > 0 ? (decimal)row["C167"] : 0; //   増加する納税充当金
                    D["CSYKEI_T_2_1_10"].C += (decimal)row["C167"] < 0 ? (decimal)row["C167"] : 0; //   減少する納税充当金

                    D["CSYKEI_T_2_1_4"].C += (decimal)row["C142"]; // 差引翌期首資本金等の額
                    D["CSYKEI_T_2_1_5"].C += (decimal)row["C143"] > 0 ? (decimal)row["C143"] : 0;  //   増加する資本金等の額
                    D["CSYKEI_T_2_1_6"].C += (decimal)row["C143"] < 0 ? (decimal)row["C143"] : 0;  //   減少する資本金等の額
                    D["CSYKEI_T_2_1_7"].C += (decimal)row["C149"]; // 納税充当金の計上額
                }

                #endregion

                #region 別表５(二)相当値

                var c200001 = D.T.Tables["C200001"];

                for (int i = 0; i < c200001.Rows.Count; i++)
                {
                    var row = c200001.Rows[i];

                    D["CSYKEI_T_3_1_1"].C  += (decimal)row["C35"]; // 課税所得金額
                    D["CSYKEI_T_3_1_2"].C  += (decimal)row["C37"] > 0 ? (decimal)row["C37"] : 0; //   増加する利益積立金額
                    D["CSYKEI_T_3_1_3"].C  += (decimal)row["C37"] < 0 ? (decimal)row["C37"] : 0; //   減少する利益積立金額
                    // C41 is summed unsplit, like T_1_1_4 in the first table.
                    D["CSYKEI_T_3_1_4"].C  += (decimal)row["C41"]; 
                    D["CSYKEI_T_3_1_5"].C  += (decimal)row["C42"] > 0 ? (decimal)row["C42"] : 0; //   増加する資本金等の額
                    D["CSYKEI_T_3_1_6"].C  += (decimal)row["C42"] < 0 ? (decimal)row["C42"] : 0; //   減少する資本金等の額
                    D["CSYKEI_T_3_1_7"].C  += (decimal)row["C104"]; // 本社分
                    D["CSYKEI_T_3_1_8"].C  += (decimal)row["C105"] > 0 ? (decimal)row["C105"] : 0; //   本社分
                    D["CSYKEI_T_3_1_9"].C  += (decimal)row["C105"] < 0 ? (decimal)row["C105"] : 0; //   本社分
                    D["CSYKEI_T_3_1_10"].C += (decimal)row["C107"]; // 差引翌期首現在の納税充当金
                    D["CSYKEI_T_3_1_11"].C += (decimal)row["C108"] > 0 ? (decimal)row["C108"] : 0; //   増加した納税充当金の計上額
                    D["CSYKEI_T_3_1_12"].C += (decimal)row["C108"] < 0 ? (decimal)row["C108"] : 0; //   減少した納税充当金の計上額
                    D["CSYKEI_T_3_1_13"].C += (decimal)row["C111"]; //   還付金額に係る消費税等の金額
                }

                #endregion

                #region 別表四各項目集計

                // Zero, used in case 2 to blank the split increase and decrease fields.
                decimal def = 0;

                // Codes other than 1, 2 and 3 match no case, so all nine T_4 fields keep the zero
                // set by ClearFields.
                switch (D["X_SHINKOKUKBNkubunCD"].I)
                {
                    case 1:
                    {
                        // Each group of three uses the same pattern: a total, then negative
                        // halves, then positive halves. For example, T_1_1_1 = 1000 and T_1_1_4 =
                        // 300 give T_4_1_1 = 1300.
                        D["CSYKEI_T_4_1_1"].C = D["CSYKEI_T_1_1_1"].C + D["CSYKEI_T_1_1_4"].C;
                        D["CSYKEI_T_4_1_2"].C = D["CSYKEI_T_1_1_3"].C + D["CSYKEI_T_1_1_6"].C;
                        D["CSYKEI_T_4_1_3"].C = D["CSYKEI_T_1_1_2"].C + D["CSYKEI_T_1_1_5"].C;
                        D["CSYKEI_T_4_1_4"].C = D["CSYKEI_T_3_1_1"].C + D["CSYKEI_T_3_1_4"].C;
                        D["CSYKEI_T_4_1_5"].C = D["CSYKEI_T_3_1_3"].C + D["CSYKEI_T_3_1_6"].C;
                        D["CSYKEI_T_4_1_6"].C = D["CSYKEI_T_3_1_2"].C + D["CSYKEI_T_3_1_5"].C;
                        D["CSYKEI_T_4_1_7"].C = D["CSYKEI_T_2_1_1"].C + D["CSYKEI_T_2_1_8"].C;
                        D["CSYKEI_T_4_1_8"].C = D["CSYKEI_T_2_1_3"].C + D["CSYKEI_T_2_1_10"].C;
                        D["CSYKEI_T_4_1_9"].C = D["CSYKEI_T_2_1_2"].C + D["CSYKEI_T_2_1_9"].C;
                        break;
                    }
                    case 2:
                    {
                        // Folds both signed halves into one net total and sets the split fields to
                        // def. For example, T_1_1_2 = 500 and T_1_1_3 = -200 add a net 300 to
                        // T_4_1_1.
                        D["CSYKEI_T_4_1_1"].C = D["CSYKEI_T_1_1_1"].C + D["CSYKEI_T_1_1_2"].C + D["CSYKEI_T_1_1_3"].C
                                                                      + D["CSYKEI_T_1_1_4"].C + D["CSYKEI_T_1_1_5"].C + D["CSYKEI_T_1_1_6"].C;
                        D["CSYKEI_T_4_1_2"].C = def;
                        D["CSYKEI_T_4_1_3"].C = def;
                        D["CSYKEI_T_4_1_4"].C = D["CSYKEI_T_3_1_1"].C + D["CSYKEI_T_3_1_2"].C + D["CSYKEI_T_3_1_3"].C
                                                                      + D["CSYKEI_T_3_1_4"].C + D["CSYKEI_T_3_1_5"].C + D["CSYKEI_T_3_1_6"].C;
                        D["CSYKEI_T_4_1_5"].C = def;
                        D["CSYKEI_T_4_1_6"].C = def;
                        D["CSYKEI_T_4_1_7"].C = D["CSYKEI_T_2_1_1"].C + D["CSYKEI_T_2_1_2"].C + D["CSYKEI_T_2_1_3"].C
                                                                      + D["CSYKEI_T_2_1_8"].C + D["CSYKEI_T_2_1_9"].C + D["CSYKEI_T_2_1_10"].C;
                        D["CSYKEI_T_4_1_8"].C = def;
                        D["CSYKEI_T_4_1_9"].C = def;
                        break;
                    }
                    case 3:
                    {
                        // Uses a wider set of fields than case 1, including T_1_1_9 to T_1_1_16
                        // and T_3_1_7 to T_3_1_13.
                        D["CSYKEI_T_4_1_1"].C = D["CSYKEI_T_1_1_9"].C + D["CSYKEI_T_1_1_12"].C;
                        D["CSYKEI_T_4_1_2"].C = D["CSYKEI_T_1_1_3"].C + D["CSYKEI_T_1_1_6"].C + D["CSYKEI_T_1_1_11"].C 
                                                                      + D["CSYKEI_T_1_1_14"].C + D["CSYKEI_T_1_1_16"].C;
                        // T_1_1_16 is added to the decrease total above and subtracted here. With
                        // T_1_1_16 = 50, T_4_1_2 rises by 50 and T_4_1_3 falls by 50. T_3_1_13 is
                        // handled the same way in T_4_1_5 and T_4_1_6.
                        D["CSYKEI_T_4_1_3"].C = D["CSYKEI_T_1_1_2"].C + D["CSYKEI_T_1_1_5"].C + D["CSYKEI_T_1_1_10"].C 
                                                                      + D["CSYKEI_T_1_1_13"].C - D["CSYKEI_T_1_1_16"].C;
                        D["CSYKEI_T_4_1_4"].C = D["CSYKEI_T_3_1_7"].C + D["CSYKEI_T_3_1_10"].C;
                        D["CSYKEI_T_4_1_5"].C = D["CSYKEI_T_3_1_3"].C + D["CSYKEI_T_3_1_6"].C + D["CSYKEI_T_3_1_9"].C 
                                                                      + D["CSYKEI_T_3_1_12"].C + D["CSYKEI_T_3_1_13"].C;
                        D["CSYKEI_T_4_1_6"].C = D["CSYKEI_T_3_1_2"].C + D["CSYKEI_T_3_1_5"].C + D["CSYKEI_T_3_1_8"].C 
                                                                      + D["CSYKEI_T_3_1_11"].C - D["CSYKEI_T_3_1_13"].C;
                        D["CSYKEI_T_4_1_7"].C = D["CSYKEI_T_2_1_4"].C;
                        D["CSYKEI_T_4_1_8"].C = D["CSYKEI_T_2_1_6"].C + D["CSYKEI_T_2_1_7"].C;
                        // Reads H05020_T_4_3_5, a field outside this form's loops, so that field
                        // must already hold its value when this runs. T_2_1_7 is subtracted here
                        // after being added into T_4_1_8.
                        D["CSYKEI_T_4_1_9"].C = D["CSYKEI_T_2_1_2"].C + D["CSYKEI_T_2_1_3"].C + D["CSYKEI_T_2_1_9"].C 
                                                                      + D["CSYKEI_T_2_1_10"].C + D["CSYKEI_T_2_1_4"].C + D["CSYKEI_T_2_1_5"].C - D["H05020_T_4_3_5"].C - D["CSYKEI_T_2_1_7"].C;
                        break;
                    }
                }

                #endregion
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// The bounds are inclusive and the names use 1 + i, so this zeroes T_1_1_1 to T_1_1_17,
        /// T_2_1_1 to T_2_1_10, T_3_1_1 to T_3_1_13 and T_4_1_1 to T_4_1_9.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            var prefix1 = "CSYKEI_";

            for (int i = 0; i <= 16; i++)
            {
                D_[prefix1 + "T_1_1_" + Convert.ToString(1 + i)].C = 0;
            }
            for (int i = 0; i <= 9; i++)
            {
                D_[prefix1 + "T_2_1_" + Convert.ToString(1 + i)].C = 0;
            }
            for (int i = 0; i <= 12; i++)
            {
                D_[prefix1 + "T_3_1_" + Convert.ToString(1 + i)].C = 0;
            }
            for (int i = 0; i <= 8; i++)
            {
                D_[prefix1 + "T_4_1_" + Convert.ToString(1 + i)].C = 0;
            }
        }
    }
}
