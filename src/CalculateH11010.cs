/*
 * Derives per-row amounts for each row of the H110101 table and adds every row's columns into the
 * H11010_T_1_1 total fields. The totals are zeroed first because the loop only adds to them.
 * Within a row, the code C4 routes the row's remaining amount into one of four columns, C19 to
 * C22. A condition on outside fields can force all four to zero. The columns that follow are
 * derived from those four.
 */
using System;
using System.Data;
using Hand.Fendevio.Common;
using Hand.Fendevio.Lambda;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H11010_欠損金又は災害損失金の損金算入額又は益金算入額直前事業年度所得金額の計算に関する書
    /// </summary>
    public class CalculateH11010 : ICalculate
    {
        #region ICalculate 成員

        public string FormName { get { return "H11010"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // H11010_T_1_1_1 ～ 21は、合計を行。
                ClearFields(D);

                // Without the ClearFields call above, each run would add onto the totals left by
                // the previous run.
                for (int i = 0; i < D.T.Tables["H110101"].Rows.Count; i++)
                {
                    DataRow drH110101 = D.T.Tables["H110101"].Rows[i];

                    drH110101.BeginEdit();

                    drH110101["C6"] = Utility.GengoNo(drH110101["C31"].ToString());
                    drH110101["C16"] = (decimal)drH110101["C13"] + (decimal)drH110101["C14"] + (decimal)drH110101["C15"];
                    // C18 is not floored and can be negative.
                    drH110101["C18"] = (decimal)drH110101["C11"] - (decimal)drH110101["C12"] - (decimal)drH110101["C16"] - (decimal)drH110101["C17"];

                    // When K01000_T_1_1_19 is zero and H05010_T_3_5_1 exceeds 100,000,000, or when
                    // either flag equals 1, the four amounts are zero unless H11010_T_3_1_1 is
                    // nonzero. In every other case, the calculation is the same as in the else
                    // branch.
                    if ((D["K01000_T_1_1_19"].C == 0 && D["H05010_T_3_5_1"].C > 100000000M) || D["K01000_T_1_1_21"].C == 1 || D["K01000_T_1_1_48"].C == 1)
                    {
                        if (D["H11010_T_3_1_1"].C == 0)
                        {
                            drH110101["C19"] = 0;
                            drH110101["C20"] = 0;
                            drH110101["C21"] = 0;
                            drH110101["C22"] = 0;
                        }
                        else
                        {
                            // 損金算入額又は当期控除額A～Dを計算し出力
                            // 法人税
                            drH110101["C19"] = ((int)drH110101["C4"] == 1) ? (decimal)drH110101["C18"] : 0;
                            // 地方法人税
                            drH110101["C20"] = ((int)drH110101["C4"] == 2) ? (decimal)drH110101["C18"] : 0;
                            // 事業税（所得割）
                            drH110101["C21"] = ((int)drH110101["C4"] == 3) ? Utility.RoundDown((decimal)drH110101["C18"] * 0.5M, 0) : 0;
                            // 事業税（所得割）
                            drH110101["C22"] = ((int)drH110101["C4"] == 4) ? Utility.RoundDown((decimal)drH110101["C18"] * 0.5M, 0) : 0;
                        }
                    }
                    else
                    {
                        // 通常計算
                        // 損金算入額又は当期控除額A～Dを計算し出力
                        // 法人税
                        drH110101["C19"] = ((int)drH110101["C4"] == 1) ? (decimal)drH110101["C18"] : 0;
                        // 地方法人税
                        drH110101["C20"] = ((int)drH110101["C4"] == 2) ? (decimal)drH110101["C18"] : 0;
                        // 事業税（所得割）
                        drH110101["C21"] = ((int)drH110101["C4"] == 3) ? Utility.RoundDown((decimal)drH110101["C18"] * 0.5M, 0) : 0;
                        // 事業税（所得割）
                        drH110101["C22"] = ((int)drH110101["C4"] == 4) ? Utility.RoundDown((decimal)drH110101["C18"] * 0.5M, 0) : 0;
                    }

                    // Example: with C10 = 800 and only C19 = 500 set, C23 is 300. If the four
                    // amounts exceed C10, the result floors at 0.
                    drH110101["C23"] = Utility.NegativeToZero((decimal)drH110101["C10"] - (decimal)drH110101["C19"] - (decimal)drH110101["C20"] - (decimal)drH110101["C21"] - (decimal)drH110101["C22"]);
                    // G24 欠損金の当期控除額
                    if ((FieldAttribute)drH110101["A_C24"] == FieldAttribute.計算)
                    {
                        // This runs only when the attribute of C24 is 計算; otherwise an entered
                        // value is kept. Example: C10 = 800 with the four amounts summing to 1,000
                        // gives 800.
                        drH110101["C24"] = Math.Min((decimal)drH110101["C10"], (decimal)drH110101["C19"] + (decimal)drH110101["C20"] + (decimal)drH110101["C21"] + (decimal)drH110101["C22"]);
                    }
                    // C27 is copied only when C28 plus C29 is nonzero.
                    drH110101["C30"] = ((decimal)drH110101["C28"] + (decimal)drH110101["C29"] != 0) ? (decimal)drH110101["C27"] : 0;

                    // Each total adds the matching row column. Only C4 codes 1 to 4 produce a
                    // nonzero C19 to C22, and codes 3 and 4 halve the amount, rounded down, so C18
                    // = 1,001 gives 500.
                    D["H11010_T_1_1_1"].C += (decimal)drH110101["C10"];
                    D["H11010_T_1_1_2"].C += (decimal)drH110101["C11"];
                    D["H11010_T_1_1_3"].C += (decimal)drH110101["C12"];
                    D["H11010_T_1_1_4"].C += (decimal)drH110101["C13"];
                    D["H11010_T_1_1_5"].C += (decimal)drH110101["C14"];
                    D["H11010_T_1_1_6"].C += (decimal)drH110101["C15"];
                    D["H11010_T_1_1_7"].C += (decimal)drH110101["C16"];
                    D["H11010_T_1_1_8"].C += (decimal)drH110101["C17"];
                    D["H11010_T_1_1_9"].C += (decimal)drH110101["C18"];
                    D["H11010_T_1_1_10"].C += (decimal)drH110101["C19"];
                    D["H11010_T_1_1_11"].C += (decimal)drH110101["C20"];
                    D["H11010_T_1_1_12"].C += (decimal)drH110101["C21"];
                    D["H11010_T_1_1_13"].C += (decimal)drH110101["C22"];
                    D["H11010_T_1_1_14"].C += (decimal)drH110101["C23"];
                    D["H11010_T_1_1_15"].C += (decimal)drH110101["C24"];
                    D["H11010_T_1_1_16"].C += (decimal)drH110101["C25"];
                    D["H11010_T_1_1_18"].C += (decimal)drH110101["C27"];
                    D["H11010_T_1_1_19"].C += (decimal)drH110101["C28"];
                    D["H11010_T_1_1_20"].C += (decimal)drH110101["C29"];
                    D["H11010_T_1_1_21"].C += (decimal)drH110101["C30"];

                    drH110101.EndEdit();
                }
            }
            catch (System.Exception ex_)
            {
                throw ex_;
            }
        }
        #endregion

        /// <summary>
        /// 指定フィールドクリア
        /// </summary>
        /// <param name="D_"></param>
        private void ClearFields(DataManager D_)
        {
            // Zeroes the twenty total fields that the loop adds to. This list must match the
            // fields the loop adds to, or a missed total keeps growing from one run to the next.
            D_["H11010_T_1_1_1"].C = 0;
            D_["H11010_T_1_1_2"].C = 0;
            D_["H11010_T_1_1_3"].C = 0;
            D_["H11010_T_1_1_4"].C = 0;
            D_["H11010_T_1_1_5"].C = 0;
            D_["H11010_T_1_1_6"].C = 0;
            D_["H11010_T_1_1_7"].C = 0;
            D_["H11010_T_1_1_8"].C = 0;
            D_["H11010_T_1_1_9"].C = 0;
            D_["H11010_T_1_1_10"].C = 0;
            D_["H11010_T_1_1_11"].C = 0;
            D_["H11010_T_1_1_12"].C = 0;
            D_["H11010_T_1_1_13"].C = 0;
            D_["H11010_T_1_1_14"].C = 0;
            D_["H11010_T_1_1_15"].C = 0;
            D_["H11010_T_1_1_16"].C = 0;
            D_["H11010_T_1_1_18"].C = 0;
            D_["H11010_T_1_1_19"].C = 0;
            D_["H11010_T_1_1_20"].C = 0;
            D_["H11010_T_1_1_21"].C = 0;
        }
    }
}
