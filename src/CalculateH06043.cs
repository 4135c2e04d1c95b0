/*
 * Computes each row of table H060431 and stores the sums of its C20 and C22 columns in
 * H06043_T_1_1_1 and _2. Derived values pass through the local result_ and are written as strings,
 * empty when zero. Columns guarded by DataFieldInputCheck are recomputed only when it returns
 * true. The totals are built in locals and assigned once after the loop, so no clearing step is
 * needed.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06043 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "H06043";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                string tableName_ = "H060431";
                decimal result_;
                decimal sum1_ = 0;
                decimal sum2_ = 0;
                
                for (int i = 0; i < D.T.Tables[tableName_].Rows.Count; i++)
                {
                    DataRow row_ = D.T.Tables[tableName_].Rows[i];

                    row_.BeginEdit();

                    row_["C5"] = Utility.GengoNo(row_["C24"].ToString());

                    // C12 and C15 apply the rates C11 and C14 to C10. C16 is the excess of C15
                    // over C12, and C17 = C12 + C16, so C17 is the larger of C12 and C15.
                    if (Utility.DataFieldInputCheck(row_, "C12"))
                    {
                        result_ = Utility.RoundDown(HojinUtility.ConvDeci(row_["C10"]) * HojinUtility.ConvDeci(row_["C11"]) / 100, -2);
                        row_["C12"] = (result_ == 0) ? "" : result_.ToString();
                    }

                    if (Utility.DataFieldInputCheck(row_, "C15"))
                    {
                        result_ = Utility.RoundDown(HojinUtility.ConvDeci(row_["C10"]) * HojinUtility.ConvDeci(row_["C14"]) / 100, -2);
                        row_["C15"] = (result_ == 0) ? "" : result_.ToString();
                    }

                    result_ = Utility.NegativeToZero(HojinUtility.ConvDeci(row_["C15"]) - HojinUtility.ConvDeci(row_["C12"]));
                    row_["C16"] = (result_ == 0) ? "" : result_.ToString();

                    result_ = HojinUtility.ConvDeci(row_["C12"]) + HojinUtility.ConvDeci(row_["C16"]);
                    row_["C17"] = (result_ == 0) ? "" : result_.ToString();

                    // C29 is C27 less C28, floored at zero; no later step in this method reads it.
                    result_ = Utility.NegativeToZero(HojinUtility.ConvDeci(row_["C27"]) - HojinUtility.ConvDeci(row_["C28"]));
                    row_["C29"] = (result_ == 0) ? "" : result_.ToString();

                    // C19 caps C18 + C32 at 35% of C10, rounded down.
                    if (Utility.DataFieldInputCheck(row_, "C19"))
                    {
                        result_ = Math.Min(Utility.RoundDown(HojinUtility.ConvDeci(row_["C10"]) * 0.35M, -2), HojinUtility.ConvDeci(row_["C18"]) + HojinUtility.ConvDeci(row_["C32"]));
                        row_["C19"] = (result_ == 0) ? "" : result_.ToString();
                    }

                    // C21 takes C19 in the ratio C12 : C17. For example, C19 = 300,000, C12 =
                    // 200,000 and C17 = 400,000 give 150,000, and a zero C17 gives 0 instead of
                    // dividing. C23 is the part of C19 left over.
                    if (Utility.DataFieldInputCheck(row_, "C21"))
                    {
                        result_ = (HojinUtility.ConvDeci(row_["C17"]) != 0) ? Utility.RoundDown(HojinUtility.ConvDeci(row_["C19"]) * HojinUtility.ConvDeci(row_["C12"]) / HojinUtility.ConvDeci(row_["C17"]), -2) : 0;
                        row_["C21"] = (result_ == 0) ? "" : result_.ToString();
                    }

                    if (Utility.DataFieldInputCheck(row_, "C23"))
                    {
                        result_ = Utility.NegativeToZero(HojinUtility.ConvDeci(row_["C19"]) - HojinUtility.ConvDeci(row_["C21"]));
                        row_["C23"] = (result_ == 0) ? "" : result_.ToString();
                    }

                    // C20 and C22 are read with direct decimal casts and are not written here.
                    sum1_ += (decimal)row_["C20"];
                    sum2_ += (decimal)row_["C22"];

                    row_.EndEdit();
                }

                D["H06043_T_1_1_1"].C = sum1_;
                D["H06043_T_1_1_2"].C = sum2_;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
