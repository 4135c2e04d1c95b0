/*
 * For every row of grid H140301, C1 is refreshed from C2, and C14, C17 and C19 are filled when
 * DataFieldInputCheck allows. C20 is then derived, and C15 through C20 are totalled into six
 * H14030_T_1_1 fields. The sums are kept in locals, so a rerun replaces the stored totals instead
 * of adding to them.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 試算項目： H14030 税の扱い
	/// </summary>
	public class CalculateH14030 : ICalculate
	{
		#region プロパティ
		/// <summary>申告書名称を返す</summary>
		public string FormName
		{ get { return "H14030"; } }
		#endregion

		#region メソッド
		/// <summary>
		/// 再計算を実行する
		/// </summary>
		/// <param name="D">帳票DataManager</param>
		/// <param name="eventArgs_">Eventパラメータ</param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				decimal a = decimal.Zero;
				decimal b = decimal.Zero;
				decimal c = decimal.Zero;
				decimal d = decimal.Zero;
				decimal e = decimal.Zero;
				decimal f = decimal.Zero;

				foreach (DataRow r in D.T.Tables["H140301"].Rows)
				{
					r.BeginEdit();
					r["C1"] = Utility.GengoNo(r["C2"].ToString());
					if (Utility.DataFieldInputCheck(r, "C14"))
					{
						decimal amt15 = HojinUtility.ConvDeci(r["C11"]);
						// A nonzero C11 is used instead of C8. Example: C11 = 0, C8 = 1,000, C12 =
						// 200, C13 = 100 gives 700.
						decimal amt13 = amt15 != decimal.Zero ? amt15 : HojinUtility.ConvDeci(r["C8"]);
						r["C14"] = HojinUtility.ConvertHoweverIfZeroBlank(amt13 - HojinUtility.ConvDeci(r["C12"]) - HojinUtility.ConvDeci(r["C13"]));

					}
					if (Utility.DataFieldInputCheck(r, "C17"))
					{
						// A zero C8 yields 0 rather than dividing by zero. Example: C7 = 300, C12
						// = 200, C8 = 1,000 gives 60.
						decimal denominator = HojinUtility.ConvDeci(r["C8"]);
						r["C17"] = denominator == decimal.Zero ? decimal.Zero : Utility.RoundDown(HojinUtility.ConvDeci(r["C7"]) * HojinUtility.ConvDeci(r["C12"]) / denominator, 0);
					}
					if (Utility.DataFieldInputCheck(r, "C19"))
					{
						decimal denominator = HojinUtility.ConvDeci(r["C8"]);
						r["C19"] = denominator == decimal.Zero ? decimal.Zero : Utility.RoundDown(HojinUtility.ConvDeci(r["C7"]) * HojinUtility.ConvDeci(r["C13"]) / denominator, 0);
					}
					// C15 to C19 are read through ConvDeci, so a blank from line 406 in a column
					// read here counts as zero.
					r["C20"] = HojinUtility.ConvDeci(r["C15"]) + HojinUtility.ConvDeci(r["C16"]) - HojinUtility.ConvDeci(r["C17"]) - HojinUtility.ConvDeci(r["C19"]);
					a += HojinUtility.ConvDeci(r["C15"]);
					b += HojinUtility.ConvDeci(r["C16"]);
					c += HojinUtility.ConvDeci(r["C17"]);
					// C18 is totalled even though it takes no part in C20.
					d += HojinUtility.ConvDeci(r["C18"]);
					e += HojinUtility.ConvDeci(r["C19"]);
					// C20 was just assigned a decimal sum, so the direct cast is safe.
					f += (decimal)r["C20"];

					r.EndEdit();
				}

				D["H14030_T_1_1_1"].C = a;
				D["H14030_T_1_1_2"].C = b;
				D["H14030_T_1_1_3"].C = c;
				D["H14030_T_1_1_4"].C = d;
				D["H14030_T_1_1_5"].C = e;
				D["H14030_T_1_1_6"].C = f;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		#endregion
	}
}
