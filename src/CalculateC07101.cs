/*
 * Computes the C07101 taxable-base figures whenever CKKISO_T_1_1_10 is not "東京都なし", and otherwise
 * zeroes the same outputs. It totals two groups of four columns from table C071011 (B from C3 to
 * C6, C from C7 to C10). It adds Tokyo portions and combined totals, chooses a site figure and a
 * payroll figure, and ends with the two bases C07101_T_1_2_5 and C07101_T_1_2_6.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	///		【様式番号】第７－１０１号様式
	///		【様式名称】付表３－３ 一般乗合旅客自動車運送事業、一般貸切旅客自動車運送事業及び特定旅客自動車運送事業に係る個人事業税の課税標準の計算書
	///		【当初作成】2010.09.19
	///		【最新変更】2010.09.19
	/// </summary>
	class CalculateC07101 : ICalculate
	{
		/// <summary>
		///		様式番号
		/// </summary>
		public string FormName
		{
			get { return "C07101"; }
		}

		/// <summary>
		///	計算処理を実装します。
		/// </summary>
		/// <param name="D">データ格納クラス</param>
		/// <param name="eventArgs_">イベント引数（未使用）</param>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// Two flags are used: condition (from _9) drives the "東京都特別区のみ" and "東京都外のみ"
				// tests, while the _10 value gates the whole block.
				var condition = D["CKKISO_T_1_1_9"].S;
				var countofprefectureflg = D["CKKISO_T_1_1_10"].S;
        if (countofprefectureflg != "東京都なし")
        {
					D["C07101_T_1_1_5"].C = D["C07101_T_1_1_3"].C + D["C07101_T_1_1_4"].C;
					D["C07101_T_1_2_1"].C = Utility.NegativeToZero(
						D["C07101_T_1_1_2"].C - D["C07101_T_1_1_5"].C);

					#region C07101_T_2
					//合計
					Decimal TotalB = 0;
					Decimal GummentB = 0;
					Decimal GenkaB = 0;
					Decimal MSaishokanB = 0;
					Decimal TotalC = 0;
					Decimal GummentC = 0;
					Decimal GenkaC = 0;
					Decimal MSaishokanC = 0;
					// C3 follows the same rule as C07100, skipping rows with C11 = 1 only when
					// both flags are 1; the other seven columns are summed over every row.
					foreach (DataRow row in D.T.Tables["C071011"].Rows)
					{
						if (D["C07101_T_3_1_1"].I == 1 &&
							D["CKYOTU_T_12_1_1"].I == 1)
						{
							if ((Int32)row["C11"] != 1)
							{
								TotalB += (Decimal)row["C3"];
							}
						}
						else
						{
							TotalB += (Decimal)row["C3"];
						}
						GummentB += (Decimal)row["C4"];
						GenkaB += (Decimal)row["C5"];
						MSaishokanB += (Decimal)row["C6"];
						TotalC += (Decimal)row["C7"];
						GummentC += (Decimal)row["C8"];
						GenkaC += (Decimal)row["C9"];
						MSaishokanC += (Decimal)row["C10"];
					}
					D["C07101_T_2_4_1"].C = GummentB;
					D["C07101_T_2_5_1"].C = GenkaB;
					D["C07101_T_2_6_1"].C = MSaishokanB;
					//東京都に関する個別事業税課税標準額
					D["C07101_T_2_4_2"].C = D["C07101_T_2_3_2"].C != 0 ?
						D["C07101_T_1_2_1"].C - D["C07101_T_2_4_1"].C : 0;
					D["C07101_T_2_6_2"].C = Math.Min(
						D["C07101_T_2_4_2"].C, D["C07101_T_2_5_2"].C);

					//自動車台数
					D["C07101_T_2_3_3"].C = TotalB + D["C07101_T_2_3_2"].C;
					D["C07101_T_2_4_3"].C = D["C07101_T_2_4_1"].C + D["C07101_T_2_4_2"].C;
					D["C07101_T_2_5_3"].C = D["C07101_T_2_5_1"].C + D["C07101_T_2_5_2"].C;
					D["C07101_T_2_6_3"].C = D["C07101_T_2_6_1"].C + D["C07101_T_2_6_2"].C;
					#endregion

					#region C07101_T_1_2 営業所課税標準額
					Decimal siteRuleForTaxation;
					// The first clause's flag test always holds inside this block, so this reduces
					// to CKKISO_T_1_1_4 "該当", or "東京都外のみ" with CKKISO_T_1_1_7 "該当".
					if ((countofprefectureflg != "東京都なし" &&
						D["CKKISO_T_1_1_4"].S == "該当") ||
						(countofprefectureflg == "東京都外のみ" &&
						D["CKKISO_T_1_1_7"].S == "該当"))
					{
						siteRuleForTaxation = D["C07101_T_2_5_3"].C;
					}
					else
					{
						DataRow[] rowsBranch = D.T.Tables["C060001"].Select("C11 <> 0 OR C12 <> 0", "VIEWIDX");
						siteRuleForTaxation = rowsBranch.Length != 0 ?
							Utility.NegativeToZero((Decimal)rowsBranch[0]["C29"] - (Decimal)rowsBranch[0]["C180"] + (Decimal)rowsBranch[0]["C194"]) : 0;
					}
					D["C07101_T_1_2_3"].C = siteRuleForTaxation;
					// For example, 1200 - 500 - 300 gives 400; "東京都特別区のみ" forces 0.
					D["C07101_T_1_2_2"].C =
						condition == "東京都特別区のみ" ?
						0 : Utility.NegativeToZero(
							D["C07101_T_1_1_2"].C - D["C07101_T_1_1_5"].C - D["C07101_T_1_2_3"].C);
					//⑧
					D["C07101_T_2_8_1"].C = GummentC;
					//⑨
					D["C07101_T_2_9_1"].C = GenkaC;
					//⑩
					D["C07101_T_2_10_1"].C = MSaishokanC;
					//東京都に関する個別事業税課税標準額
					D["C07101_T_2_8_2"].C = D["C07101_T_2_3_2"].C != 0 ?
						D["C07101_T_1_2_2"].C - D["C07101_T_2_8_1"].C : 0;
					D["C07101_T_2_10_2"].C = Math.Min(
						D["C07101_T_2_8_2"].C, D["C07101_T_2_9_2"].C);
					//⑦
					D["C07101_T_2_7_3"].C = TotalC + D["C07101_T_2_7_2"].C;
					//⑧
					D["C07101_T_2_8_3"].C = D["C07101_T_2_8_1"].C + D["C07101_T_2_8_2"].C;
					//⑨
					D["C07101_T_2_9_3"].C = D["C07101_T_2_9_1"].C + D["C07101_T_2_9_2"].C;
					//⑩
					D["C07101_T_2_10_3"].C = D["C07101_T_2_10_1"].C + D["C07101_T_2_10_2"].C;
					//給与総額
					Decimal FullPayRoll;
					// Payroll is 0 for "東京都特別区のみ", C07101_T_2_9_3 when CKKISO_T_1_1_7 is "該当",
					// else C30 - C112 + C141 of the first C200001 row by VIEWIDX with nonzero C18
					// + C19, or 0.
					if (condition == "東京都特別区のみ")
					{
						FullPayRoll = 0;
					}
					else if (D["CKKISO_T_1_1_7"].S == "該当")
					{
						FullPayRoll = D["C07101_T_2_9_3"].C;
					}
					else
					{
						DataRow[] rowsPayRoll = D.T.Tables["C200001"].Select("(C18 + C19) <> 0", "VIEWIDX");
						FullPayRoll = rowsPayRoll.Length != 0 ?
							Utility.NegativeToZero((Decimal)rowsPayRoll[0]["C30"] - (Decimal)rowsPayRoll[0]["C112"] + (Decimal)rowsPayRoll[0]["C141"]) : 0;
					}
					D["C07101_T_1_2_4"].C = FullPayRoll;

					Decimal RuleForTaxation;
					Decimal RuleForTaxationPar2;
					// The minimum applies only for "東京都特別区のみ", or "東京都外のみ" with CKKISO_T_1_1_7
					// exactly "非該当"; any other value takes C07101_T_2_6_3.
					RuleForTaxation =	condition == "東京都特別区のみ" || 
						(condition == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "非該当") ?
						Math.Min(D["C07101_T_1_2_1"].C, D["C07101_T_1_2_3"].C) : D["C07101_T_2_6_3"].C;
					RuleForTaxationPar2 = condition == "東京都特別区のみ" ?
						0 : D["CKKISO_T_1_1_7"].S == "該当" ? D["C07101_T_2_10_3"].C :
						Math.Min(D["C07101_T_1_2_2"].C, D["C07101_T_1_2_4"].C);
					D["C07101_T_1_2_5"].C = RuleForTaxation;
					D["C07101_T_1_2_6"].C = RuleForTaxationPar2;

					#endregion
				}
				else
				{
					#region C07101_T_クリア処理

					// Zeroes every field the other branch writes; C07101_T_2_3_2 and other input
					// fields are left unchanged.
					D["C07101_T_1_1_5"].C = 0;
					D["C07101_T_1_2_1"].C = 0;
					D["C07101_T_2_4_1"].C = 0;
					D["C07101_T_2_5_1"].C = 0;
					D["C07101_T_2_6_1"].C = 0;
					D["C07101_T_2_4_2"].C = 0;
					D["C07101_T_2_6_2"].C = 0;
					D["C07101_T_2_3_3"].C = 0;
					D["C07101_T_2_4_3"].C = 0;
					D["C07101_T_2_5_3"].C = 0;
					D["C07101_T_2_6_3"].C = 0;
					D["C07101_T_1_2_3"].C = 0;
					D["C07101_T_1_2_2"].C = 0;
					D["C07101_T_2_8_1"].C = 0;
					D["C07101_T_2_9_1"].C = 0;
					D["C07101_T_2_10_1"].C = 0;
					D["C07101_T_2_8_2"].C = 0;
					D["C07101_T_2_10_2"].C = 0;
					D["C07101_T_2_7_3"].C = 0;
					D["C07101_T_2_8_3"].C = 0;
					D["C07101_T_2_9_3"].C = 0;
					D["C07101_T_2_10_3"].C = 0;
					D["C07101_T_1_2_4"].C = 0;
					D["C07101_T_1_2_5"].C = 0;
					D["C07101_T_1_2_6"].C = 0;

					#endregion
				}


			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
