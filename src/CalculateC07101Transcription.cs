/*
 * Fills the C07101 detail table (C071011) and its total fields from the prefecture rows of C060001
 * and the municipal rows of C200001. Calculate first empties the output and then, if the
 * preconditions hold, visits the prefecture rows in C3 order. Prefecture codes "48" and "49" take
 * the Tokyo path; every other code takes the outside-Tokyo path. Both paths add one first row per
 * prefecture, merged with its first municipal row, then one row per further municipal row, then a
 * subtotal row when C07101_T_3_1_1 is 1. Each new row is numbered in VIEWIDX order through the
 * shared viewIndex counter.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 {
	/// <summary>
	/// 「C07101 都道府県分」計算クラス
	/// </summary>
	class CalculateC07101Transcription : ICalculate {
		/// <summary>
		/// Running VIEWIDX for rows added to C071011; Clear resets it so each Calculate run numbers
		/// its rows from 1 again.
		/// </summary>
		private int viewIndex;

		public string FormName { get { return "C07101"; } }

		/// <summary>
		/// 各句イベント前に呼び出される前処理
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="eventArgs">イベントの引数</param>
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				// Clearing runs before the precondition check, so when the check fails the form is
				// left empty rather than holding rows from an earlier run.
				Clear(D);

				// 前提条件を満たしているか
				string flg物 = D["CKKISO_T_1_1_10"].S;
				// Transcribe when CKKISO_T_1_1_10 is not "東京都なし" and CKKISO_T_1_1_4 is "該当", or
				// when CKKISO_T_1_1_10 is "東京都外のみ" and CKKISO_T_1_1_7 is "該当".
				if ((flg物 != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当") || (flg物 == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当")) {
					// Sorting by C3 sets the order of prefecture blocks in the output, because
					// VIEWIDX is handed out in the order rows are added.
					foreach (DataRow rowPref in D.T.Tables["C060001"].Select("", "C3")) {
						string prefCD = rowPref["C1"].ToString();

						// 東京都分割の場合
						if (prefCD == "48" || prefCD == "49") {
							// Codes "48" and "49" both go to the Tokyo path, which writes the
							// single set of total fields, so when both rows exist the later one in
							// C3 order wins.
							ProcessTokyo(D, rowPref);
						} else {
							ProcessOutsideTokyo(D, rowPref);
						}
					}
				}
			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 計算データを抹消する
		/// </summary>
		/// <param name="D">データマネージャ</param>
		private void Clear(DataManager D) {
			// 明細クリア
			D.T.Tables["C071011"].Clear();

			// 合計欄クリア
			for (int i = 1; i <= 10; i++) {
				// Empties the ten total fields C07101_T_2_1_2 through C07101_T_2_10_2, which only
				// the Tokyo path fills again.
				D.DeleteValue(string.Format("C07101_T_2_{0}_2", i));
			}

			// Reset after the table is cleared, so the next AddNewRow gives VIEWIDX 1.
			viewIndex = 0;
		}

		/// <summary>
		/// 東京都以外の分割の明細を転記する
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="rowPref">都道府県行</param>
		private void ProcessOutsideTokyo(DataManager D, DataRow rowPref) {
			// 都道府県行下にある市町村行を取得する
			DataRow[] rowMuns = D.T.Tables["C200001"].Select(string.Format("C3 = '{0}'", rowPref["C1"].ToString()), "VIEWIDX");
			// With no municipal rows, rowMun is null and the prefecture row is still added, with
			// zeros in C7–C10.
			DataRow rowMun = (rowMuns.Length > 0) ? rowMuns[0] : null;

			// 都道府県行を転記する
			AddFirstRowOutsideTokyo(D, rowPref, rowMun);

			// 市町村行を都道府県行下に続けて転記する
			for (int i = 1; i < rowMuns.Length; i++) {
				// Starts at 1 because the first municipal row is already merged into the
				// prefecture row.
				AddFromSecondRowOutsideTokyo(D, rowMuns[i]);
			}

			// [均等割額計算方法 = 合算する] の場合、計行を追加する
			if (D["C07101_T_3_1_1"].I == 1) {
				// The subtotal row comes after all municipal rows of this prefecture, so it closes
				// the block.
				AddSubTotalRowOutsideTokyo(D, rowPref);
			}
		}

		/// <summary>
		/// 都道外法人用の都道府県欄/市町村欄に、都道府県行を１行目として転記する
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="rowPref">都道府県行</param>
		/// <param name="rowMun">市町村行</param>
		private void AddFirstRowOutsideTokyo(DataManager D, DataRow rowPref, DataRow rowMun) {
			DataRow rowTran;
			AddNewRow(D, out rowTran);

			rowTran.BeginEdit();
			rowTran["C1"] = rowPref["C875"];
			rowTran["C2"] = HojinUtility.TrimCRLF(rowPref["C876"].ToString());

			// 税率が均一の場合は1行目にしか転記しない
			if (D["C07101_T_3_1_1"].I == 0) {
				// Uniform mode: the prefecture amounts C877–C880 appear only on this first row,
				// and C11 = 0 marks it.
				rowTran["C3"] = rowPref["C877"];
				rowTran["C4"] = rowPref["C878"];
				rowTran["C5"] = rowPref["C879"];
				rowTran["C6"] = rowPref["C880"];
				rowTran["C11"] = 0;
			}
			// 合算する場合は、税率を市町村行から1行ずつ転記する
			else {
				// Summing mode: C3 takes the municipal C159 only when CKYOTU_T_12_1_1 is 1 and a
				// municipal row exists; C4–C6 stay 0 because the subtotal row carries the
				// prefecture amounts.
				rowTran["C3"] = (D["CKYOTU_T_12_1_1"].I == 1 && rowMun != null) ? rowMun["C159"] : 0;
				rowTran["C4"] = 0;
				rowTran["C5"] = 0;
				rowTran["C6"] = 0;
				// C11 marks the row kind: 0 for a uniform-mode first row, 2 for a municipal line
				// in summing mode, 1 for a subtotal row.
				rowTran["C11"] = 2;
			}

			// The municipal columns C7–C10 come from C159–C162 of the first municipal row, or are
			// 0 when there is none.
			if (rowMun != null) {
				rowTran["C7"] = rowMun["C159"];
				rowTran["C8"] = rowMun["C160"];
				rowTran["C9"] = rowMun["C161"];
				rowTran["C10"] = rowMun["C162"];
			}
			else {
				rowTran["C7"] = 0;
				rowTran["C8"] = 0;
				rowTran["C9"] = 0;
				rowTran["C10"] = 0;
			}

			rowTran.EndEdit();
		}

		/// <summary>
		/// 都道外法人用の都道府県欄/市町村欄に、市町村行を2行目以降として転記する
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="rowMun">市町村行</param>
		private void AddFromSecondRowOutsideTokyo(DataManager D, DataRow rowMun) {
			DataRow rowTran;
			AddNewRow(D, out rowTran);

			rowTran.BeginEdit();
			rowTran["C1"] = rowMun["C157"];
			rowTran["C2"] = HojinUtility.TrimCRLF(rowMun["C158"].ToString());

			// 税率が均一の場合は2行目以降は空欄
			if (D["C07101_T_3_1_1"].I == 0) {
				rowTran["C3"] = 0;
			}
			// 合算する場合は、税率を市町村行から1行ずつ転記する
			else {
				// Same rule as the first row, but rowMun is never null here, so only
				// CKYOTU_T_12_1_1 decides.
				rowTran["C3"] = (D["CKYOTU_T_12_1_1"].I == 1) ? rowMun["C159"] : 0;
			}
			rowTran["C4"] = 0;
			rowTran["C5"] = 0;
			rowTran["C6"] = 0;
			rowTran["C7"] = rowMun["C159"];
			rowTran["C8"] = rowMun["C160"];
			rowTran["C9"] = rowMun["C161"];
			rowTran["C10"] = rowMun["C162"];
			rowTran["C11"] = 2;

			rowTran.EndEdit();
		}

		/// <summary>
		/// 都道府県の合計行を追加する
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="rowPref">都道府県行</param>
		private void AddSubTotalRowOutsideTokyo(DataManager D, DataRow rowPref) {
			// 合計行追加
			DataRow rowTran;
			AddNewRow(D, out rowTran);

			// 合計行にデータ入力
			rowTran.BeginEdit();
			// The label is the prefecture's C2 followed by "計"; for example, C2 "A" gives "A計".
			// C7–C10 are 0 so the subtotal carries only the prefecture amounts.
			rowTran["C1"] = string.Format("{0}計", rowPref["C2"]);
			rowTran["C2"] = "";
			rowTran["C3"] = rowPref["C877"];
			rowTran["C4"] = rowPref["C878"];
			rowTran["C5"] = rowPref["C879"];
			rowTran["C6"] = rowPref["C880"];
			rowTran["C7"] = 0;
			rowTran["C8"] = 0;
			rowTran["C9"] = 0;
			rowTran["C10"] = 0;
			rowTran["C11"] = 1;

			rowTran.EndEdit();
		}

		/// <summary>
		/// 東京都分割の明細を転記する
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="rowPref">都道府県行</param>
		private void ProcessTokyo(DataManager D, DataRow rowPref) {
			// The Tokyo total fields are always written, even when municipal rows are not
			// transcribed below.
			TranscribeFromPref(D, rowPref);

			// 都内分割法人の場合 or 東京都外のみの場合は市町村を転記する
			if ((D["CKKISO_T_1_1_10"].S == "都内分割法人") || (D["CKKISO_T_1_1_10"].S == "東京都外のみ")) {
				// Municipal rows are looked up under C3 = '49' whether the prefecture row's code
				// is "48" or "49".
				DataRow[] rowMuns = D.T.Tables["C200001"].Select("C3 = '49'", "VIEWIDX");
				DataRow rowMun = (rowMuns.Length > 0) ? rowMuns[0] : null;

				AddFirstRowTokyo(D, rowPref, rowMun);

				for (int i = 1; i < rowMuns.Length; i++) {
					AddFromSecondRowTokyo(D, rowMuns[i]);
				}

				// [均等割額計算方法 = 合算する] の場合、計行を追加する
				if (D["C07101_T_3_1_1"].I == 1) {
					AddSubTotalRowTokyo(D, rowPref);
				}
			}
		}

		/// <summary>
		/// 東京都の均等割の欄に転記する
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="rowPref">都道府県行</param>
		private void TranscribeFromPref(DataManager D, DataRow rowPref) {
			// 均等割1以上対象または法人消防含むの場合
			if ((int)rowPref["C851"] == 1) {
				// C851 = 1 takes columns C875–C880, and any other value takes C887–C892; the
				// decimal casts throw if a column holds DBNull or a non-decimal value.
				D["C07101_T_2_1_2"].S = rowPref["C875"].ToString();
				D["C07101_T_2_2_2"].S = HojinUtility.TrimCRLF(rowPref["C876"].ToString());
				D["C07101_T_2_3_2"].C = (decimal)rowPref["C877"];
				D["C07101_T_2_4_2"].C = (decimal)rowPref["C878"];
				D["C07101_T_2_5_2"].C = (decimal)rowPref["C879"];
				D["C07101_T_2_6_2"].C = (decimal)rowPref["C880"];
			}
			// 均等割2対象で消防を含まない場合
			else {
				D["C07101_T_2_1_2"].S = rowPref["C887"].ToString();
				D["C07101_T_2_2_2"].S = HojinUtility.TrimCRLF(rowPref["C888"].ToString());
				D["C07101_T_2_3_2"].C = (decimal)rowPref["C889"];
				D["C07101_T_2_4_2"].C = (decimal)rowPref["C890"];
				D["C07101_T_2_5_2"].C = (decimal)rowPref["C891"];
				D["C07101_T_2_6_2"].C = (decimal)rowPref["C892"];
			}
			// C883–C886 go to fields 7–10 whatever the value of C851.
			D["C07101_T_2_7_2"].C = (decimal)rowPref["C883"];
			D["C07101_T_2_8_2"].C = (decimal)rowPref["C884"];
			D["C07101_T_2_9_2"].C = (decimal)rowPref["C885"];
			D["C07101_T_2_10_2"].C = (decimal)rowPref["C886"];
		}

		/// <summary>
		/// 東京都分割用の都道府県欄/市町村欄に、都道府県行を１行目として転記する
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="rowPref">都道府県行</param>
		/// <param name="rowMun">市町村行</param>
		private void AddFirstRowTokyo(DataManager D, DataRow rowPref, DataRow rowMun) {
			DataRow rowTran;
			AddNewRow(D, out rowTran);

			rowTran.BeginEdit();

			// 均等割1以上対象または法人消防含むの場合
			if ((int)rowPref["C851"] == 1) {
				// This column choice is the reverse of TranscribeFromPref: here C851 = 1 uses
				// C887–C892 and C851 = 2 uses C875–C880.
				rowTran["C1"] = rowPref["C887"];
				rowTran["C2"] = HojinUtility.TrimCRLF(rowPref["C888"].ToString());
				if (D["C07101_T_3_1_1"].I == 0) {
					rowTran["C3"] = rowPref["C889"];
					rowTran["C4"] = rowPref["C890"];
					rowTran["C5"] = rowPref["C891"];
					rowTran["C6"] = rowPref["C892"];
				} else {
					rowTran["C3"] = (D["CKYOTU_T_12_1_1"].I == 1 && rowMun != null) ? rowMun["C159"] : 0;
					rowTran["C4"] = 0;
					rowTran["C5"] = 0;
					rowTran["C6"] = 0;
				}
			}
			// 均等割2対象で消防を含まない場合
			else if ((int)rowPref["C851"] == 2) {
				// A C851 value other than 1 or 2 matches neither branch, so C1–C6 are not assigned
				// on this row.
				rowTran["C1"] = rowPref["C875"];
				rowTran["C2"] = HojinUtility.TrimCRLF(rowPref["C876"].ToString());
				if (D["C07101_T_3_1_1"].I == 0) {
					rowTran["C3"] = rowPref["C877"];
					rowTran["C4"] = rowPref["C878"];
					rowTran["C5"] = rowPref["C879"];
					rowTran["C6"] = rowPref["C880"];
				} else {
					rowTran["C3"] = (D["CKYOTU_T_12_1_1"].I == 1 && rowMun != null) ? rowMun["C159"] : 0;
					rowTran["C4"] = 0;
					rowTran["C5"] = 0;
					rowTran["C6"] = 0;
				}
			}

			if (rowMun != null) {
				rowTran["C7"] = rowMun["C159"];
				rowTran["C8"] = rowMun["C160"];
				rowTran["C9"] = rowMun["C161"];
				rowTran["C10"] = rowMun["C162"];
			} else {
				rowTran["C7"] = 0;
				rowTran["C8"] = 0;
				rowTran["C9"] = 0;
				rowTran["C10"] = 0;
			}
			// Same C11 marking as outside Tokyo: 0 in uniform mode, 2 in summing mode.
			rowTran["C11"] = (D["C07101_T_3_1_1"].I == 0) ? 0 : 2;

			rowTran.EndEdit();
		}

		/// <summary>
		/// 東京都分割用の都道府県欄/市町村欄に、市町村行を2行目以降として転記する
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="rowMun">市町村行</param>
		private void AddFromSecondRowTokyo(DataManager D, DataRow rowMun) {
			DataRow rowTran;
			AddNewRow(D, out rowTran);

			rowTran.BeginEdit();
			rowTran["C1"] = rowMun["C157"];
			rowTran["C2"] = HojinUtility.TrimCRLF(rowMun["C158"].ToString());
			if (D["C07101_T_3_1_1"].I == 0) {
				rowTran["C3"] = 0;
			} else {
				// In summing mode, each municipal row's own C159 is shown in C3 only when
				// CKYOTU_T_12_1_1 is 1.
				rowTran["C3"] = (D["CKYOTU_T_12_1_1"].I == 1) ? rowMun["C159"] : 0;
			}
			rowTran["C4"] = 0;
			rowTran["C5"] = 0;
			rowTran["C6"] = 0;
			rowTran["C7"] = rowMun["C159"];
			rowTran["C8"] = rowMun["C160"];
			rowTran["C9"] = rowMun["C161"];
			rowTran["C10"] = rowMun["C162"];
			rowTran["C11"] = 2;
			rowTran.EndEdit();
		}

		/// <summary>
		/// 東京都を合計した合計行を追加する
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="rowPref">都道府県行</param>
		private void AddSubTotalRowTokyo(DataManager D, DataRow rowPref) {
			// 合計行追加
			DataRow rowTran;
			AddNewRow(D, out rowTran);

			// 合計行にデータ入力
			rowTran.BeginEdit();
			rowTran["C1"] = "東京都市町村計";
			rowTran["C2"] = "";
			// 均等割1以上対象もしくは均等割2対象で均等割1以上もある場合
			if ((int)rowPref["C851"] == 1) {
				// Uses the same C851 column mapping as AddFirstRowTokyo, so the subtotal matches
				// that first row; other C851 values leave C3–C6 unset.
				rowTran["C3"] = rowPref["C889"];
				rowTran["C4"] = rowPref["C890"];
				rowTran["C5"] = rowPref["C891"];
				rowTran["C6"] = rowPref["C892"];
			} // 均等割2対象で消防を含まない場合
			else if ((int)rowPref["C851"] == 2) {
				rowTran["C3"] = rowPref["C877"];
				rowTran["C4"] = rowPref["C878"];
				rowTran["C5"] = rowPref["C879"];
				rowTran["C6"] = rowPref["C880"];
			}
			rowTran["C7"] = 0;
			rowTran["C8"] = 0;
			rowTran["C9"] = 0;
			rowTran["C10"] = 0;
			rowTran["C11"] = 1;

			rowTran.EndEdit();
		}

		/// <summary>
		/// 転記先行を新規作成する
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="row">新規行</param>
		private void AddNewRow(DataManager D, out DataRow row) {
			DataTable T = D.T.Tables["C071011"];

			row = T.NewRow();
			row.BeginEdit();
			// Pre-increment: after Clear the first row gets 1, the second gets 2, and so on.
			row["VIEWIDX"] = ++viewIndex;
			row.EndEdit();

			// The row is added to the table before the caller fills it, so it keeps its place in
			// VIEWIDX order.
			T.Rows.Add(row);
		}
	}
}
