/*
 * Computes the C07200 form from values on C07210, the CKKISO/CKYOTU settings and the detail table
 * C072001, then lays out the per-period data for the next term. When CKKISO_T_1_1_11 is "あり", the
 * summary lines (1)–(13), the table totals, the detail totals and the allocations (3) and (4) are
 * computed in dependency order; otherwise those fields are zeroed. PreProcessForNextTerm runs in
 * both cases. It numbers each period that has an amount in (4), then copies dates and amounts into
 * the T_2_6 and T_2_7 slots chosen by those numbers.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Hojin37;

/// <summary>
/// 「C07200 法人税割」計算クラス
/// </summary>
class Form07200Calculator : ICalculate {
	public string FormName { get { return "C07200"; } }

	/// <summary>
	/// 各句イベント前に呼び出される前処理
	/// </summary>
	/// <param name="D">データマネージャ</param>
	/// <param name="eventArgs">イベントの引数</param>
	public void Calculate(DataManager D, EventArgs eventArgs_) {
		try {
			// Later steps read fields that earlier steps wrote (3 from 1 and 2, 9 from 5 and 8, 12
			// from 13 and 10), so the order of these assignments matters.
			if (D["CKKISO_T_1_1_11"].S == "あり") {
				D["C07200_T_1_1_1"].C = D["C07210_T_1_1_6"].C;

				D["C07200_T_1_1_2"].C = D["C07210_T_2_5_7"].C;

				// 3 = 1 + 2
				D["C07200_T_1_1_3"].C = D["C07200_T_1_1_1"].C + D["C07200_T_1_1_2"].C;

				decimal 法人税割額を課される法人税額等の合計;
				// Clamps C07210_T_1_1_6 into the range from C07210_T_1_1_1 to T_1_1_1 + T_1_1_2.
				// With 1 = 100 and 2 = 50, a 6 of 80 gives 100, 120 gives 120, and 200 gives 150.
				if (D["C07210_T_1_1_6"].C <= D["C07210_T_1_1_1"].C) {
					法人税割額を課される法人税額等の合計 = D["C07210_T_1_1_1"].C;
				} else if (D["C07210_T_1_1_6"].C > D["C07210_T_1_1_1"].C && D["C07210_T_1_1_6"].C <= D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C) {
					法人税割額を課される法人税額等の合計 = D["C07210_T_1_1_6"].C;
				} else {
					法人税割額を課される法人税額等の合計 = D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C;
				}
				D["C07200_T_1_1_4"].C = 法人税割額を課される法人税額等の合計;

				// 5 = 3 - 4
				D["C07200_T_1_1_5"].C = Utility.NegativeToZero(D["C07200_T_1_1_3"].C - D["C07200_T_1_1_4"].C);

				D["C07200_T_1_1_6"].C = D["C07210_T_1_1_3"].C;

				D["C07200_T_1_1_7"].C = D["C07210_T_3_1_2"].C;

				// 8 = 6 + 7
				D["C07200_T_1_1_8"].C = D["C07200_T_1_1_6"].C + D["C07200_T_1_1_7"].C;

				// 9 = Min(5, 8)
				D["C07200_T_1_1_9"].C = Math.Min(D["C07200_T_1_1_5"].C, D["C07200_T_1_1_8"].C);

				D["C07200_T_1_1_13"].C = D["C07200_T_1_1_9"].C;

				// 第２表 (2) の合計
				decimal kazeiHyojunGokeiKizon = 0;
				for (int i = 0; i <= 5; i++) {
					// Sums the six (2) amounts in slots 1–6 into slot 8; the next loop sums slots
					// 11–16 into slot 18.
					kazeiHyojunGokeiKizon += D[string.Format("C07200_T_2_2_{0}", 1 + i)].C;
				}
				D["C07200_T_2_2_8"].C = kazeiHyojunGokeiKizon;

				decimal kazeiHyojunGokeiKaisei = 0;
				for (int i = 0; i <= 5; i++) {
					kazeiHyojunGokeiKaisei += D[string.Format("C07200_T_2_2_{0}", 11 + i)].C;
				}
				D["C07200_T_2_2_18"].C = kazeiHyojunGokeiKaisei;

				D["C07200_T_1_1_10"].C = D["C07200_T_2_2_8"].C + D["C07200_T_2_2_18"].C;

				// 明細の合計
				decimal meisaiGokei3 = 0;
				decimal meisaiGokei4 = 0;
				decimal meisaiGokei5 = 0;
				decimal meisaiGokei6 = 0;
				foreach (DataRow rowMeisai in D.T.Tables["C072001"].Rows) {
					// When both C07200_T_4_1_1 and CKYOTU_T_12_1_1 are 1, detail rows whose C7 is
					// 1 are left out of the C3 total only; C4–C6 always include every row.
					if (D["C07200_T_4_1_1"].I == 1 && D["CKYOTU_T_12_1_1"].I == 1) {
						if ((int)rowMeisai["C7"] != 1) {
							meisaiGokei3 += (decimal)rowMeisai["C3"];
						}
					} else {
						meisaiGokei3 += (decimal)rowMeisai["C3"];
					}
					meisaiGokei4 += (decimal)rowMeisai["C4"];
					meisaiGokei5 += (decimal)rowMeisai["C5"];
					meisaiGokei6 += (decimal)rowMeisai["C6"];
				}
				D["C07200_T_3_1_1"].C = meisaiGokei3;
				D["C07200_T_3_2_1"].C = meisaiGokei4;
				D["C07200_T_3_3_1"].C = meisaiGokei5;
				D["C07200_T_3_4_1"].C = meisaiGokei6;

				decimal ShotokuwariabitoTokyo;
				if (D["CKKISO_T_1_1_4"].S == "該当") {
					ShotokuwariabitoTokyo = D["C07200_T_3_3_1"].C;
				} else {
					// Without "該当", the first C060001 row in VIEWIDX order with C11 or C12
					// non-zero is used, and 0 is used when there is none.
					DataRow[] MinkatsuMinRows = D.T.Tables["C060001"].Select("C11 <> 0 OR C12 <> 0", "VIEWIDX");

					// 一応、行があるかを確認
					if (MinkatsuMinRows.Length > 0) {
						DataRow OnlyMinkatsuRow = MinkatsuMinRows[0];
						// Result is C29 − C180 + C194 − C184 of that row, passed through
						// Utility.NegativeToZero.
						ShotokuwariabitoTokyo = Utility.NegativeToZero(
							(Decimal)OnlyMinkatsuRow["C29"] - (Decimal)OnlyMinkatsuRow["C180"] + (Decimal)OnlyMinkatsuRow["C194"] - (Decimal)OnlyMinkatsuRow["C184"]);
					} else {
						ShotokuwariabitoTokyo = 0;
					}
				}
				D["C07200_T_1_1_11"].C = ShotokuwariabitoTokyo;

				D["C07200_T_1_1_12"].C = D["CKKISO_T_1_1_4"].S == "該当" ? D["C07200_T_3_4_1"].C : Math.Min(
						D["C07200_T_1_1_13"].C + D["C07200_T_1_1_10"].C + D["C07200_T_1_1_14"].C,
						D["C07200_T_1_1_11"].C);

				// 元号を番号化
				for (int i = 0; i <= 11; i++) {
					// Twelve pairs: field 1+5i gets Utility.GengoNo of field 2+5i, for i = 0–11.
					D[string.Format("C07200_T_2_1_{0}", 1 + 5 * i)].I =
						Utility.GengoNo(D[string.Format("C07200_T_2_1_{0}", 2 + 5 * i)].S);
				}

				// (3) 12 の額を上から順に割り当てる
				decimal shotokuwariabiRest = D["C07200_T_1_1_12"].C;
				for (int i = 0; i <= 5; i++) {
					string curFormCode = string.Format("C07200_T_2_3_{0}", 1 + i);
					D[curFormCode].C = Utility.NegativeToZero(Math.Min(
						D[string.Format("C07200_T_2_2_{0}", 1 + i)].C,
						shotokuwariabiRest
					));

					// Slots 11–16 of (3) are not allocated here; they are read as stored when the
					// totals are summed below.
					shotokuwariabiRest -= D[curFormCode].C;
				}

				// (4) = (2) - (3)
				for (int i = 0; i <= 4; i++) {
					// Covers slots 2–6 and 12–16 only; slots 1 and 11 of (4) are not computed.
					D[string.Format("C07200_T_2_4_{0}", 2 + i)].C = Utility.NegativeToZero(
						D[string.Format("C07200_T_2_2_{0}", 2 + i)].C - D[string.Format("C07200_T_2_3_{0}", 2 + i)].C
					);
				}
				for (int i = 0; i <= 4; i++) {
					D[string.Format("C07200_T_2_4_{0}", 12 + i)].C = Utility.NegativeToZero(
						D[string.Format("C07200_T_2_2_{0}", 12 + i)].C - D[string.Format("C07200_T_2_3_{0}", 12 + i)].C
					);
				}

				// 当期分
				decimal chotatsuKabushikisoshitsu;
				// Inside this branch CKKISO_T_1_1_11 is already "あり", so only CKKISO_T_1_1_4
				// chooses the formula.
				if (D["CKKISO_T_1_1_4"].S == "該当" && D["CKKISO_T_1_1_11"].S == "あり") {
					chotatsuKabushikisoshitsu = Utility.NegativeToZero(
						Utility.NegativeToZero(D["C07200_T_3_2_1"].C - D["C07200_T_1_1_10"].C) -
						Utility.NegativeToZero(D["C07200_T_3_4_1"].C - D["C07200_T_1_1_10"].C) -
						D["C07200_T_2_4_17"].C
					);
				} else {
					decimal zennki = Utility.NegativeToZero(
						D["C07200_T_1_1_12"].C - D["C07200_T_1_1_10"].C);

					chotatsuKabushikisoshitsu = Utility.NegativeToZero(
						D["C07200_T_1_1_13"].C + D["C07200_T_1_1_14"].C - zennki - D["C07200_T_2_4_17"].C
					);
				}
				D["C07200_T_2_4_7"].C = chotatsuKabushikisoshitsu;

				// 合計算出
				decimal shotokuwariabiShugoKazei1Kizon = 0;
				decimal shotokuwariabiShugoKazei1Kaisei = 0;
				decimal chotatsuKabushikisoshitsuWariate1Kizon = 0;
				decimal chotatsuKabushikisoshitsuWariate1Kaisei = 0;
				// The (4) totals span slots 2–7 and 12–17, so they include the current-term amount
				// in slot 7 just written.
				for (int i = 0; i < 6; i++) {
					shotokuwariabiShugoKazei1Kizon += D[string.Format("C07200_T_2_3_{0}", 1 + i)].C;
					shotokuwariabiShugoKazei1Kaisei += D[string.Format("C07200_T_2_3_{0}", 11 + i)].C;
					chotatsuKabushikisoshitsuWariate1Kizon += D[string.Format("C07200_T_2_4_{0}", 2 + i)].C;
					chotatsuKabushikisoshitsuWariate1Kaisei += D[string.Format("C07200_T_2_4_{0}", 12 + i)].C;
				}
				D["C07200_T_2_3_8"].C = shotokuwariabiShugoKazei1Kizon;
				D["C07200_T_2_3_18"].C = shotokuwariabiShugoKazei1Kaisei;
				D["C07200_T_2_4_8"].C = chotatsuKabushikisoshitsuWariate1Kizon;
				D["C07200_T_2_4_18"].C = chotatsuKabushikisoshitsuWariate1Kaisei;

			} else {
				// Zeros the summary, detail-total, allocation and (4) result fields; the (2)
				// inputs, the era numbers and slot 17 are left as they are.
				D["C07200_T_1_1_1"].C = 0;
				D["C07200_T_1_1_2"].C = 0;
				D["C07200_T_1_1_3"].C = 0;
				D["C07200_T_1_1_4"].C = 0;
				D["C07200_T_1_1_5"].C = 0;
				D["C07200_T_1_1_6"].C = 0;
				D["C07200_T_1_1_7"].C = 0;
				D["C07200_T_1_1_8"].C = 0;
				D["C07200_T_1_1_9"].C = 0;
				D["C07200_T_1_1_13"].C = 0;
				D["C07200_T_2_2_8"].C = 0;
				D["C07200_T_2_2_18"].C = 0;
				D["C07200_T_1_1_10"].C = 0;
				D["C07200_T_3_1_1"].C = 0;
				D["C07200_T_3_2_1"].C = 0;
				D["C07200_T_3_3_1"].C = 0;
				D["C07200_T_3_4_1"].C = 0;
				D["C07200_T_1_1_11"].C = 0;
				D["C07200_T_1_1_12"].C = 0;
				for (int i = 0; i <= 5; i++) {
					D[string.Format("C07200_T_2_3_{0}", 1 + i)].C = 0;
				}
				for (int i = 0; i <= 4; i++) {
					D[string.Format("C07200_T_2_4_{0}", 2 + i)].C = 0;
				}
				for (int i = 0; i <= 4; i++) {
					D[string.Format("C07200_T_2_4_{0}", 12 + i)].C = 0;
				}
				D["C07200_T_2_4_7"].C = 0;
				D["C07200_T_2_3_8"].C = 0;
				D["C07200_T_2_3_18"].C = 0;
				D["C07200_T_2_4_8"].C = 0;
				D["C07200_T_2_4_18"].C = 0;
			}

			// 次回利用のデータ転記
			PreProcessForNextTerm(D);
		} catch (Exception ex) {
			throw ex;
		}
	}

    /// <summary>
    /// 次回利用するためのデータの転記を行う
    /// </summary>
    /// <param name="D">データマネージャ</param>
    private void PreProcessForNextTerm(DataManager D) {
        string pathMdd = "C07200_T_2_1_{0}";
        string pathSeizonKazei = "C07200_T_2_4_{0}";
        string pathSeiteiAppliedFlg = "C07200_T_2_5_{0}";
        string pathJuseisaiAppliedFlg = "C07200_T_2_6_{0}";
        string pathSeizonKeisanHolder = "C07200_T_2_7_{0}";
        // Reference date taken from the K01000 fields; periods that begin more than two years
        // before it get number 1.
        DateTime JigyoNendoNi = HojinUtility.ConvertToDateTime(
            D["K01000_T_2_1_60"].S,
            D["K01000_T_2_1_1"].I,
            D["K01000_T_2_1_2"].I,
            D["K01000_T_2_1_3"].I
        );

        // Numbers from 2 upward mark separately kept periods; each number maps to slot number − 2
        // in step 2.
        int iIndexer = 2;

        // 0. 金額のある期ごとに、2年より前の期は1、それ以外は2から順に番号を振る
        for (int i = 0; i <= 4; i++) {
            if (D[string.Format(pathSeizonKazei, 2 + i)].C != 0
             || D[string.Format(pathSeizonKazei, 12 + i)].C != 0) {
                // Compares the period's start date, built from fields 12–15 + 10i of T_2_1, with
                // the reference date minus two years.
                if (HojinUtility.ConvertToDateTime(
                    D[string.Format(pathMdd, 12 + 10 * i)].S,
                    D[string.Format(pathMdd, 13 + 10 * i)].I,
                    D[string.Format(pathMdd, 14 + 10 * i)].I,
                    D[string.Format(pathMdd, 15 + 10 * i)].I).CompareTo(
                        HojinUtility.DateTimeAddYears(JigyoNendoNi, -2)) < 0)
                    D[string.Format(pathSeiteiAppliedFlg, 1 + i)].I = 1;
                else
                    D[string.Format(pathSeiteiAppliedFlg, 1 + i)].I = iIndexer++;
                // After number 6 the counter drops to 0. If all five periods take numbers 2–6, the
                // current term gets 0 and is not transcribed.
                if(iIndexer>6) { iIndexer = 0; }   
            } else {
                // A period with no amount in either (4) slot gets 0 and is skipped in step 2.
                D[string.Format(pathSeiteiAppliedFlg, 1 + i)].I = 0;
            }
        }
        // 当期分に金額があれば続く番号を振る
        D["C07200_T_2_5_6"].I = (D["C07200_T_2_4_7"].C != 0 || D["C07200_T_2_4_17"].C != 0) ? iIndexer : 0;

		// 1. 転記先をクリア
		for (int i = 0; i <= 11; i++) {
            // Clears four of each group of five T_2_6 fields, for i = 0–11; fields 1+5i are not
            // touched.
            D[string.Format(pathJuseisaiAppliedFlg, 2 + 5 * i)].S = "";
            D[string.Format(pathJuseisaiAppliedFlg, 3 + 5 * i)].I = 0;
            D[string.Format(pathJuseisaiAppliedFlg, 4 + 5 * i)].I = 0;
            D[string.Format(pathJuseisaiAppliedFlg, 5 + 5 * i)].I = 0;
        }
        for (int i = 1; i <= 6; i++) {
            D[string.Format(pathSeizonKeisanHolder, i)].C = 0;
            D[string.Format(pathSeizonKeisanHolder, 10 + i)].C = 0;
        }

        // 2. 番号に応じて転記する
        int j = 0;
        decimal kaiseiKeikaGokei = 0, kaiseiZenGokei = 0;
        for (int i = 0; i <= 4; i++) {
            string sTgtPath = string.Format(pathSeiteiAppliedFlg, 1 + i);

            // Numbers are 0 (skip), 1 (merged into the T_2_6_2–10 dates and the T_2_7_1/11
            // totals), or 2 and up (kept in their own slot).
            switch (D[sTgtPath].I) {
                case 0:
                    break;
                case 1:
                    // 最初の期の日付のみ転記する
                    if (j == 0) {
                        // Only the first period numbered 1 supplies the dates; j stops later ones
                        // from overwriting them.
                        D["C07200_T_2_6_2"].S = D[string.Format(pathMdd, 12 + 10 * i)].S;
                        D["C07200_T_2_6_3"].I = D[string.Format(pathMdd, 13 + 10 * i)].I;
                        D["C07200_T_2_6_4"].I = D[string.Format(pathMdd, 14 + 10 * i)].I;
                        D["C07200_T_2_6_5"].I = D[string.Format(pathMdd, 15 + 10 * i)].I;
                        D["C07200_T_2_6_7"].S = D[string.Format(pathMdd, 17 + 10 * i)].S;
                        D["C07200_T_2_6_8"].I = D[string.Format(pathMdd, 18 + 10 * i)].I;
                        D["C07200_T_2_6_9"].I = D[string.Format(pathMdd, 19 + 10 * i)].I;
                        D["C07200_T_2_6_10"].I = D[string.Format(pathMdd, 20 + 10 * i)].I;
                        j++;
                    } 
                    // 合計に加算
                    kaiseiZenGokei += D[string.Format(pathSeizonKazei, 2 + i)].C;
                    // Every period numbered 1 adds to the totals, not just the first.
                    kaiseiKeikaGokei += D[string.Format(pathSeizonKazei, 12 + i)].C;
                    break;
                default:
                    // Number n maps to slot k = n − 2. For example, 2 gives k = 0: dates go to
                    // T_2_6_12–20 and amounts to T_2_7_2 and T_2_7_12.
                    int iKiitemNo = D[sTgtPath].I - 2;

                    D[string.Format(pathJuseisaiAppliedFlg, 12 + 10 * iKiitemNo)].S 
                        = D[string.Format(pathMdd, 12 + 10 * i)].S;
                    D[string.Format(pathJuseisaiAppliedFlg, 13 + 10 * iKiitemNo)].I 
                        = D[string.Format(pathMdd, 13 + 10 * i)].I;
                    D[string.Format(pathJuseisaiAppliedFlg, 14 + 10 * iKiitemNo)].I 
                        = D[string.Format(pathMdd, 14 + 10 * i)].I;
                    D[string.Format(pathJuseisaiAppliedFlg, 15 + 10 * iKiitemNo)].I 
                        = D[string.Format(pathMdd, 15 + 10 * i)].I;
                    D[string.Format(pathJuseisaiAppliedFlg, 17 + 10 * iKiitemNo)].S 
                        = D[string.Format(pathMdd, 17 + 10 * i)].S;
                    D[string.Format(pathJuseisaiAppliedFlg, 18 + 10 * iKiitemNo)].I 
                        = D[string.Format(pathMdd, 18 + 10 * i)].I;
                    D[string.Format(pathJuseisaiAppliedFlg, 19 + 10 * iKiitemNo)].I 
                        = D[string.Format(pathMdd, 19 + 10 * i)].I;
                    D[string.Format(pathJuseisaiAppliedFlg, 20 + 10 * iKiitemNo)].I 
                        = D[string.Format(pathMdd, 20 + 10 * i)].I;
                    // 課税標準額
                    D[string.Format(pathSeizonKeisanHolder, 2 + iKiitemNo)].C = D[string.Format(pathSeizonKazei, 2 + i)].C;
                    D[string.Format(pathSeizonKeisanHolder, 12 + iKiitemNo)].C = D[string.Format(pathSeizonKazei, 12 + i)].C;
                    break;
            }
        }
        // 合計を転記
        D["C07200_T_2_7_1"].C = kaiseiZenGokei;
        // Written even when no period is numbered 1, so the totals become 0.
        D["C07200_T_2_7_11"].C = kaiseiKeikaGokei;
        // 当期分に番号がある場合のみ転記
        if (D["C07200_T_2_5_6"].I != 0) {
            // The current term takes the slot after the last numbered period, with dates from the
            // K01000 and X_JIGYONENDO fields and amounts from slots 7 and 17 of (4).
            int iKiitemNo = D["C07200_T_2_5_6"].I - 2;
            D[string.Format(pathJuseisaiAppliedFlg, 12 + 10 * iKiitemNo)].S = D["K01000_T_1_1_60"].S;
            D[string.Format(pathJuseisaiAppliedFlg, 13 + 10 * iKiitemNo)].I = D["X_JIGYONENDOFROMyy"].I;
            D[string.Format(pathJuseisaiAppliedFlg, 14 + 10 * iKiitemNo)].I = D["X_JIGYONENDOFROMmm"].I;
            D[string.Format(pathJuseisaiAppliedFlg, 15 + 10 * iKiitemNo)].I = D["X_JIGYONENDOFROMdd"].I;
            D[string.Format(pathJuseisaiAppliedFlg, 17 + 10 * iKiitemNo)].S = D["K01000_T_1_1_61"].S;
            D[string.Format(pathJuseisaiAppliedFlg, 18 + 10 * iKiitemNo)].I = D["X_JIGYONENDOTOyy"].I;
            D[string.Format(pathJuseisaiAppliedFlg, 19 + 10 * iKiitemNo)].I = D["X_JIGYONENDOTOmm"].I;
            D[string.Format(pathJuseisaiAppliedFlg, 20 + 10 * iKiitemNo)].I = D["X_JIGYONENDOTOdd"].I;
            // 当期分の課税標準額
            D[string.Format(pathSeizonKeisanHolder, 2 + iKiitemNo)].C = D["C07200_T_2_4_7"].C;
            D[string.Format(pathSeizonKeisanHolder, 12 + iKiitemNo)].C = D["C07200_T_2_4_17"].C;
        }
    }
}
