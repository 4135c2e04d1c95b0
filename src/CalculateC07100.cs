/*
 * Two form C07100 calculators share the detail table C071001. CalculateC07100Transcription empties
 * C071001 and rebuilds it from the prefecture table C060001, the branch table CJIGYO1 and C07101
 * fields, but only when CKKISO_T_1_1_4 is "該当" and CKKISO_T_1_1_11 is "あり". CalculateC07100 then
 * sums whatever rows C071001 holds into the C07100_T_2 totals and derives the taxable-base figures
 * C07100_T_1_2_1 to _4. Running the transcription first lets those totals reflect fresh rows. Rows
 * with C7 = 1 are subtotal rows, and the sum of C3 can skip them.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using GenkaData37;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	///		【様式番号】第７－１００号様式
	///		【様式名称】付表３－２ 一般乗合旅客自動車運送事業に係る個人事業税の課税標準の計算書
	///		【当初作成】2010.09.16
	///		【最新変更】2010.09.16
	/// </summary>
	class CalculateC07100 : ICalculate
	{
		/// <summary>
		///		様式番号
		/// </summary>
		public string FormName
		{
			get { return "C07100"; }
		}

		/// <summary>
		/// 計算処理を実装します。
		/// </summary>
		/// <param name="D">データ格納クラス</param>
		/// <param name="eventArgs_">イベント引数（未使用）</param>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// Every output here is written on both paths; the else branch zeroes them so
				// values from an earlier run do not remain.
				if (D["CKKISO_T_1_1_11"].S == "あり")
				{
					#region C07100_T_1_2 課税標準額の計算
					
					// For example, C07101_T_1_1_3 = 300 and C07101_T_1_1_4 = 200 give 500;
					// C07100_T_1_2_2 then passes C07101_T_1_1_2 minus that 500 through
					// Utility.NegativeToZero.
					D["C07100_T_1_2_1"].C = D["C07101_T_1_1_3"].C + D["C07101_T_1_1_4"].C;
					
					D["C07100_T_1_2_2"].C = Utility.NegativeToZero(
						D["C07101_T_1_1_2"].C - D["C07100_T_1_2_1"].C);

					//合計
					Decimal sum1 = 0;
					Decimal sum2 = 0;
					Decimal sum3 = 0;
					Decimal sum4 = 0;
					// Subtotal rows (C7 = 1) are left out of the C3 sum only when both
					// C07100_T_3_1_1 and CKYOTU_T_12_1_1 are 1; C4 to C6 are summed over every
					// row, subtotals included. C3 to C6 must unbox as Decimal and C7 as Int32, or
					// the cast throws.
					foreach (DataRow row in D.T.Tables["C071001"].Rows)
					{
						if (D["C07100_T_3_1_1"].I == 1 && D["CKYOTU_T_12_1_1"].I == 1)
						{
							if ((Int32)row["C7"] != 1)
							{
								sum1 += (Decimal)row["C3"];
							}
						}
						else
						{
							sum1 += (Decimal)row["C3"];
						}
						sum2 += (Decimal)row["C4"];
						sum3 += (Decimal)row["C5"];
						sum4 += (Decimal)row["C6"];
					}
					D["C07100_T_2_1_1"].C = sum1;
					D["C07100_T_2_2_1"].C = sum2;
					D["C07100_T_2_3_1"].C = sum3;
					D["C07100_T_2_4_1"].C = sum4;
					Decimal siteRuleForTaxation;
					// The site figure is chosen in order: the C5 total when CKKISO_T_1_1_4 is
					// "該当", else the first C060001 row by VIEWIDX with nonzero C11 or C12, else 0.
					if (D["CKKISO_T_1_1_4"].S == "該当")
					{
						siteRuleForTaxation = D["C07100_T_2_3_1"].C;
					}
					else if (D.T.Tables["C060001"].Select("C11 <> 0 OR C12 <> 0", "VIEWIDX").Length != 0)
					{
						DataRow rowFirstBranch = D.T.Tables["C060001"].Select("C11 <> 0 OR C12 <> 0", "VIEWIDX")[0];
						// For example, C29 = 1000, C180 = 200 and C194 = 50 give 850.
						siteRuleForTaxation = Utility.NegativeToZero((Decimal)rowFirstBranch["C29"] - (Decimal)rowFirstBranch["C180"] + (Decimal)rowFirstBranch["C194"]);
					}
					else
					{
						siteRuleForTaxation = 0;
					}
					D["C07100_T_1_2_3"].C = siteRuleForTaxation;
					// When not "該当", the smaller figure is taken; for example, C07100_T_1_2_2 =
					// 700 and site figure 850 give 700.
					D["C07100_T_1_2_4"].C = (D["CKKISO_T_1_1_4"].S == "該当") ?
						D["C07100_T_2_4_1"].C : Math.Min(
							D["C07100_T_1_2_2"].C, D["C07100_T_1_2_3"].C);
					#endregion
				}
				else
				{
					#region C07100_T_1_2 課税標準額の計算結果クリア

					D["C07100_T_1_2_1"].C =
					D["C07100_T_1_2_2"].C =
					D["C07100_T_2_1_1"].C =
					D["C07100_T_2_2_1"].C =
					D["C07100_T_2_3_1"].C =
					D["C07100_T_2_4_1"].C =
					D["C07100_T_1_2_3"].C =
					D["C07100_T_1_2_4"].C = 0;

					#endregion
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}

	/// <summary>
	///		【様式番号】第７－１００号様式
	///		【様式名称】付表３－２ 一般乗合旅客自動車運送事業に係る個人事業税の課税標準の計算書
	///		【当初作成】2010.09.19
	///		【最新変更】2010.09.19
	/// </summary>
	class CalculateC07100Transcription : ICalculate
	{
		/// <summary>
		/// Numbers the VIEWIDX of each added row; Clear resets it to 0 and AddNewRow increments it
		/// before use, so the first row gets 1.
		/// </summary>
		private int viewIndex;

		/// <summary>
		///		様式番号
		/// </summary>
		public string FormName
		{
			get { return "C07100"; }
		}

		/// <summary>
		/// The table is cleared on every call, so when the check fails C071001 ends up empty.
		/// C07100_T_3_1_1 = 0 selects per-prefecture rows; any other value selects per-branch rows
		/// with subtotals.
		/// </summary>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// 初期化
				this.Clear(D);

				// チェック
				if (D["CKKISO_T_1_1_4"].S == "該当" &&
					D["CKKISO_T_1_1_11"].S == "あり")
				{
					// 自動車台数が按分されているかを調べる
					if (D["C07100_T_3_1_1"].I == 0)
					{
						this.TallyByPrefectures(D);
					}
					else
					{
						this.TallyByOffice(D);
					}
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		#region メソッド定義

		/// <summary>
		/// 初期化
		/// </summary>
		/// <param name="D"></param>
		private void Clear(DataManager D)
		{
			D.T.Tables["C071001"].Clear();
			this.viewIndex = 0;
		}

		/// <summary>
		///	都道府県で集計の記述を行う。
		/// </summary>
		/// <param name="D"></param>
		private void TallyByPrefectures(DataManager D)
		{
			#region 都道府県ループ

			// An empty filter selects every C060001 row, ordered by C3. Codes "48" and "49" get
			// special handling; every other code adds one main row.
			foreach (DataRow rowPref in D.T.Tables["C060001"].Select("", "C3"))
			{
				string prefCode = rowPref["C1"].ToString();

				// 通常の記述
				if (prefCode != "48" && prefCode != "49")
				{
					this.AddMainRow(D, rowPref);
					continue;
				}

				// 分割法人
				string condition = D["CKKISO_T_1_1_10"].S;

				// 都内分割法人
				if (condition == "都内分割法人")
				{
					// 特別区主分割
					if ((Int32)rowPref["C851"] == 1)
					{
						// AddSpecifiedDistrictsRow does not read rowPref, so it writes the same
						// values whichever of the two rows triggers it.
						this.AddSpecifiedDistrictsRow(D);
						this.AddSubRow(D, rowPref);
					}
					// 市町村主分割
					else if ((Int32)rowPref["C851"] == 2)
					{
						this.AddMainRow(D, rowPref);
						this.AddSpecifiedDistrictsRow(D);
					}
				}
				// 特別区
				else if (condition == "東京都特別区のみ")
				{
					this.AddSpecifiedDistrictsRow(D);
				}
				// 市町村
				else if (condition == "東京都外のみ")
				{
					this.AddMainRow(D, rowPref);
				}
			}

			#endregion
		}

		/// <summary>
		/// 主記述の行を追加
		/// </summary>
		/// <param name="D"></param>
		/// <param name="rowPref"></param>
		private void AddMainRow(DataManager D, DataRow rowPref)
		{
			DataRow rowNew = null;
			this.AddNewRow(D, out rowNew);

			rowNew.BeginEdit();
			rowNew["C1"] = rowPref["C875"];
			rowNew["C2"] = HojinUtility.TrimCRLF(rowPref["C876"].ToString());
			rowNew["C3"] = rowPref["C877"];
			rowNew["C4"] = rowPref["C878"];
			rowNew["C5"] = rowPref["C879"];
			rowNew["C6"] = rowPref["C880"];
			rowNew["C7"] = 0;	// 小計フラグ
			rowNew.EndEdit();
		}

		/// <summary>
		/// 副記述の行を追加
		/// </summary>
		/// <param name="D"></param>
		/// <param name="rowPref"></param>
		private void AddSubRow(DataManager D, DataRow rowPref)
		{
			DataRow rowNew = null;
			this.AddNewRow(D, out rowNew);

			rowNew.BeginEdit();
			rowNew["C1"] = rowPref["C887"];
			rowNew["C2"] = HojinUtility.TrimCRLF(rowPref["C888"].ToString());
			rowNew["C3"] = rowPref["C889"];
			rowNew["C4"] = rowPref["C890"];
			rowNew["C5"] = rowPref["C891"];
			rowNew["C6"] = rowPref["C892"];
			rowNew["C7"] = 0;	// 小計フラグ
			rowNew.EndEdit();
		}

		/// <summary>
		/// 東京都特別区記述の行を追加
		/// </summary>
		/// <param name="D"></param>
		private void AddSpecifiedDistrictsRow(DataManager D)
		{
			DataRow rowNew = null;
			this.AddNewRow(D, out rowNew);

			rowNew.BeginEdit();
			rowNew["C1"] = D["C07101_T_2_1_2"].S;
			rowNew["C2"] = D["C07101_T_2_2_2"].S;
			rowNew["C3"] = D["C07101_T_2_3_2"].C;
			rowNew["C4"] = D["C07101_T_2_4_2"].C;
			rowNew["C5"] = D["C07101_T_2_5_2"].C;
			rowNew["C6"] = D["C07101_T_2_6_2"].C;
			rowNew["C7"] = 0;	// 小計フラグ
			rowNew.EndEdit();
		}

		/// <summary>
		///	営業所で集計の記述を行う。
		/// </summary>
		/// <param name="D"></param>
		private void TallyByOffice(DataManager D)
		{
			#region 都道府県ループ

			// For each prefecture, the branch rows come first, then one subtotal row. For "48" or
			// "49" under "都内分割法人", the other code's branches and its subtotal follow. For example,
			// the "48" row yields 48 branches, 特別区計, 49 branches, 市町村計.
			foreach (DataRow rowPref in D.T.Tables["C060001"].Select("", "C3"))
			{
				string prefCode = rowPref["C1"].ToString();

				// 第一段：営業所
				this.ProcessFirst(D, prefCode);

				// 第二段：都道府県
				this.ProcessSecond(D, rowPref);

				// 特別区・市町村
				if (prefCode == "48" || prefCode == "49")
				{
					if (D["CKKISO_T_1_1_10"].S == "都内分割法人")
					{
						// 第三段：営業所
						this.ProcessThird(D, prefCode);

						// 第四段
						this.Process4th(D, rowPref);
					}
				}
			}

			#endregion

		}

		/// <summary>
		/// 第一段：営業所
		/// </summary>
		/// <param name="prefCode">都道府県コード</param>
		private void ProcessFirst(DataManager D, string prefCode)
		{
			#region 営業所ループ

			// Only C3 carries a value, and only when CKYOTU_T_12_1_1 is 1; C4 to C6 are zero, so
			// the subtotal row supplies those amounts.
			foreach (DataRow rowBranch in D.T.Tables["CJIGYO1"].Select(String.Format("C3 = '{0}'", prefCode), "VIEWIDX"))
			{
				DataRow rowNew = null;
				this.AddNewRow(D, out rowNew);

				rowNew.BeginEdit();
				rowNew["C1"] = rowBranch["C1"];
				rowNew["C2"] = HojinUtility.TrimCRLF(rowBranch["C6"].ToString());
				rowNew["C3"] = (D["CKYOTU_T_12_1_1"].I == 1 ? (Int32)rowBranch["C7"] : 0);
				rowNew["C4"] = 0;
				rowNew["C5"] = 0;
				rowNew["C6"] = 0;
				rowNew["C7"] = 0;	// 小計フラグ
				rowNew.EndEdit();
			}

			#endregion
		}

		/// <summary>
		/// 第二段：都道府県
		/// </summary>
		/// <param name="rowPref">都道府県の行</param>
		private void ProcessSecond(DataManager D, DataRow rowPref)
		{
			string prefCode = rowPref["C1"].ToString();

			#region 第二段

			DataRow rowNew = null;
			this.AddNewRow(D, out rowNew);

			rowNew.BeginEdit();

			// C1 becomes the title plus "計"; for example, a prefecture named in C2 as X gives
			// "X計".
			string title = string.Empty;
			switch (prefCode)
			{
				case "48":
					title = "東京都特別区";
					break;
				case "49":
					title = "東京都市町村";
					break;
				default:
					title = rowPref["C2"].ToString();
					break;
			}

			rowNew["C1"] = String.Format("{0}計", title);
			rowNew["C2"] = "";

			// Code "48" takes its amounts from the C07101 district fields, while "49" and every
			// other code use C877 to C880.
			if (prefCode == "48")
			{
				rowNew["C3"] = D["C07101_T_2_3_2"].C;
				rowNew["C4"] = D["C07101_T_2_4_2"].C;
				rowNew["C5"] = D["C07101_T_2_5_2"].C;
				rowNew["C6"] = D["C07101_T_2_6_2"].C;
			}
			else
			{

				rowNew["C3"] = rowPref["C877"];
				rowNew["C4"] = rowPref["C878"];
				rowNew["C5"] = rowPref["C879"];
				rowNew["C6"] = rowPref["C880"];
			}

			// C7 = 1 marks this as a subtotal row, which CalculateC07100 can exclude from the C3
			// sum.
			rowNew["C7"] = 1;	// 小計フラグ
			rowNew.EndEdit();

			#endregion
		}

		/// <summary>
		/// 第三段：営業所
		/// </summary>
		/// <param name="prefCode">都道府県コード</param>
		private void ProcessThird(DataManager D, string prefCode)
		{
			// Swaps the codes, so "48" lists the "49" branches and "49" lists the "48" branches;
			// other codes add nothing.
			switch (prefCode)
			{
				case "48":
					this.ProcessFirst(D, "49");
					break;
				case "49":
					this.ProcessFirst(D, "48");
					break;
				default:
					return;
			}
		}

		/// <summary>
		/// 第四段
		/// </summary>
		/// <param name="rowPref"></param>
		private void Process4th(DataManager D, DataRow rowPref)
		{
			string prefCode = rowPref["C1"].ToString();
			DataRow rowNew = null;
			this.AddNewRow(D, out rowNew);

			rowNew.BeginEdit();

			// This mirrors ProcessThird: for "48" it adds the municipalities subtotal from C889 to
			// C892; otherwise it adds the special wards subtotal from C07101 fields.
			if (prefCode == "48")
			{
				// 東京都市町村計
				rowNew["C1"] = "東京都市町村計";
				rowNew["C3"] = rowPref["C889"];
				rowNew["C4"] = rowPref["C890"];
				rowNew["C5"] = rowPref["C891"];
				rowNew["C6"] = rowPref["C892"];
			}
			else
			{
				// 東京都特別区計
				rowNew["C1"] = "東京都特別区計";
				rowNew["C3"] = D["C07101_T_2_3_2"].C;
				rowNew["C4"] = D["C07101_T_2_4_2"].C;
				rowNew["C5"] = D["C07101_T_2_5_2"].C;
				rowNew["C6"] = D["C07101_T_2_6_2"].C;
			}

			rowNew["C2"] = "";
			rowNew["C7"] = 1;	// 小計フラグ
			rowNew.EndEdit();
		}

		/// <summary>
		/// テーブルの行追加
		/// </summary>
		/// <param name="D">データ格納クラス</param>
		/// <param name="row">新規の行</param>
		private void AddNewRow(DataManager D, out DataRow row)
		{
			// The row gets its VIEWIDX and is added to the table here; callers then fill the
			// remaining columns in a second edit on the already added row.
			DataTable list = D.T.Tables["C071001"];
			row = list.NewRow();
			row.BeginEdit();
			row["VIEWIDX"] = ++this.viewIndex;
			row.EndEdit();

			list.Rows.Add(row);
		}

		#endregion
	}
}
