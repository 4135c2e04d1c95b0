/*
 * Fills the H06510 fields in the shared DataManager in three independent regions. A ratio
 * comparison of the T_6 and T_7 amounts produces an excess amount. A text choice becomes a 0/1
 * flag. Five categorised entries are totalled per category, reduced by an amount taken from H06310
 * or H06320, and charged at 30%, 25% or 20% by category. The result is capped at 10% of
 * H01010_T_1_1_2, reduced by an H06580 figure and floored at zero. Before that, the attribute of
 * H06510_T_1_1_2 is set according to whether form H06350 or H06370 is selected.
 */
using System;
using System.Linq;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	public class CalculateH06510 : ICalculate
	{
		public string FormName
		{
			get { return "H06510"; }
		}

		public void Calculate( DataManager D, EventArgs eventArgs_ )
		{
			try
			{
                // When either form is selected, a Temp attribute is promoted to Computed and any
                // other attribute is left as is; otherwise the field is forced back to Temp.
                if ( MenuUtility.IsFormSelected( D, "H06350", "HOJIN" ) || MenuUtility.IsFormSelected( D, "H06370", "HOJIN" ) )
                {
                    if ( D["H06510_T_1_1_2"].A == FieldAttribute.Temp )
                    {
                        D["H06510_T_1_1_2"].A = FieldAttribute.Computed;
                    }
                }
                else
                {
                    D["H06510_T_1_1_2"].A = FieldAttribute.Temp;
                }

                #region 【炭研】基金への拠出金
                for (int i = 0; i <= 1; i++)
                {
                    // For i = 0 and 1, this fills fields 1 and 6 from the text fields 2 and 7.
                    D[string.Format("H06510_T_7_1_{0}", 1 + 5 * i)].I = Utility.GengoNo(D[string.Format("H06510_T_7_1_{0}", 2 + 5 * i)].S);
                }

                // Each ratio is set to zero instead of dividing by a zero denominator.
                D["H06510_T_7_1_14"].C = D["H06510_T_7_1_13"].C == 0 ? 0 : Utility.RoundDown(D["H06510_T_7_1_12"].C / D["H06510_T_7_1_13"].C, -4);
                D["H06510_T_6_1_4"].C = D["H06510_T_6_1_3"].C == 0 ? 0 : Utility.RoundDown(D["H06510_T_6_1_2"].C / D["H06510_T_6_1_3"].C, -4);
                if (D["H06510_T_7_1_12"].C != 0)
                {
                    // The ratio of ratios is computed from the unrounded quotients, not from the
                    // rounded T_6_1_4 and T_7_1_14. For example, 1100/10 over 1000/10 gives 1.1.
                    decimal t1_ = D["H06510_T_6_1_3"].C == 0 ? 0 : D["H06510_T_6_1_2"].C / D["H06510_T_6_1_3"].C;
                    decimal t2_ = D["H06510_T_7_1_13"].C == 0 ? 0 : D["H06510_T_7_1_12"].C / D["H06510_T_7_1_13"].C;
                    D["H06510_T_6_1_5"].C = t2_ == 0 ? 0 : Utility.RoundDown(t1_ / t2_, -4);
                }
                else
                {
                    D["H06510_T_6_1_5"].C = 0;
                }

                // The excess is counted only when the ratio reaches 1.03 and T_7_1_13 is nonzero;
                // 1.1 in the example above qualifies.
                D["H06510_T_6_1_7"].C =
                    D["H06510_T_6_1_5"].C >= 1.03M && D["H06510_T_7_1_13"].C != 0
                    ? D["H06510_T_6_1_2"].C - D["H06510_T_6_1_6"].C : 0;

                #endregion

                #region 【雇用】通常雇用
                D["H06510_T_4_1_2"].I = D["H06510_T_4_1_1"].S == "可" ? 1 : 0;
                #endregion

                #region 【東京】研究開発費等による税額の特別控除
                D["H06510_T_5_3_6"].C = D["H06510_T_5_3_1"].C + D["H06510_T_5_3_2"].C + D["H06510_T_5_3_3"].C + D["H06510_T_5_3_4"].C + D["H06510_T_5_3_5"].C;

                // Each of the five entries is summed into its category by the exact label text in
                // H06510_T_5_1_i, full-width spaces included. An entry with another label counts
                // only in the total in T_5_3_6.
                decimal shori1_ = 0;
                for (int i = 1; i <= 5; i++)
                {
                    if (D[string.Format("H06510_T_5_1_{0}", i)].S == "第　1　号")
                    {
                        shori1_ += D[string.Format("H06510_T_5_3_{0}", i)].C;
                    }
                }
                D["H06510_T_2_3_7"].C = shori1_;

                decimal shori2_ = 0;
                for (int i = 1; i <= 5; i++)
                {
                    if (D[string.Format("H06510_T_5_1_{0}", i)].S == "第　2　号")
                    {
                        shori2_ += D[string.Format("H06510_T_5_3_{0}", i)].C;
                    }
                }
                D["H06510_T_2_3_8"].C = shori2_;

                // Each label is mapped to a one-character code, and any other label is mapped to
                // an empty string.
                for (int i = 1; i <= 5; i++)
                {
                    switch (D[string.Format("H06510_T_5_1_{0}", i)].S)
                    {
                        case "第　1　号": D[string.Format("H06510_T_5_4_{0}", i)].S = "1"; break;
                        case "第　2　号": D[string.Format("H06510_T_5_4_{0}", i)].S = "2"; break;
                        case "第　3　号": D[string.Format("H06510_T_5_4_{0}", i)].S = "3"; break;
                        default: D[string.Format("H06510_T_5_4_{0}", i)].S = ""; break;
                    }
                }

                D["H06510_T_1_1_1"].C = D["H06510_T_5_3_6"].C;

                if (D["H06510_T_1_1_1"].C != 0)
                {                   

                    // The H06310 choice is checked first and takes precedence. If neither is "選択",
                    // T2 keeps whatever value it already had.
                    if (D["H06310_T_5_1_1"].S == "選択")
                    {
                        D["H06510_T_1_1_2"].C = D["H06310_T_1_1_29"].C;
                    }
                    else if (D["H06320_T_4_1_1"].S == "選択")
                    {
                        D["H06510_T_1_1_2"].C = D["H06320_T_1_1_19"].C;
                    }
                }
                else
                {
                    D["H06510_T_1_1_2"].C = 0;
                }
                D["H06510_T_1_1_3"].C = Utility.NegativeToZero(D["H06510_T_1_1_1"].C - D["H06510_T_1_1_2"].C);
                // The net amount T3 is filled first from the category-1 total and then from the
                // category-2 total, and the rest forms a third bucket.
                D["H06510_T_1_1_4"].C = Math.Min(D["H06510_T_1_1_3"].C, D["H06510_T_2_3_7"].C);
                D["H06510_T_1_1_6"].C = Math.Min(D["H06510_T_1_1_3"].C - D["H06510_T_1_1_4"].C, D["H06510_T_2_3_8"].C);

                // For example, T3 = 1000, category 1 = 400 and category 2 = 300 gives 400 * 30% +
                // 300 * 25% + 300 * 20% = 120 + 75 + 60 = 255.
                D["H06510_T_1_1_5"].C = Utility.RoundDown(
                    D["H06510_T_1_1_4"].C * 30 / 100
                    + D["H06510_T_1_1_6"].C * 25 / 100
                    + (D["H06510_T_1_1_3"].C - D["H06510_T_1_1_4"].C - D["H06510_T_1_1_6"].C) * 20 / 100, 0);

                D["H06510_T_1_2_1"].C = D["H06510_T_1_1_1"].C != 0 ? D["H01010_T_1_1_2"].C : 0;
                // The cap is 10% of the H01010 figure, which is taken only when the total in T1 is
                // nonzero.
                D["H06510_T_1_2_2"].C = Utility.RoundDown(D["H06510_T_1_2_1"].C * 10 / 100, 0);

                // The credit is the lesser of the computed amount and the cap, and it is zero
                // whenever K01000_T_1_1_1 is nonzero.
                D["H06510_T_1_2_3"].C = D["K01000_T_1_1_1"].I == 0 ? Math.Min(
                    D["H06510_T_1_1_5"].C, D["H06510_T_1_2_2"].C) : 0;


                D["H06510_T_1_2_4"].C = D["H06580_T_2_2_3"].C;
                D["H06510_T_1_2_5"].C = Utility.NegativeToZero(D["H06510_T_1_2_3"].C - D["H06510_T_1_2_4"].C);
                #endregion
            }
            catch (Exception ex_)
            {
                throw ex_;
            }
        }
	}
}
