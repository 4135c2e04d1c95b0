/*
 * Fills in form H06600 in place on a DataManager. Calculate reads entered values, values from
 * forms K01000, H01010, H05010, H06580 and H06602, and computed fields, and writes the results
 * back into D. The steps run in a fixed order and each reads values written earlier in the same
 * call. First it converts era strings to era numbers and prorates the amounts in sections 2 to 4.
 * Then it derives the section 1 totals, rate add-ons and a capped amount, and spreads one amount
 * across ten rows of section 6. Last it orders the past periods and the current period into
 * display slots.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin37
{
	class CalculateH06600 : ICalculate
	{
		#region ICalculate メンバ

		/// <summary>
		/// Identifies which form this calculator handles; ICalculate implementations are told apart
		/// by this string.
		/// </summary>
		public string FormName
		{
			get { return "H06600"; }
		}

		/// <summary>
		/// 計算
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs)
		{
			try
			{
				// When form H06602 is selected, T_6_1_4 is hidden. Otherwise it is enabled and
				// forced to Checked on every run, so a user cannot leave it unchecked.
				if(MenuUtility.IsFormSelected(D, "H06602", "HOJIN"))
				{
					D["H06600_T_6_1_4"].A = FieldAttribute.Invisible;
				}
				else
				{
					D["H06600_T_6_1_4"].A = FieldAttribute.Enable;
					D["H06600_T_6_1_4"].I = (int)Utility.CheckState.Checked;
				}


				// T_1_1_6 is only offered when T_1_1_1 is unchecked; the rate branches below test
				// both flags.
				if(D["H06600_T_1_1_1"].I == (int)Utility.CheckState.Checked)
				{
					D["H06600_T_1_1_6"].A = FieldAttribute.Invisible;
				}
				else
				{
					D["H06600_T_1_1_6"].A = FieldAttribute.Enable;
				}

				#region 元号番号
				// Each numeric era field is derived from its string twin 100 higher. For example,
				// when i is 1, T_2_2_5 is set from T_2_2_105.
				for(int i = 0; i <= 1; i++)
				{
					D[String.Format("H06600_T_2_2_{0}", 1 + 4 * i)].I = Utility.GengoNo(D[String.Format("H06600_T_2_2_{0}", 101 + 4 * i)].S);
					D[String.Format("H06600_T_3_1_{0}", 1 + 4 * i)].I = Utility.GengoNo(D[String.Format("H06600_T_3_1_{0}", 101 + 4 * i)].S);
					D[String.Format("H06600_T_3_1_{0}", 9 + 4 * i)].I = Utility.GengoNo(D[String.Format("H06600_T_3_1_{0}", 109 + 4 * i)].S);
				}
				for(int i = 0; i <= 3; i++)
				{
					D[String.Format("H06600_T_4_1_{0}", 1 + 4 * i)].I = Utility.GengoNo(D[String.Format("H06600_T_4_1_{0}", 101 + 4 * i)].S);
				}
				// Twenty era fields in section 6, stepping by 5: T_6_1_301 is set from T_6_1_302,
				// T_6_1_306 from T_6_1_307, and so on.
				for(int i = 0; i <= 19; i++)
				{
					D[String.Format("H06600_T_6_1_{0}", 301 + 5 * i)].I = Utility.GengoNo(D[String.Format("H06600_T_6_1_{0}", 302 + 5 * i)].S);
				}
				#endregion
				#region 交際費
				// T_2_1_4 is column 1 minus column 2 plus column 3, passed through NegativeToZero.
				// T_2_1_5 below leaves out column 3.
				D["H06600_T_2_1_4"].C = Utility.NegativeToZero(D["H06600_T_2_1_1"].C - D["H06600_T_2_1_2"].C + D["H06600_T_2_1_3"].C);
				D["H06600_T_2_1_5"].C = Utility.NegativeToZero(D["H06600_T_2_1_1"].C - D["H06600_T_2_1_2"].C);
				// The K01000 value is only copied in when the denominator T_2_5_2 is nonzero, and
				// the divisions that follow test that same field first.
				D["H06600_T_2_5_1"].C = D["H06600_T_2_5_2"].C != 0 ? D["K01000_T_3_1_1"].C : 0;
				// Prorates by T_2_5_1 / T_2_5_2. Example: a combined amount of 1,200,000 with 6
				// over 12 gives 600,000, rounded down with Utility.RoundDown.
				decimal tempH06600_T_2_6_1 = D["H06600_T_2_5_2"].C == 0 ? 0 : (D["H06600_T_2_3_1"].C + D["H06600_T_2_4_1"].C - (D["H06600_T_2_3_2"].C + D["H06600_T_2_4_2"].C) + (D["H06600_T_2_3_3"].C + D["H06600_T_2_4_3"].C)) * D["H06600_T_2_5_1"].C / D["H06600_T_2_5_2"].C;
				D["H06600_T_2_6_1"].C = Utility.NegativeToZero(Utility.RoundDown(tempH06600_T_2_6_1, 0));
				decimal tempH06600_T_2_6_2 = D["H06600_T_2_5_2"].C == 0 ? 0 : (D["H06600_T_2_3_1"].C + D["H06600_T_2_4_1"].C - (D["H06600_T_2_3_2"].C + D["H06600_T_2_4_2"].C)) * D["H06600_T_2_5_1"].C / D["H06600_T_2_5_2"].C;
				D["H06600_T_2_6_2"].C = Utility.NegativeToZero(Utility.RoundDown(tempH06600_T_2_6_2, 0));
				#endregion
				#region 寄付金
				// For each of the three columns, T_3_5_n is T_3_2_n minus T_3_3_n plus T_3_4_n.
				for(int i = 0; i <= 2; i++)
				{
					D[String.Format("H06600_T_3_5_{0}", 1 + i)].C = Utility.NegativeToZero(D[String.Format("H06600_T_3_2_{0}", 1 + i)].C - D[String.Format("H06600_T_3_3_{0}", 1 + i)].C + D[String.Format("H06600_T_3_4_{0}", 1 + i)].C);
				}
				D["H06600_T_3_6_1"].C = D["H06600_T_3_6_2"].C != 0 ? D["K01000_T_3_1_1"].C : 0;
				// Columns 1 and 2 are copied as they are; only column 3 is prorated by T_3_6_1 /
				// T_3_6_2.
				D["H06600_T_3_7_1"].C = D["H06600_T_3_5_1"].C;
				D["H06600_T_3_7_2"].C = D["H06600_T_3_5_2"].C;
				D["H06600_T_3_7_3"].C = D["H06600_T_3_6_2"].C == 0 ? 0 : Utility.RoundDown(D["H06600_T_3_5_3"].C * D["H06600_T_3_6_1"].C / D["H06600_T_3_6_2"].C, 0);
				#endregion
				#region 期中減価償却損金不算入額
				for(int i = 0; i <= 1; i++)
				{
					// T_4_3_1 is filled from K01000_T_3_1_1 when T_4_3_2 is nonzero, and T_4_3_3
					// when T_4_3_4 is nonzero.
					D[String.Format("H06600_T_4_3_{0}", 1 + 2 * i)].C = D[String.Format("H06600_T_4_3_{0}", 2 + 2 * i)].C != 0 ? D["K01000_T_3_1_1"].C : 0;
				}
				for(int i = 0; i <= 1; i++)
				{
					// T_4_4_1 is T_4_2_1 × T_4_3_1 / T_4_3_2, and T_4_4_2 is T_4_2_2 × T_4_3_3 /
					// T_4_3_4. A zero denominator gives 0 instead of dividing.
					D[String.Format("H06600_T_4_4_{0}", 1 + i)].C = D[String.Format("H06600_T_4_3_{0}", 2 + 2 * i)].C == 0 ? 0 : Utility.RoundDown(D[String.Format("H06600_T_4_2_{0}", 1 + i)].C * D[String.Format("H06600_T_4_3_{0}", 1 + 2 * i)].C / D[String.Format("H06600_T_4_3_{0}", 2 + 2 * i)].C, 0);
				}
				D["H06600_T_4_4_3"].C = D["H06600_T_4_4_1"].C + D["H06600_T_4_4_2"].C;

				// Counts how many denominators (T_4_3_2, T_4_3_4) are nonzero so the total is
				// averaged only over those rows. Example: 300,000 plus 0, with one nonzero
				// denominator, gives 300,000 / 1.
				int n4 = 0;
				for(int i = 1; i <= 2; i++)
				{
					if(D[String.Format("H06600_T_4_3_{0}", 2 * i)].C != 0)
					{
						n4++;
					}
				}
				D["H06600_T_4_4_4"].C = (n4 == 0) ? 0 : Utility.RoundDown(D["H06600_T_4_4_3"].C / n4, 0);
				#endregion

				D["H06600_T_1_1_2"].C = D["H05010_T_3_5_1"].C;
				// Becomes 1 only when T_1_1_5 holds exactly that literal string; any other text,
				// including empty, gives 0.
				D["H06600_T_1_1_4"].C = D["H06600_T_1_1_5"].S == "可" ? 1 : 0;
				D["H06600_T_1_2_1"].C = D["H06600_T_2_1_4"].C;
				D["H06600_T_1_2_2"].C = D["H06600_T_2_6_1"].C;
				D["H06600_T_1_2_3"].C = Utility.NegativeToZero(D["H06600_T_1_2_1"].C - D["H06600_T_1_2_2"].C);
				// A ratio of the excess to the base, rounded with Utility.RoundDown at -4. The
				// branches below compare it with thresholds such as 0.04 and 0.05.
				D["H06600_T_1_2_4"].C = D["H06600_T_1_2_2"].C != 0 ? Utility.RoundDown(D["H06600_T_1_2_3"].C / D["H06600_T_1_2_2"].C, -4) : 0;
				D["H06600_T_1_2_5"].C = D["H06600_T_2_1_5"].C;
				D["H06600_T_1_2_6"].C = D["H06600_T_2_6_2"].C;
				D["H06600_T_1_2_7"].C = Utility.NegativeToZero(D["H06600_T_1_2_5"].C - D["H06600_T_1_2_6"].C);
				D["H06600_T_1_2_8"].C = D["H06600_T_3_7_1"].C;
				// Prefers the prorated column 3 value and falls back to column 2 when proration
				// gave 0.
				D["H06600_T_1_2_9"].C = D["H06600_T_3_7_3"].C != 0 ? D["H06600_T_3_7_3"].C : D["H06600_T_3_7_2"].C;
				D["H06600_T_1_2_10"].C = Utility.NegativeToZero(D["H06600_T_1_2_8"].C - D["H06600_T_1_2_9"].C);
				D["H06600_T_1_2_11"].C = D["H06600_T_1_2_9"].C != 0 ? Utility.RoundDown(D["H06600_T_1_2_10"].C / D["H06600_T_1_2_9"].C, -4) : 0;
				D["H06600_T_1_2_13"].C = D["H06600_T_1_2_12"].C != 0 ? D["H06600_T_4_4_4"].C : 0;
				D["H06600_T_1_2_14"].C = Utility.NegativeToZero(D["H06600_T_1_2_12"].C - D["H06600_T_1_2_13"].C);
				D["H06600_T_1_2_15"].C = D["H06600_T_1_2_13"].C != 0 ? Utility.RoundDown(D["H06600_T_1_2_14"].C / D["H06600_T_1_2_13"].C, -4) : 0;
				D["H06600_T_1_2_16"].C = D["H06600_T_1_2_1"].C != 0 ? Utility.RoundDown(D["H06600_T_1_2_12"].C / D["H06600_T_1_2_1"].C, -5) : 0;
				// Takes the smaller of the two excesses; T_1_3_3 then subtracts the value taken
				// from form H06602.
				D["H06600_T_1_3_1"].C = Utility.NegativeToZero(Math.Min(D["H06600_T_1_2_3"].C, D["H06600_T_1_2_7"].C));
				D["H06600_T_1_3_2"].C = D["H06602_T_1_2_7"].C;
				D["H06600_T_1_3_3"].C = Utility.NegativeToZero(D["H06600_T_1_3_1"].C - D["H06600_T_1_3_2"].C);
				#region 中小企業者等の軽減税率の特例を受ける場合
				// The three rate blocks have conditions that exclude each other: flag pair (0,0),
				// pair (0,1), and T_1_1_1 = 1. At most one of T_1_3_18, T_1_3_22 and T_1_3_26 is
				// computed, and the others are zeroed.
				if(D["H06600_T_1_1_1"].I == 0 && D["H06600_T_1_1_6"].I == 0)
				{
					// Add-on tiers by T_1_2_11: from 0.04 up to below 0.05 gives 0.05, from 0.05
					// up to below 0.07 gives 0.1, and 0.07 or more gives 0.15.
					if(D["H06600_T_1_2_11"].C >= 0.04m && D["H06600_T_1_2_11"].C < 0.05m)
					{
						D["H06600_T_1_3_15"].C = 0.05m;
					}
					else if(D["H06600_T_1_2_11"].C >= 0.05m && D["H06600_T_1_2_11"].C < 0.07m)
					{
						D["H06600_T_1_3_15"].C = 0.1m;
					}
					else if(D["H06600_T_1_2_11"].C >= 0.07m)
					{
						D["H06600_T_1_3_15"].C = 0.15m;
					}
					else
					{
						D["H06600_T_1_3_15"].C = 0;
					}

					// Also qualifies when T_1_2_14 is nonzero but its base T_1_2_13 is 0, since
					// the ratio T_1_2_15 is then forced to 0.
					if(D["H06600_T_1_2_15"].C >= 0.1m || (D["H06600_T_1_2_14"].C != 0 && D["H06600_T_1_2_13"].C == 0))
					{
						if(D["H06600_T_1_2_16"].C >= 0.0005m)
						{
							D["H06600_T_1_3_16"].C = 0.05m;
						}
						else
						{
							D["H06600_T_1_3_16"].C = 0;
						}
					}
					else
					{
						D["H06600_T_1_3_16"].C = 0;
					}
					D["H06600_T_1_3_17"].C = D["H06600_T_1_3_33"].I == 1 ? 0.05m : 0;
					// Example: T_1_3_3 = 1,000,000 with T_1_2_11 = 0.06 and T_1_3_16 = 0.05 gives
					// 1,000,000 × (0.1 + 0.1 + 0.05) = 250,000. Below 0.03 the result is 0, and
					// from 0.03 to below 0.04 only the 0.1 base applies.
					D["H06600_T_1_3_18"].C = D["H06600_T_1_2_11"].C >= 0.03m ? Utility.RoundDown(D["H06600_T_1_3_3"].C * (0.1m + D["H06600_T_1_3_15"].C + D["H06600_T_1_3_16"].C + D["H06600_T_1_3_17"].C), 0) : 0;
				}
				else
				{
					D["H06600_T_1_3_15"].C = 0;
					D["H06600_T_1_3_16"].C = 0;
					D["H06600_T_1_3_17"].C = 0;
					D["H06600_T_1_3_18"].C = 0;
				}

				if(D["H06600_T_1_1_1"].I == 0 && D["H06600_T_1_1_6"].I == 1)
				{
					D["H06600_T_1_3_19"].C = D["H06600_T_1_2_11"].C >= 0.04m ? 0.15m : 0;
					if(D["H06600_T_1_2_15"].C >= 0.1m || (D["H06600_T_1_2_14"].C != 0 && D["H06600_T_1_2_13"].C == 0))
					{
						if(D["H06600_T_1_2_16"].C >= 0.0005m)
						{
							D["H06600_T_1_3_20"].C = 0.05m;
						}
						else
						{
							D["H06600_T_1_3_20"].C = 0;
						}
					}
					else
					{
						D["H06600_T_1_3_20"].C = 0;
					}
					D["H06600_T_1_3_21"].C = D["H06600_T_1_3_34"].I == 1 ? 0.05m : 0;
					D["H06600_T_1_3_22"].C = D["H06600_T_1_2_11"].C >= 0.03m ? Utility.RoundDown(D["H06600_T_1_3_3"].C * (0.1m + D["H06600_T_1_3_19"].C + D["H06600_T_1_3_20"].C + D["H06600_T_1_3_21"].C), 0) : 0;
				}
				else
				{
					D["H06600_T_1_3_19"].C = 0;
					D["H06600_T_1_3_20"].C = 0;
					D["H06600_T_1_3_21"].C = 0;
					D["H06600_T_1_3_22"].C = 0;
				}

				if(D["H06600_T_1_1_1"].I == 1)
				{
					// This branch uses T_1_2_4 rather than T_1_2_11, with thresholds 0.025 and
					// 0.015, a 0.15 base, and a 0.1 middle add-on.
					D["H06600_T_1_3_23"].C = D["H06600_T_1_2_4"].C >= 0.025m ? 0.15m : 0;
					if(D["H06600_T_1_2_15"].C >= 0.05m || (D["H06600_T_1_2_14"].C != 0 && D["H06600_T_1_2_13"].C == 0))
					{
						if(D["H06600_T_1_2_16"].C >= 0.0005m)
						{
							D["H06600_T_1_3_24"].C = 0.1m;
						}
						else
						{
							D["H06600_T_1_3_24"].C = 0;
						}
					}
					else
					{
						D["H06600_T_1_3_24"].C = 0;
					}
					D["H06600_T_1_3_25"].C = D["H06600_T_1_3_35"].I == 1 ? 0.05m : 0;
					D["H06600_T_1_3_26"].C = D["H06600_T_1_2_4"].C >= 0.015m ? Utility.RoundDown(D["H06600_T_1_3_3"].C * (0.15m + D["H06600_T_1_3_23"].C + D["H06600_T_1_3_24"].C + D["H06600_T_1_3_25"].C), 0) : 0;
				}
				else
				{
					D["H06600_T_1_3_23"].C = 0;
					D["H06600_T_1_3_24"].C = 0;
					D["H06600_T_1_3_25"].C = 0;
					D["H06600_T_1_3_26"].C = 0;
				}
				#endregion
				// Total of the ten section 6 rows. It feeds the gate on T_1_3_10 and becomes
				// T_1_3_28.
				D["H06600_T_6_2_99"].C = D["H06600_T_6_2_1"].C + D["H06600_T_6_2_2"].C + D["H06600_T_6_2_3"].C + D["H06600_T_6_2_4"].C + D["H06600_T_6_2_5"].C + D["H06600_T_6_2_6"].C + D["H06600_T_6_2_7"].C + D["H06600_T_6_2_8"].C + D["H06600_T_6_2_9"].C + D["H06600_T_6_2_10"].C;
				D["H06600_T_1_3_10"].C = (D["H06600_T_1_2_1"].C != 0 || D["H06600_T_6_2_99"].C != 0) ? D["H01010_T_1_1_2"].C : 0;
				// The cap is 20% of T_1_3_10. Example: 5,000,000 gives 1,000,000.
				D["H06600_T_1_3_11"].C = Utility.RoundDown(D["H06600_T_1_3_10"].C * 0.2m, 0);
				// T_1_3_12 is the sum of the three branch results, capped at T_1_3_11, and only
				// while K01000_T_1_1_1 is 0.
				if(D["K01000_T_1_1_1"].I == 0)
				{
					D["H06600_T_1_3_12"].C = Math.Min(D["H06600_T_1_3_18"].C + D["H06600_T_1_3_22"].C + D["H06600_T_1_3_26"].C, D["H06600_T_1_3_11"].C);
				}
				else
				{
					D["H06600_T_1_3_12"].C = 0;
				}
				D["H06600_T_1_3_13"].C = D["H06580_T_2_2_35"].C;
				D["H06600_T_1_3_14"].C = Utility.NegativeToZero(D["H06600_T_1_3_12"].C - D["H06600_T_1_3_13"].C);
				D["H06600_T_1_3_28"].C = D["H06600_T_6_2_99"].C;
				// T_1_3_27 is whatever room remains under the cap after T_1_3_12, and only when
				// section 6 has a total.
				if(D["H06600_T_1_3_28"].C != 0)
				{
					D["H06600_T_1_3_27"].C = Utility.NegativeToZero(D["H06600_T_1_3_11"].C - D["H06600_T_1_3_12"].C);
				}
				else
				{
					D["H06600_T_1_3_27"].C = 0;
				}
				if(D["K01000_T_1_1_1"].I == 0)
				{
					// Zero when T_1_2_1 does not exceed T_1_2_2 or T_1_2_2 is 0; otherwise the
					// smaller of the remaining room and the section 6 total.
					if(D["H06600_T_1_2_1"].C <= D["H06600_T_1_2_2"].C || D["H06600_T_1_2_2"].C == 0)
					{
						D["H06600_T_1_3_29"].C = 0;
					}
					else
					{
						D["H06600_T_1_3_29"].C = Math.Min(D["H06600_T_1_3_27"].C, D["H06600_T_1_3_28"].C);
					}
				}
				else
				{
					D["H06600_T_1_3_29"].C = 0;
				}
				if(D["H06600_T_1_3_29"].C != 0)
				{
					D["H06600_T_1_3_30"].C = D["H06580_T_2_2_36"].C;
				}
				else
				{
					D["H06600_T_1_3_30"].C = 0;
				}
				D["H06600_T_1_3_31"].C = Utility.NegativeToZero(D["H06600_T_1_3_29"].C - D["H06600_T_1_3_30"].C);
				D["H06600_T_1_3_32"].C = D["H06600_T_1_3_14"].C + D["H06600_T_1_3_31"].C;

				#region 所要負担額等の分配計算
				int n = 10;
				// Spreads T_1_3_29 over rows 1 to 10 in order. Each row takes the lesser of its
				// T_6_2 value and what is left. Example: 150 over rows of 100 and 80 gives 100,
				// then 50, then 0 for the rest.
				decimal remainingH06600_T_6_3_99 = D["H06600_T_1_3_29"].C;
				for(int i = 0; i <= n - 1; i++)
				{
					D[String.Format("H06600_T_6_3_{0}", 1 + i)].C = Utility.NegativeToZero(((D[String.Format("H06600_T_6_2_{0}", 1 + i)].C >= remainingH06600_T_6_3_99) ? remainingH06600_T_6_3_99 : D[String.Format("H06600_T_6_2_{0}", 1 + i)].C));
					remainingH06600_T_6_3_99 = remainingH06600_T_6_3_99 - D[String.Format("H06600_T_6_3_{0}", 1 + i)].C;
				}
				D["H06600_T_6_3_99"].C = D["H06600_T_1_3_29"].C;

				if(D["K01000_T_1_1_1"].I == 0)
				{
					// The index is shifted by one: T_6_4_n holds row n+1's T_6_2 minus T_6_3, so
					// row 1 has no T_6_4 entry.
					for(int i = 0; i <= n - 2; i++)
					{
						D[String.Format("H06600_T_6_4_{0}", 1 + i)].C = Utility.NegativeToZero(D[String.Format("H06600_T_6_2_{0}", 2 + i)].C - D[String.Format("H06600_T_6_3_{0}", 2 + i)].C);
					}
				}
				else
				{
					for(int i = 0; i <= n - 2; i++)
					{
						D[String.Format("H06600_T_6_4_{0}", 1 + i)].C = 0;
					}
				}
				if(D["K01000_T_1_1_1"].I == 0)
				{
					// T_6_4_99 adds columns 5 and 4 for slots 1 to 9. Both columns must be final
					// before the display ordering further down reads them.
					D["H06600_T_6_4_99"].C = D["H06600_T_6_5_1"].C + D["H06600_T_6_5_2"].C + D["H06600_T_6_5_3"].C + D["H06600_T_6_5_4"].C + D["H06600_T_6_5_5"].C + D["H06600_T_6_5_6"].C + D["H06600_T_6_5_7"].C + D["H06600_T_6_5_8"].C + D["H06600_T_6_5_9"].C + D["H06600_T_6_4_1"].C + D["H06600_T_6_4_2"].C + D["H06600_T_6_4_3"].C + D["H06600_T_6_4_4"].C + D["H06600_T_6_4_5"].C + D["H06600_T_6_4_6"].C + D["H06600_T_6_4_7"].C + D["H06600_T_6_4_8"].C + D["H06600_T_6_4_9"].C;
				}
				else
				{
					D["H06600_T_6_4_99"].C = 0;
				}
				D["H06600_T_6_2_11"].C = D["H06600_T_1_3_26"].C;
				// Row 11 carries the T_1_3_26 result, and T_1_3_12 is set against it only when
				// that result is nonzero.
				D["H06600_T_6_3_11"].C = D["H06600_T_6_2_11"].C != 0 ? D["H06600_T_1_3_12"].C : 0;
				D["H06600_T_6_4_10"].C = D["K01000_T_1_1_1"].I == 0 ? Utility.NegativeToZero(D["H06600_T_6_2_11"].C - D["H06600_T_6_3_11"].C) : 0;
				D["H06600_T_6_5_10"].C = D["H06580_T_2_2_35"].C;
				D["H06600_T_6_4_100"].C = D["H06600_T_6_4_99"].C + D["H06600_T_6_4_10"].C + D["H06600_T_6_5_10"].C;
				#endregion
				//事業年度等の区分表
				D["H06600_T_5_1_1"].C = D["H06600_T_1_2_12"].C;
				// The cutoff is the period start date built from the K01000 era and year, month
				// and day fields, moved back one year. Rows starting before it get no display
				// slot.
				DateTime prevEndYMD = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -1);
				int dispIdx = 1;
				// Each of the two section 4 rows with a nonzero amount that starts on or after the
				// cutoff gets the next slot, 1 then 2. The counter wraps to 0 after 2. Example: if
				// both rows qualify, they take slots 1 and 2 and the current period gets 0, so it
				// is not shown.
				for(int i = 0; i <= 1; i++)
				{
					if(D[String.Format("H06600_T_4_2_{0}", 1 + i)].C != 0)
					{
						var beginYMD = HojinUtility.ConvertToDateTime(D[String.Format("H06600_T_4_1_{0}", 101 + 8 * i)].S, D[String.Format("H06600_T_4_1_{0}", 2 + 8 * i)].I, D[String.Format("H06600_T_4_1_{0}", 3 + 8 * i)].I, D[String.Format("H06600_T_4_1_{0}", 4 + 8 * i)].I);
						if(beginYMD.CompareTo(prevEndYMD) < 0)
						{
							D[String.Format("H06600_T_4_5_{0}", 1 + i)].I = 0;
						}
						else
						{
							D[String.Format("H06600_T_4_5_{0}", 1 + i)].I = dispIdx;
							dispIdx++;
							if(dispIdx > 2)
							{
								dispIdx = 0;
							}
						}
					}
					else
					{
						D[String.Format("H06600_T_4_5_{0}", 1 + i)].I = 0;
					}
				}
				// The current period takes the next free slot only when T_5_1_1 is nonzero.
				D["H06600_T_4_5_3"].I = D["H06600_T_5_1_1"].C != 0 ? dispIdx : 0;
				//計算情報を表示用に設定
				for(int i = 0; i < 4; i++)
				{
					// Clears the three numeric date fields in each of four groups (2–4, 6–8,
					// 10–12, 14–16). Slots left unused by this run then keep no values from an
					// earlier run.
					for(int j = 0; j < 3; j++)
					{
						D[String.Format("H06600_T_4_6_{0}", 2 + j + 4 * i)].C = 0;
					}
				}
				for(int i = 0; i < 2; i++)
				{
					D[String.Format("H06600_T_4_6_{0}", 101 + 2 * i)].S = "";
					D[String.Format("H06600_T_4_6_{0}", 102 + 2 * i)].S = "";
					D[String.Format("H06600_T_4_7_{0}", 1 + i)].C = 0;
					D[String.Format("H06600_T_4_8_{0}", 1 + i)].C = 0;
				}
				int k;
				// Slot k = code − 1 selects the destination group: strings at 101+2k and 102+2k,
				// dates at 2+8k and 6+8k. The source row i is read at stride 8.
				for(int i = 0; i <= 1; i++)
				{
					if(D[String.Format("H06600_T_4_5_{0}", 1 + i)].I != 0)
					{
						k = D[String.Format("H06600_T_4_5_{0}", 1 + i)].I - 1;
						D[String.Format("H06600_T_4_6_{0}", 101 + 2 * k)].S = D[String.Format("H06600_T_4_1_{0}", 101 + 8 * i)].S;
						D[String.Format("H06600_T_4_6_{0}", 2 + 8 * k)].C = D[String.Format("H06600_T_4_1_{0}", 2 + 8 * i)].C;
						D[String.Format("H06600_T_4_6_{0}", 3 + 8 * k)].C = D[String.Format("H06600_T_4_1_{0}", 3 + 8 * i)].C;
						D[String.Format("H06600_T_4_6_{0}", 4 + 8 * k)].C = D[String.Format("H06600_T_4_1_{0}", 4 + 8 * i)].C;
						D[String.Format("H06600_T_4_6_{0}", 102 + 2 * k)].S = D[String.Format("H06600_T_4_1_{0}", 105 + 8 * i)].S;
						D[String.Format("H06600_T_4_6_{0}", 6 + 8 * k)].C = D[String.Format("H06600_T_4_1_{0}", 6 + 8 * i)].C;
						D[String.Format("H06600_T_4_6_{0}", 7 + 8 * k)].C = D[String.Format("H06600_T_4_1_{0}", 7 + 8 * i)].C;
						D[String.Format("H06600_T_4_6_{0}", 8 + 8 * k)].C = D[String.Format("H06600_T_4_1_{0}", 8 + 8 * i)].C;
						D[String.Format("H06600_T_4_7_{0}", 1 + k)].C = D[String.Format("H06600_T_4_2_{0}", 1 + i)].C;
						D[String.Format("H06600_T_4_8_{0}", 1 + k)].C = D[String.Format("H06600_T_4_3_{0}", 2 + 2 * i)].C;
					}
				}
				if(D["H06600_T_4_5_3"].I != 0)
				{
					// The current period fills its slot from the K01000 era strings and the
					// X_JIGYONENDO date fields, not from the section 4 rows.
					k = D["H06600_T_4_5_3"].I - 1;
					D[String.Format("H06600_T_4_6_{0}", 101 + 2 * k)].S = D["K01000_T_1_1_60"].S;
					D[String.Format("H06600_T_4_6_{0}", 2 + 8 * k)].C = D["X_JIGYONENDOFROMyy"].C;
					D[String.Format("H06600_T_4_6_{0}", 3 + 8 * k)].C = D["X_JIGYONENDOFROMmm"].C;
					D[String.Format("H06600_T_4_6_{0}", 4 + 8 * k)].C = D["X_JIGYONENDOFROMdd"].C;
					D[String.Format("H06600_T_4_6_{0}", 102 + 2 * k)].S = D["K01000_T_1_1_61"].S;
					D[String.Format("H06600_T_4_6_{0}", 6 + 8 * k)].C = D["X_JIGYONENDOTOyy"].C;
					D[String.Format("H06600_T_4_6_{0}", 7 + 8 * k)].C = D["X_JIGYONENDOTOmm"].C;
					D[String.Format("H06600_T_4_6_{0}", 8 + 8 * k)].C = D["X_JIGYONENDOTOdd"].C;
					D[String.Format("H06600_T_4_7_{0}", 1 + k)].C = D["H06600_T_5_1_1"].C;
					D[String.Format("H06600_T_4_8_{0}", 1 + k)].C = D["K01000_T_3_1_1"].C;
				}

				// The same ordering for section 6, with a cutoff four years back. Code 1 means
				// merged into one line, codes 2 to 10 are separate slots, and 0 means not shown.
				// The counter starts at 2 and wraps to 0 after 10.
				DateTime prevEndYMD4 = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -4);
				dispIdx = 2;
				int COUNT_COL06600_T_1 = 9;
				for(int i = 0; i <= COUNT_COL06600_T_1 - 1; i++)
				{
					// A row is placed only when its T_6_4 and T_6_5 values together are nonzero.
					if(D[String.Format("H06600_T_6_4_{0}", 1 + i)].C + D[String.Format("H06600_T_6_5_{0}", 1 + i)].C != 0)
					{
						var beginYMD = HojinUtility.ConvertToDateTime(D[String.Format("H06600_T_6_1_{0}", 312 + 10 * i)].S, D[String.Format("H06600_T_6_1_{0}", 313 + 10 * i)].I, D[String.Format("H06600_T_6_1_{0}", 314 + 10 * i)].I, D[String.Format("H06600_T_6_1_{0}", 315 + 10 * i)].I);
						if(beginYMD.CompareTo(prevEndYMD4) < 0)
						{
							D[String.Format("H06600_T_6_7_{0}", 1 + i)].I = 1;
						}
						else
						{
							D[String.Format("H06600_T_6_7_{0}", 1 + i)].I = dispIdx;
							dispIdx++;
							if(dispIdx > COUNT_COL06600_T_1 + 1)
							{
								dispIdx = 0;
							}
						}
					}
					else
					{
						D[String.Format("H06600_T_6_7_{0}", 1 + i)].I = 0;
					}
				}
				// Row 10 gets the counter value left after the nine rows, which is 0 if the
				// counter wrapped.
				D["H06600_T_6_7_10"].I = ((D["H06600_T_6_4_10"].C + D["H06600_T_6_5_10"].C) != 0) ? dispIdx : 0;
				//計算情報を表示用に設定
				for(int i = 0; i < 20; i++)
				{
					for(int j = 0; j < 3; j++)
					{
						D[String.Format("H06600_T_6_8_{0}", 2 + j + 4 * i)].C = 0;
					}
				}
				for(int i = 0; i < 10; i++)
				{
					D[String.Format("H06600_T_6_8_{0}", 101 + 2 * i)].S = "";
					D[String.Format("H06600_T_6_8_{0}", 102 + 2 * i)].S = "";
					D[String.Format("H06600_T_6_9_{0}", 1 + i)].C = 0;
				}
				// merged records whether a row has already been placed in the merged line. Only
				// the first code 1 row writes both its begin and end dates to the merged line;
				// later code 1 rows only add their amounts.
				bool merged = false;
				decimal mergedH06600_T_6_4_99 = 0;
				for(int i = 0; i <= COUNT_COL06600_T_1 - 1; i++)
				{
					if(D[String.Format("H06600_T_6_7_{0}", 1 + i)].I != 0)
					{
						if(D[String.Format("H06600_T_6_7_{0}", 1 + i)].I == 1)
						{
							//計算対象が免除の場合
							if(merged == false)
							{
								D["H06600_T_6_8_101"].S = D[String.Format("H06600_T_6_1_{0}", 312 + 10 * i)].S;
								D["H06600_T_6_8_2"].C = D[String.Format("H06600_T_6_1_{0}", 313 + 10 * i)].C;
								D["H06600_T_6_8_3"].C = D[String.Format("H06600_T_6_1_{0}", 314 + 10 * i)].C;
								D["H06600_T_6_8_4"].C = D[String.Format("H06600_T_6_1_{0}", 315 + 10 * i)].C;
								D["H06600_T_6_8_102"].S = D[String.Format("H06600_T_6_1_{0}", 317 + 10 * i)].S;
								D["H06600_T_6_8_6"].C = D[String.Format("H06600_T_6_1_{0}", 318 + 10 * i)].C;
								D["H06600_T_6_8_7"].C = D[String.Format("H06600_T_6_1_{0}", 319 + 10 * i)].C;
								D["H06600_T_6_8_8"].C = D[String.Format("H06600_T_6_1_{0}", 320 + 10 * i)].C;
								mergedH06600_T_6_4_99 += D[String.Format("H06600_T_6_4_{0}", 1 + i)].C + D[String.Format("H06600_T_6_5_{0}", 1 + i)].C;
								merged = true;
							}
							else
							{
								mergedH06600_T_6_4_99 += D[String.Format("H06600_T_6_4_{0}", 1 + i)].C + D[String.Format("H06600_T_6_5_{0}", 1 + i)].C;
							}
						}
						else
						{
							//計算対象が分割の場合
							int idx = D[String.Format("H06600_T_6_7_{0}", 1 + i)].I - 2;
							D[String.Format("H06600_T_6_8_{0}", 103 + 2 * idx)].S = D[String.Format("H06600_T_6_1_{0}", 312 + 10 * i)].S;
							D[String.Format("H06600_T_6_8_{0}", 10 + 8 * idx)].C = D[String.Format("H06600_T_6_1_{0}", 313 + 10 * i)].C;
							D[String.Format("H06600_T_6_8_{0}", 11 + 8 * idx)].C = D[String.Format("H06600_T_6_1_{0}", 314 + 10 * i)].C;
							D[String.Format("H06600_T_6_8_{0}", 12 + 8 * idx)].C = D[String.Format("H06600_T_6_1_{0}", 315 + 10 * i)].C;
							D[String.Format("H06600_T_6_8_{0}", 104 + 2 * idx)].S = D[String.Format("H06600_T_6_1_{0}", 317 + 10 * i)].S;
							D[String.Format("H06600_T_6_8_{0}", 14 + 8 * idx)].C = D[String.Format("H06600_T_6_1_{0}", 318 + 10 * i)].C;
							D[String.Format("H06600_T_6_8_{0}", 15 + 8 * idx)].C = D[String.Format("H06600_T_6_1_{0}", 319 + 10 * i)].C;
							D[String.Format("H06600_T_6_8_{0}", 16 + 8 * idx)].C = D[String.Format("H06600_T_6_1_{0}", 320 + 10 * i)].C;
							D[String.Format("H06600_T_6_9_{0}", 2 + idx)].C = D[String.Format("H06600_T_6_4_{0}", 1 + i)].C + D[String.Format("H06600_T_6_5_{0}", 1 + i)].C;
						}
					}
				}
				// The merged line's total goes to T_6_9_1, which is 0 when no row was merged.
				D["H06600_T_6_9_1"].C = mergedH06600_T_6_4_99;

				if(D["H06600_T_6_7_10"].I != 0)
				{
					// Row 10 is the current period, so its dates come from the K01000 and
					// X_JIGYONENDO fields, not from T_6_1.
					int idx = D["H06600_T_6_7_10"].I - 2;
					D[String.Format("H06600_T_6_8_{0}", 103 + 2 * idx)].S = D["K01000_T_1_1_60"].S;
					D[String.Format("H06600_T_6_8_{0}", 10 + 8 * idx)].C = D["X_JIGYONENDOFROMyy"].C;
					D[String.Format("H06600_T_6_8_{0}", 11 + 8 * idx)].C = D["X_JIGYONENDOFROMmm"].C;
					D[String.Format("H06600_T_6_8_{0}", 12 + 8 * idx)].C = D["X_JIGYONENDOFROMdd"].C;
					D[String.Format("H06600_T_6_8_{0}", 104 + 2 * idx)].S = D["K01000_T_1_1_61"].S;
					D[String.Format("H06600_T_6_8_{0}", 14 + 8 * idx)].C = D["X_JIGYONENDOTOyy"].C;
					D[String.Format("H06600_T_6_8_{0}", 15 + 8 * idx)].C = D["X_JIGYONENDOTOmm"].C;
					D[String.Format("H06600_T_6_8_{0}", 16 + 8 * idx)].C = D["X_JIGYONENDOTOdd"].C;
					D[String.Format("H06600_T_6_9_{0}", 2 + idx)].C = D["H06600_T_6_4_10"].C + D["H06600_T_6_5_10"].C;
				}

			}
			catch(Exception e)
			{
				throw e;
			}
		}

		#endregion
	}
}
