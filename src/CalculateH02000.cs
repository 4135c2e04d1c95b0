/*
 * Fills the shareholder summary form H02000 from the rows of table H020001 and decides a company
 * classification string. Calculate first zeroes the accumulator fields through ClearFields, then
 * walks the rows: it fixes row 0 as the principal, maps the C5 label to a code in C11, and adds
 * each row's amounts into group fields whose suffix is the row's C1 or C2 value. It then keeps the
 * three largest group values per column in suffixes 100 to 102 and turns them into ratios against
 * the form totals. The result is written as a string to H02000_T_1_2_8, which CalculateH03010
 * reads.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	public class CalculateH02000 : ICalculate
	{
		#region 株主等の名簿

		/// <summary>フォーム名を取得します</summary>
		public String FormName { get { return "H02000"; } }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				#region 変数

				//資本金等の額加算用
				String iStockholder = "";
				//持株数加算用
				String iStockholding = "";

				#endregion

				#region 0行目にセットする値

				//初期化
				ClearFields(D);

				//資本金・準備金が100,000,000円以下、資本金等の額が0円　かつ　純資産が 0円の場合の判定
				if (D["H05010_T_3_5_1"].C <= 100000000 && D["K01000_T_1_1_21"].C == 0 && D["K01000_T_1_1_48"].I == 0) {
					// The same condition is tested again before this field's value is zeroed
					// further down, so protection and zeroing stay in step; keep both tests
					// identical when changing either one.
					D["H02000_T_1_2_5"].A = FieldAttribute.Protect;
				}
				else {
					D["H02000_T_1_2_5"].A = FieldAttribute.NonProtect;
				}

				#endregion

				#region テーブル検証

				// Rows are edited in place between BeginEdit and EndEdit; row order matters only
				// for row 0, which is always overwritten as the principal.
				for(int i = 0; i < D.T.Tables["H020001"].Rows.Count; i++) {
					DataRow dr = D.T.Tables["H020001"].Rows[i];
					dr.BeginEdit();

					//0行目にC1、C5をセットする
					if(i == 0) {
						dr["A_C1"] = FieldAttribute.Protect;
						// Setting C1 to 1 makes row 0 add into the suffix-1 group fields below,
						// and its C5 label with the spaces removed becomes 本人, so C11 is set to 1.
						dr["C1"] = 1;
						dr["A_C5"] = FieldAttribute.Protect;
						dr["C5"] = "本      人";
					}

					#region C5の表示名からC11の列挙型を取得

					//１セル内の半角スペース、全角スペースを全て除去する
					String rowC5 = dr["C5"].ToString();
					// Each character is trimmed on its own, so every whitespace character is
					// dropped, including the full-width space and not only at the ends; for
					// example 本      人 becomes 本人.
					String trimedRowC5 = "";
					for (int j = 0; j < rowC5.Length; j++) {
						trimedRowC5 += rowC5[j].ToString().Trim();
					}
					//上記処理により表示名と比較する値を取得し、一致した場合、C11の列挙型値を変更する
					switch (trimedRowC5) {
						// An empty label gives 0, any label not listed gives 90, and the two
						// spellings of the second son and of the second daughter share codes 8 and
						// 11.
						case "": dr["C11"] = 0;		 break;
						case "本人": dr["C11"] = 1;	 break;
						case "配偶者": dr["C11"] = 2; break;
						case "父": dr["C11"] = 3;	 break;
						case "母": dr["C11"] = 4;	 break;
						case "義父": dr["C11"] = 5;	 break;
						case "義母": dr["C11"] = 6;	 break;
						case "長男": dr["C11"] = 7;	 break;
						case "次男": dr["C11"] = 8;	 break;
						case "二男": dr["C11"] = 8;	 break;
						case "三男": dr["C11"] = 9;	 break;
						case "長女": dr["C11"] = 10; break;
						case "次女": dr["C11"] = 11; break;
						case "二女": dr["C11"] = 11; break;
						case "三女": dr["C11"] = 12; break;
						case "子": dr["C11"] = 13;	 break;
						case "孫": dr["C11"] = 14;	 break;
						case "祖父": dr["C11"] = 15; break;
						case "祖母": dr["C11"] = 16; break;
						case "兄弟": dr["C11"] = 17; break;
						case "姉妹": dr["C11"] = 18; break;
						default: dr["C11"] = 90;	 break;
					}

					#endregion
					
					#region 加算

					// The unboxing casts need C1 and C2 to hold int and C6 to C10 to hold decimal,
					// or an InvalidCastException is thrown. Rows with the same C1 add into the
					// same fields; for example two rows with C1 = 3 and C6 of 100 and 50 give
					// H02000_T_3_1_3 = 150.
					iStockholder = Convert.ToString((int)dr["C1"]);
					//資本金等の額
					D["H02000_T_3_1_" + iStockholder].C += (decimal)dr["C6"];
					//同上　資本金・準備金
					D["H02000_T_3_2_" + iStockholder].C += (decimal)dr["C8"];
					//計
					D["H02000_T_3_3_" + iStockholder].C = D["H02000_T_3_1_" + iStockholder].C + D["H02000_T_3_2_" + iStockholder].C;

					// The share columns are grouped by C2 rather than C1, so one row can add into
					// different suffixes for the two halves; the totals in columns 3 and 6 are
					// recomputed from their running parts on every row.
					iStockholding = Convert.ToString((int)dr["C2"]);
					//お持ちの株数
					D["H02000_T_3_4_" + iStockholding].C += (decimal)dr["C7"];
					//保有を予定する株数
					D["H02000_T_3_5_" + iStockholding].C += (decimal)dr["C9"];
					//計
					D["H02000_T_3_6_" + iStockholding].C = D["H02000_T_3_4_" + iStockholding].C + D["H02000_T_3_5_" + iStockholding].C;
					//割合
					D["H02000_T_3_7_" + iStockholding].C += (decimal)dr["C10"];

					#endregion

					dr.EndEdit();
				}

				#endregion

				#region 上位三名の計算

				// For each of the seven columns, group suffixes 1 to 99 are scanned and the three
				// largest values kept in 100, 101 and 102; suffix 0 is cleared but never read
				// here.
				for (int i = 1; i <= 7; i++) {
					decimal largestNumber = 0;
					decimal largerNumber = 0;
					decimal largeNumber = 0;
					decimal iterateNumber;

					for (int j = 1; j <= 99; j++) {
						iterateNumber = D["H02000_T_3_" + Convert.ToString(i) + "_" + Convert.ToString(j)].C;
						// Using <= lets an equal value push the previous maximum down, so ties
						// fill several places: values 5, 5, 3 give 5, 5, 3. Because all three
						// start at 0, negative values never enter the result.
						if (largestNumber <= iterateNumber) {
							largeNumber = largerNumber;
							largerNumber = largestNumber;
							largestNumber = iterateNumber;
						}
						else if (largerNumber < iterateNumber) {
							largeNumber = largerNumber;
							largerNumber = iterateNumber;
						}
						else if (largeNumber < iterateNumber) {
							largeNumber = iterateNumber;
						}
					}
					D["H02000_T_3_" + Convert.ToString(i) + "_" + "100"].C = largestNumber;
					D["H02000_T_3_" + Convert.ToString(i) + "_" + "101"].C = largerNumber;
					D["H02000_T_3_" + Convert.ToString(i) + "_" + "102"].C = largeNumber;
				}

				#endregion

				#region 表示欄

				// Each display ratio is the top-three sum times 100 over a total less an excluded
				// amount; the vote-average ratio below guards a zero denominator itself and then
				// gives 0.
				D["H02000_T_1_1_2"].C = D["H02000_T_3_3_100"].C + D["H02000_T_3_3_101"].C + D["H02000_T_3_3_102"].C;
				D["H02000_T_1_1_3"].C = Utility.RoundDown(Utility.CalcDivision((D["H02000_T_1_1_2"].C) * 100, D["H02000_T_1_1_1"].C - D["H02000_T_1_1_12"].C), -1);
				D["H02000_T_1_1_6"].C = D["H02000_T_3_6_100"].C + D["H02000_T_3_6_101"].C + D["H02000_T_3_6_102"].C;
				D["H02000_T_1_1_7"].C = Utility.RoundDown(Utility.CalcDivision(D["H02000_T_1_1_6"].C * 100, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C), -1);
				D["H02000_T_1_1_10"].C = D["H02000_T_1_1_8"].C != 0 ? Utility.RoundDown(D["H02000_T_1_1_9"].C / D["H02000_T_1_1_8"].C * 100, -1) : 0;
				D["H02000_T_1_1_11"].C = Math.Max(Math.Max(D["H02000_T_1_1_3"].C, D["H02000_T_1_1_7"].C), D["H02000_T_1_1_10"].C);

				//特定同族会社
				decimal voteRatio = 0;
				decimal stockRatio = 0;
				decimal voteAverageRatio = 0;
				decimal largestRatio = 0;
				//各割合
				voteRatio = Utility.CalcDivision(D["H02000_T_1_1_2"].C, D["H02000_T_1_1_1"].C - D["H02000_T_1_1_12"].C);
				stockRatio = Utility.CalcDivision(D["H02000_T_1_1_6"].C, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C);
				voteAverageRatio = Utility.CalcDivision(D["H02000_T_1_1_9"].C, D["H02000_T_1_1_8"].C);
				//最大値を求める
				largestRatio = Math.Max(Math.Max(voteRatio, stockRatio), voteAverageRatio);

				//同族会社の判定
				if ((D["H05010_T_3_5_1"].C > 100000000 && D["K01000_T_1_1_41"].C == 0)
					|| (D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_21"].C == 1)
					|| D["K01000_T_1_1_48"].I == 1) {
					// When one of the conditions holds and the top-three ratio exceeds one half,
					// the largest column-2 group value is taken; otherwise the field is 0.
					D["H02000_T_1_2_1"].C = largestRatio > 0.5m ? D["H02000_T_3_2_100"].C : 0;
				}
				else {
					D["H02000_T_1_2_1"].C = 0;
				}

				D["H02000_T_1_2_2"].C = Utility.RoundDown(Utility.CalcDivision(D["H02000_T_1_2_1"].C, D["H02000_T_1_1_1"].C - D["H02000_T_1_1_12"].C) * 100, -1);

				decimal totalStock = 0;
				// DataTable.Compute returns DBNull for a Sum over no rows, and Convert.ToDecimal
				// would throw on it, so totalStock stays 0 for an empty table.
				if (D.T.Tables["H020001"].Rows.Count > 0) {
					totalStock = Convert.ToDecimal(D.T.Tables["H020001"].Compute("Sum(C10)", ""));
				}

				//判定した上で最大値を求める
				if ((D["H05010_T_3_5_1"].C > 100000000 && D["K01000_T_1_1_41"].C == 0)
					|| (D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_21"].C == 1)
					|| D["K01000_T_1_1_48"].I == 1) {
					if (largestRatio > 0.5m) {
						// Compares the top planned-holding share with the top proportion share,
						// and a totalStock of 0 forces the first branch. The same test later picks
						// the denominator for H02000_T_1_2_4, so numerator and denominator come
						// from the same basis.
						if (totalStock == 0 || Utility.CalcDivision(D["H02000_T_3_5_100"].C, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C) > Utility.CalcDivision(D["H02000_T_3_7_100"].C, totalStock)) {
							D["H02000_T_1_2_3"].C = D["H02000_T_3_5_100"].C;
						}		
						else {
							D["H02000_T_1_2_3"].C = D["H02000_T_3_7_100"].C;
						}
					}
					else {
						D["H02000_T_1_2_3"].C = 0;
					}
				}
				else {
					D["H02000_T_1_2_3"].C = 0;
				}

				//total_stockが0　または持株保有予定株数の割合が持株割合より大きいならば...
				if (totalStock == 0 || Utility.CalcDivision(D["H02000_T_3_5_100"].C, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C) > Utility.CalcDivision(D["H02000_T_3_7_100"].C, totalStock)) {
					D["H02000_T_1_2_4"].C = Utility.RoundDown(Utility.CalcDivision(D["H02000_T_1_2_3"].C * 100, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C), -1);
				}
				else {
					D["H02000_T_1_2_4"].C = Utility.RoundDown(Utility.CalcDivision(D["H02000_T_1_2_3"].C * 100, totalStock), -1);
				}

				// This is set to 0 while the field is protected, so the next line then gives 0 and
				// the vote-average ratio below is 0 as well.
				if (D["H05010_T_3_5_1"].C <= 100000000 && D["K01000_T_1_1_21"].C == 0 && D["K01000_T_1_1_48"].I == 0) {
					D["H02000_T_1_2_5"].C = 0;
				}

				D["H02000_T_1_2_6"].C = D["H02000_T_1_1_8"].C != 0 ? Utility.RoundDown(D["H02000_T_1_2_5"].C / D["H02000_T_1_1_8"].C * 100, -1) : 0;
				D["H02000_T_1_2_7"].C = Math.Max(Math.Max(D["H02000_T_1_2_2"].C, D["H02000_T_1_2_4"].C), D["H02000_T_1_2_6"].C);

				// The ratio locals are reset and reused for the final classification, while
				// largestRatio keeps its earlier value.
				voteRatio = 0;
				stockRatio = 0;
				voteAverageRatio = 0;

				// Only when these three K01000 fields are all 0 and the earlier ratio exceeds one
				// half is the result 特定同族会社 or 同族会社, chosen by whether the largest second-stage
				// ratio exceeds one half; every other path writes 非同族会社.
				if (D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_20"].C == 0 && D["K01000_T_1_1_41"].C == 0) {
					if (largestRatio > 0.5m) {
						voteRatio = Utility.CalcDivision(D["H02000_T_1_2_1"].C, D["H02000_T_1_1_1"].C - D["H02000_T_1_1_12"].C);
						voteAverageRatio = Utility.CalcDivision(D["H02000_T_1_2_5"].C, D["H02000_T_1_1_8"].C);

						if (totalStock == 0 || Utility.CalcDivision(D["H02000_T_3_5_100"].C, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C) > Utility.CalcDivision(D["H02000_T_3_7_100"].C, totalStock)) {
							stockRatio = Utility.CalcDivision(D["H02000_T_1_2_3"].C, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C);
							D["H02000_T_1_2_8"].S = Math.Max(Math.Max(voteRatio, stockRatio), voteAverageRatio) > 0.5m ? "特定同族会社" : "同族会社";
						}
						else {
							stockRatio = Utility.CalcDivision(D["H02000_T_1_2_3"].C, totalStock);
							D["H02000_T_1_2_8"].S = Math.Max(Math.Max(voteRatio, stockRatio), voteAverageRatio) > 0.5m ? "特定同族会社" : "同族会社";
						}
					}

					else {
						D["H02000_T_1_2_8"].S = "非同族会社";
					}
				}
				else {
					D["H02000_T_1_2_8"].S = "非同族会社";
				}

				#endregion
			}
			catch(Exception ex) {
				throw ex;
			}
		}


		/// <summary>
		/// 株主テーブルを計算するフィールドをクリア
		/// </summary>
		/// <param name="D_"></param>
		private void ClearFields(DataManager D_)
		{
			// Clears suffixes 0 to 99 and the top-three fields 100 to 102 of all seven columns,
			// because the row loop adds with += and would otherwise keep totals from an earlier
			// run.
			for (int i = 1; i <= 7; i++) {
				for (int j = 0; j <= 99; j++) {
					D_["H02000_T_3_" + Convert.ToString(i) + "_" + Convert.ToString(j)].C = 0;
				}
				D_["H02000_T_3_" + Convert.ToString(i) + "_100"].C = 0;
				D_["H02000_T_3_" + Convert.ToString(i) + "_101"].C = 0;
				D_["H02000_T_3_" + Convert.ToString(i) + "_102"].C = 0;
			}
		}

		#endregion
	}
}
