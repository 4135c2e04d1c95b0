/*
 * Recomputes form H14020 in the shared DataManager, running its steps in a fixed order because
 * later fields read values written earlier in the same call. It first derives two flags from
 * fields of other forms and uses flag H14020_T_5_1_1 to decide which input fields are protected.
 * It then refreshes C1 in three grid tables and totals their C8 amounts. Next it fills the tax
 * base, rate and payable section, and finally the business tax section. The same flag routes the
 * grid total and the H04000_T_5_1_3 amount into one of these two sections and zero into the other.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 試算項目： H14020 税額計算
	/// </summary>
	public class CalculateH14020 : ICalculate
	{
		#region プロパティ
		/// <summary>申告書名称を返す</summary>
		public string FormName
		{ get { return "H14020"; } }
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
				// 計算用フィールドのクリア
				this.ClearFields(D);

				#region 表示用の制御
				// Flag H14020_T_5_1_1 is 1 only when K01000_T_1_1_19 is 1 and K01000_T_1_1_43 is
				// 0; every other pair of values gives 0.
				D["H14020_T_5_1_1"].I =
					D["K01000_T_1_1_19"].I == 1 && D["K01000_T_1_1_43"].I == 0 ? 1 : 0;

				// Flag H14020_T_5_1_2 is 1 only when all four H05010_T_3_5 amounts are zero; later
				// it picks the 1.25 rate and skips the quarter division.
				D["H14020_T_5_1_2"].I =
					D["H05010_T_3_5_1"].C == 0 && D["H05010_T_3_5_2"].C == 0 &&
					D["H05010_T_3_5_3"].C == 0 && D["H05010_T_3_5_4"].C == 0 ? 1 : 0;

				// When the flag is not 1, the business tax inputs are locked and the earlier
				// section is opened; the else branch does the reverse.
				if (D["H14020_T_5_1_1"].C != decimal.One)
				{
					D["H14020_T_1_2_1"].A = FieldAttribute.Protect;
					D["H14020_T_1_2_2"].A = FieldAttribute.Protect;
					D["H14020_T_1_2_3"].A = FieldAttribute.Protect;
					D["H14020_T_1_2_4"].A = FieldAttribute.Protect;
					D["H14020_T_1_2_8"].A = FieldAttribute.Protect;
					D["H14020_T_1_2_18"].A = FieldAttribute.Protect;
					D["H14020_T_1_2_9"].A = FieldAttribute.Protect;
					D["H14020_T_1_2_13"].A = FieldAttribute.Protect;
					D["H14020_T_1_1_4"].A = FieldAttribute.Default;
					D["H14020_T_1_1_6"].A = FieldAttribute.Default;
					D["H14020_T_1_1_17"].A = FieldAttribute.Default;
					D["H14020_T_1_2_19"].A = FieldAttribute.Protect;
					// Zeroing this field as well as protecting it means a stale value cannot reach
					// the category 50 test further down.
					D["H14020_T_1_2_19"].I = 0;

					// A field already marked Skip keeps that attribute; any other attribute
					// becomes Info.
					if (D["H14020_T_1_1_11"].A != FieldAttribute.Skip)
						D["H14020_T_1_1_11"].A = FieldAttribute.Info;
				}
				else
				{
					D["H14020_T_1_2_1"].A = FieldAttribute.Default;
					D["H14020_T_1_2_2"].A = FieldAttribute.Default;
					D["H14020_T_1_2_3"].A = FieldAttribute.Default;
					D["H14020_T_1_2_4"].A = FieldAttribute.Default;
					D["H14020_T_1_2_18"].A = FieldAttribute.Default;
					D["H14020_T_1_2_9"].A = FieldAttribute.Default;
					D["H14020_T_1_2_13"].A = FieldAttribute.Default;
					D["H14020_T_1_2_19"].A = FieldAttribute.Default;
					D["H14020_T_1_1_4"].A = FieldAttribute.Protect;
					D["H14020_T_1_1_6"].A = FieldAttribute.Protect;
					D["H14020_T_1_1_11"].A = FieldAttribute.Protect;
					D["H14020_T_1_1_17"].A = FieldAttribute.Protect;

					if (D["H14020_T_1_2_8"].A != FieldAttribute.Skip)
						D["H14020_T_1_2_8"].A = FieldAttribute.Info;
				}
				#endregion

				#region AreaGridの合計処理
				// Each C8 is added with += straight into the form fields, so ClearFields must run
				// first or a rerun would add onto old totals. Rows with C10 equal to 1 are also
				// summed into H14020_T_3_1_2.
				foreach (DataRow r in D.T.Tables["H140201"].Rows)
				{
					r.BeginEdit();
					r["C1"] = Utility.GengoNo(r["C9"].ToString());
					D["H14020_T_3_1_1"].C += (decimal)r["C8"];
					// The cast needs C10 to hold a Byte; a DBNull there throws
					// InvalidCastException, which the catch block rethrows.
					if (((Byte)r["C10"]) == 1)
						D["H14020_T_3_1_2"].C += (decimal)r["C8"];
					r.EndEdit();
				}

				// The second grid is summed into locals and stored afterwards, so these totals
				// need no clearing.
				decimal wari = 0;
				decimal kan = 0;

				foreach (DataRow r in D.T.Tables["H140202"].Rows)
				{
					r.BeginEdit();
					r["C1"] = Utility.GengoNo(r["C10"].ToString());
					wari += (decimal)r["C8"];
					if (((Byte)r["C9"]) == 1)
						kan += (decimal)r["C8"];
					r.EndEdit();
				}

				D["H14020_T_4_1_1"].C = wari;
				D["H14020_T_4_1_2"].C = kan;

				// The third grid only has its C1 refreshed and contributes no totals.
				foreach (DataRow r in D.T.Tables["H140203"].Rows)
				{
					r.BeginEdit();
					r["C1"] = Utility.GengoNo(r["C9"].ToString());
					r.EndEdit();
				}
				#endregion
				#region 【13】税額計算に関する事項への計算

				// When the flag is not 1, the first grid total and the H04000_T_5_1_3 amount feed
				// this section. When it is 1, the same values go to H14020_T_1_2_12 and
				// H14020_T_1_2_6 instead.
				D["H14020_T_1_1_2"].C =
					D["H14020_T_5_1_1"].C != decimal.One ? D["H14020_T_3_1_1"].C : decimal.Zero;

				D["H14020_T_1_1_3"].C =
					D["H14020_T_5_1_1"].C != decimal.One ? D["H14020_T_4_1_1"].C : decimal.Zero;

				// This is set to zero on every run, whatever was entered.
				D["H14020_T_1_1_4"].C =
					decimal.Zero;

				D["H14020_T_1_1_5"].C =
					D["H14020_T_1_1_2"].C + 
					D["H14020_T_1_1_3"].C +  
					D["H14020_T_1_1_4"].C;

				D["H14020_T_1_1_6"].C =
					decimal.Zero;

				D["H14020_T_1_1_7"].C =
					D["H14020_T_1_1_5"].C +
					D["H14020_T_1_1_6"].C;

				D["H14020_T_1_1_8"].C =
					D["H14020_T_5_1_1"].C != decimal.One ? D["H04000_T_5_1_3"].C : decimal.Zero;

				// 差引課税標準額
				D["H14020_T_1_1_9"].C =
					Utility.NegativeToZero(D["H14020_T_1_1_7"].C + D["H14020_T_1_1_8"].C);

				// 税率
				if (D["H14020_T_5_1_1"].I == 0)
				{
					// With flag 5_1_1 at 0, the rate is 2.5 unless flag 5_1_2 is 1, which gives
					// 1.25. With 5_1_1 at 1, the rate is 0.
					D["H14020_T_1_1_26"].C = D["H14020_T_5_1_2"].I == 0 ? 2.5M : 1.25M;
				}
				else
				{
					D["H14020_T_1_1_26"].C = 0;
				}

				// 計算用フィールド作成
				if (D["H14020_T_1_1_26"].C == 2.5M)
				{
					// Rate code 1 stands for 2.5 and 2 for 1.25; any other rate gives 0.
					D["H14020_T_1_1_27"].I = 1;
				}
				else if (D["H14020_T_1_1_26"].C == 1.25M)
				{
					D["H14020_T_1_1_27"].I = 2;
				}
				else
				{
					D["H14020_T_1_1_27"].I = 0;
				}

				// Worked example: a base of 1,000,000 at rate 2.5 gives 25,000 after rounding
				// down.
				D["H14020_T_1_1_10"].C =
					Utility.RoundDown(
		D["H14020_T_1_1_9"].C * D["H14020_T_1_1_26"].C / 100, 0);

				// Only flag value 0 takes the H05010 sum, clamped at zero; any other value gives
				// zero.
				if (D["H14020_T_5_1_1"].C == decimal.Zero)
				{
					D["H14020_T_1_1_11"].C = Utility.NegativeToZero(D["H05010_T_3_5_1"].C + D["H05010_T_3_5_2"].C);
				}
				else
				{
					D["H14020_T_1_1_11"].C = decimal.Zero;
				}

				// 事業年度月数
				D["H14020_T_1_1_1"].C =
					D["H14020_T_5_1_1"].C != decimal.One ? (int)D["K01000_T_3_1_2"].C : 0;

				// The field is prorated by business-year months, which were truncated to an
				// integer. Example: 120,000 over 6 months gives 60,000, and the next line makes
				// that 150.
				D["H14020_T_1_1_12"].C =
					Utility.RoundDown(
		D["H14020_T_1_1_11"].C * D["H14020_T_1_1_1"].C / 12, 0);

				D["H14020_T_1_1_13"].C =
					Utility.RoundDown(
						D["H14020_T_1_1_12"].C * 0.0025M, 0);

				// 法人税額A を 4 で除期(小数点以下切り捨て) する
				D["H14020_T_1_1_14"].C =
					D["H14020_T_5_1_2"].I == 0 ? Utility.RoundDown(Utility.CalcDivision(D["H14020_T_1_1_10"].C + D["H14020_T_1_1_13"].C, 4), 0) : decimal.Zero;

				// 基本税率計算対象額
				D["H14020_T_1_1_23"].C =
					(decimal.Zero != D["H14020_T_1_1_3"].C) ? Utility.RoundDown(
		D["H14020_T_1_1_9"].C * 6.25M / 100, 0) : decimal.Zero;

				// 基本税率計算対象額
				D["H14020_T_1_1_24"].C =
					(decimal.Zero != D["H14020_T_1_1_3"].C) ? Utility.RoundDown(
		D["H14020_T_1_1_12"].C * 3.75M / 1000, 0) : decimal.Zero;

				// This is half of the two amounts above when flag 5_1_2 is 0. Both of those
				// amounts are zero when H14020_T_1_1_3 is zero.
				D["H14020_T_1_1_25"].C =
					(D["H14020_T_5_1_2"].I == 0) ? Utility.RoundDown(
		(D["H14020_T_1_1_23"].C + D["H14020_T_1_1_24"].C) * 0.5M, 0) : decimal.Zero;

				// The credit is capped by H14020_T_1_1_3. With flag 5_1_2 at 1 the cap is compared
				// with the 6.25 percent amount; otherwise it is compared with the halved sum.
				if (D["H14020_T_5_1_2"].I == 1)
				{
					D["H14020_T_1_1_15"].C = Math.Min(D["H14020_T_1_1_3"].C, D["H14020_T_1_1_23"].C);
				}
				else
				{
					D["H14020_T_1_1_15"].C = Math.Min(D["H14020_T_1_1_3"].C, D["H14020_T_1_1_25"].C);
				}

				D["H14020_T_1_1_16"].C = D["H14020_T_1_1_2"].C;

				D["H14020_T_1_1_17"].C =
					decimal.Zero;

				// The payable amount subtracts the rate tax when flag 5_1_2 is 1 and the quarter
				// amount otherwise. It is clamped at zero. Example: (25,000 + 150) / 4 = 6,287
				// after rounding down.
				D["H14020_T_1_1_18"].C = D["H14020_T_1_1_5"].C - D["H14020_T_1_1_17"].C;

				if (D["H14020_T_5_1_2"].I == 1)
				{
					// 納付すべき税額
					D["H14020_T_1_1_19"].C =
						Utility.NegativeToZero(
			D["H14020_T_1_1_18"].C - D["H14020_T_1_1_10"].C - D["H14020_T_1_1_15"].C - D["H14020_T_1_1_16"].C);
				}
				else
				{
					// 納付すべき税額
					D["H14020_T_1_1_19"].C =
						Utility.NegativeToZero(
			D["H14020_T_1_1_18"].C - D["H14020_T_1_1_14"].C - D["H14020_T_1_1_15"].C - D["H14020_T_1_1_16"].C);
				}

				D["H14020_T_1_1_20"].C = D["H14020_T_1_1_17"].C;

				D["H14020_T_1_1_21"].C = D["H14020_T_1_1_6"].C;

				// The total is the clamped payable amount plus the two amounts copied from
				// zero-valued fields.
				D["H14020_T_1_1_22"].C = D["H14020_T_1_1_19"].C + D["H14020_T_1_1_20"].C + D["H14020_T_1_1_21"].C;
				#endregion
				#region 【15】の2事業税、事業特別桂及び特別法人事業税
				// 事業税 外形標準課税対象額
				D["H14020_T_1_2_2"].C =
					decimal.Zero;

				// 事業税 年400万以下分の所得割額
				D["H14020_T_1_2_3"].C =
					decimal.Zero;

				// 事業税 年400万以下分の付加価値割額
				D["H14020_T_1_2_4"].C =
					decimal.Zero;

				D["H14020_T_1_2_5"].C =
					D["H14020_T_1_2_2"].C +
					D["H14020_T_1_2_3"].C +
					D["H14020_T_1_2_4"].C;

				if (D["H14020_T_5_1_1"].C == decimal.One)
				{
					D["H14020_T_1_2_6"].C = D["H04000_T_5_1_3"].C;
				}
				else
				{
					D["H14020_T_1_2_6"].C = decimal.Zero;
				}

				// The business tax base is clamped at zero, so category 20 never produces a
				// negative amount.
				D["H14020_T_1_2_7"].C =
					Utility.NegativeToZero(D["H14020_T_1_2_5"].C + D["H14020_T_1_2_6"].C);

				// 税率区分
				if (D["H14020_T_5_1_1"].C == decimal.One)
				{
					// When the flag is 1 and no category has been entered, "20" is written as the
					// default category. When the flag is not 1, the category is zeroed, so the
					// amount falls to zero.
					if (D["H14020_T_1_2_1"].C == decimal.Zero)
						D["H14020_T_1_2_1"].SS = "20";
				}
				else
				{
					D["H14020_T_1_2_1"].C = decimal.Zero;
				}

				// Category 50 takes half the base. The floor of 2,000,000 prorated by months is
				// skipped when K01000_T_1_1_42 is 1 and H14020_T_1_2_19 is 0. Example: base
				// 3,000,000 over 12 months gives max(1,500,000, 2,000,000) = 2,000,000.
				if (D["H14020_T_1_2_1"].C == 50)
				{
					if (D["K01000_T_1_1_42"].C == decimal.One && D["H14020_T_1_2_19"].I == 0)
					{
						D["H14020_T_1_2_8"].C =
							Utility.RoundDown(D["H14020_T_1_2_7"].C * 0.5M, 0);
					}
					else
					{
						D["H14020_T_1_2_8"].C =
							Utility.RoundDown(
								Math.Max(D["H14020_T_1_2_7"].C * 0.5M, 2000000M * D["K01000_T_3_1_2"].C / 12), 0);
					}
				}
				else if (D["H14020_T_1_2_1"].C == 20)
				{
					D["H14020_T_1_2_8"].C =
						Utility.NegativeToZero(Utility.RoundDown(D["H14020_T_1_2_7"].C * 0.2M, 0));
				}
				else
				{
					D["H14020_T_1_2_8"].C = decimal.Zero;
				}

				D["H14020_T_1_2_18"].C =
					decimal.Zero;

				D["H14020_T_1_2_9"].C =
					decimal.Zero;

				// 事業税(C) = H14020_T_1_2_8、所得割額(H14020_T_1_2_18)、資本割額(H14020_T_1_2_9)のうち最大の額
				D["H14020_T_1_2_11"].C =
					Math.Max(Math.Max(D["H14020_T_1_2_8"].C, D["H14020_T_1_2_18"].C), D["H14020_T_1_2_9"].C);

				// 特定設立額 
				D["H14020_T_1_2_12"].C =
					(D["H14020_T_5_1_1"].I == 1) ? D["H14020_T_3_1_1"].C : decimal.Zero;

				D["H14020_T_1_2_13"].C =
					decimal.Zero;

				// H14020_T_1_2_13 is always zero here, so this equals H14020_T_1_2_5.
				D["H14020_T_1_2_14"].C = D["H14020_T_1_2_5"].C - D["H14020_T_1_2_13"].C;
				// 差引事業税額
				D["H14020_T_1_2_15"].C =
					Utility.NegativeToZero(D["H14020_T_1_2_14"].C - D["H14020_T_1_2_11"].C - D["H14020_T_1_2_12"].C);

				D["H14020_T_1_2_16"].C = D["H14020_T_1_2_13"].C;

				// 差引税額合計
				D["H14020_T_1_2_17"].C = D["H14020_T_1_2_15"].C + D["H14020_T_1_2_16"].C;
				#endregion
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		#endregion

		#region プライベートメソッド
		/// <summary>計算用フィールドをクリアする</summary>
		private void ClearFields(DataManager D_)
		{
			// The first two fields are accumulated with += in the grid loop. Clearing them first
			// keeps each run from adding to the previous totals.
			D_["H14020_T_3_1_1"].C = decimal.Zero;
			D_["H14020_T_3_1_2"].C = decimal.Zero;
			D_["H14020_T_4_1_1"].C = decimal.Zero;
		}
		#endregion
	}
}
