/*
 * Computes the C20400 deduction fields from C07210 inputs, the C204001 detail table and C200001
 * totals, then splits the resulting deduction over six year slots and builds next-term
 * carry-forward fields. Unless CKKISO_T_1_1_9 is 東京都特別区のみ, the main branch chains many fields,
 * each step reading values written just before it; in that case most results are zeroed but the
 * input subtotals and carry amounts are still filled. Either way PreProcessForNextTerm runs last
 * and reads the T_2_4 carry amounts and T_2_1 year dates to assign year codes and lay out the
 * T_2_6 and T_2_7 fields.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 {
    class Form20400Calculator : ICalculate {
        #region ICalculateメンバ

        public string FormName {
            get { return "C20400"; }
        }

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            //※※※※　注意  ※※※※
            //この計算クラスは様式初期化時にも呼ばれます。
            //従って、様式初期化で適用したくない計算は
            //項目の移送も含め記述してはいけません。

            try {
                // Only this exact value skips the calculation and goes to the zeroing branch.
                if (D["CKKISO_T_1_1_9"].S != "東京都特別区のみ") {

                    // 　控除額制度利用時の課税標準法人税額等(９欄)
                    D["C20400_T_1_1_1"].C = D["C07210_T_1_1_6"].C;
                    // 　控除額制度利用時の課税標準地方法人特別税額等(10欄)
                    D["C20400_T_1_1_2"].C = D["C07210_T_2_5_7"].C;
                    // 控除額制度利用時の課税標準法人税額等(9+10)(11欄) 
                    D["C20400_T_1_1_3"].C = D["C20400_T_1_1_1"].C + D["C20400_T_1_1_2"].C;
                    // 特別控除額
                    decimal specificControlValue;
                    // Clamps C07210_T_1_1_6 into the range from T_1_1_1 to T_1_1_1 + T_1_1_2: with
                    // 100 and 50, an input of 80 gives 100, 120 gives 120 and 200 gives 150.
                    if (D["C07210_T_1_1_6"].C <= D["C07210_T_1_1_1"].C) {
                        specificControlValue = D["C07210_T_1_1_1"].C;
                    } else if (D["C07210_T_1_1_6"].C > D["C07210_T_1_1_1"].C
                        && D["C07210_T_1_1_6"].C <= D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C) {
                        specificControlValue = D["C07210_T_1_1_6"].C;
                    } else {
                        specificControlValue = D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C;
                    }
                    D["C20400_T_1_1_4"].C = specificControlValue;

                    // @3 控除額制度利用時の課税標準法人税額等(3欄)
                    D["C20400_T_1_1_5"].C = D["C07210_T_1_1_3"].C;
                    // 概算計算法（1欄-2欄-3欄なら0以下）
                    D["C20400_T_1_1_6"].C = Utility.NegativeToZero(D["C20400_T_1_1_3"].C - D["C20400_T_1_1_4"].C - D["C20400_T_1_1_5"].C);

                    // 　災害損失欠損金額の課税標準額(2項3号)(7欄)
                    D["C20400_T_1_1_7"].C = D["C07210_T_1_1_4"].C;
                    // @8	通算適用前の控除所得額課税標準額
                    // 欄3は無条件で取るようにする
                    D["C20400_T_1_1_8"].C = D["C07210_T_3_1_3"].C;
                    // 災害損失欠損金+通算適用前の欠損金欄
                    D["C20400_T_1_1_9"].C = D["C20400_T_1_1_7"].C + D["C20400_T_1_1_8"].C;
                    // Min(6欄,７欄＋９欄)
                    D["C20400_T_1_1_10"].C = Math.Min(D["C20400_T_1_1_6"].C, D["C20400_T_1_1_9"].C);
                    // 特別控除額
                    D["C20400_T_1_1_14"].C = D["C20400_T_1_1_10"].C;

                    // 合計欄セット
                    // 当事業年度の控除額（２）---11
                    decimal subtotal1 = 0;
                    // Indices 1 to 6 are summed into slot 8 and, below, 11 to 16 into slot 18;
                    // slots 7 and 17 are not part of these subtotals.
                    for (int i = 0; i <= 5; i++)
                        subtotal1 += D[String.Format("C20400_T_2_2_{0}", 1 + i)].C;
                    D["C20400_T_2_2_8"].C = subtotal1;
                    // 当事業年度の控除額（２）---12
                    decimal subtotal2 = 0;
                    for (int i = 0; i <= 5; i++)
                        subtotal2 += D[String.Format("C20400_T_2_2_{0}", 11 + i)].C;
                    D["C20400_T_2_2_18"].C = subtotal2;
                    // 当期控除額
                    D["C20400_T_1_1_11"].C = D["C20400_T_2_2_8"].C + D["C20400_T_2_2_18"].C;

                    // 調整項目（２の３）「該当」のとき控除額９－２の（（２）
                    decimal Sum_1 = 0M, Sum_2 = 0M, Sum_3 = 0M, Sum_4 = 0M, Ratio = 0M;
                    // Same summing rule as the C20320 form: when both flags are 1, rows with C7 =
                    // 1 are left out of the C3 total only; the casts need int in C7 and decimal in
                    // C3 to C6.
                    foreach (DataRow row in D.T.Tables["C204001"].Rows) {
                        if (D["CKYOTU_T_12_1_2"].I == 1 && D["C20400_T_4_1_1"].I == 1) {
                            if ((int)row["C7"] != 1) {
                                Sum_1 += (decimal)row["C3"];
                            }
                        } else {
                            Sum_1 += (decimal)row["C3"];
                        }
                        Sum_2 += (decimal)row["C4"];
                        Sum_3 += (decimal)row["C5"];
                        Sum_4 += (decimal)row["C6"];
                    }
                    D["C20400_T_3_1_1"].C = Sum_1;
                    D["C20400_T_3_2_1"].C = Sum_2;
                    D["C20400_T_3_3_1"].C = Sum_3;
                    D["C20400_T_3_4_1"].C = Sum_4;
                    // 課税対象法人は従業者数が２００以上か否か
                    if (D["CKKISO_T_1_1_7"].S == "該当")
                        // 「２」の従業者数が　「３」の従業者数の合計と等しくなる 
                        Ratio = D["C20400_T_3_3_1"].C;
                    else {
                        // 合計欄
                        DataRow[] rowsTotal = D.T.Tables["C200001"].Select("(C18 + C19) <> 0", "VIEWIDX");
                        // Like the C20320 calculation but also subtracting C113: e.g. 50 - 20 + 5
                        // - 10 gives 25; a negative result becomes 0, and no matching row gives 0.
                        if (rowsTotal.Length > 0)
                            // Minにすると制限が大きくなるためマイナスの時だけ0にする　33--34行目逆の差
                            Ratio = Utility.NegativeToZero((decimal)rowsTotal[0]["C30"] - (decimal)rowsTotal[0]["C112"] + (decimal)rowsTotal[0]["C141"] - (decimal)rowsTotal[0]["C113"]);
                        else
                            Ratio = 0;
                    }
                    // 課税対象法人の場合：申告事業年度終了の日の「３」の従業者数の合計 
                    // 課税対象外法人の場合：「２」の従業者数
                    D["C20400_T_1_1_12"].C = Ratio;
                    // 分割控除額 (1:課税対象法人 2:課税対象外法人)
                    D["C20400_T_1_1_13"].C = D["CKKISO_T_1_1_7"].S == "該当" ? D["C20400_T_3_4_1"].C : Math.Min(D["C20400_T_1_1_14"].C + D["C20400_T_1_1_11"].C + D["C20400_T_1_1_15"].C, D["C20400_T_1_1_12"].C);

                    // 2/3改修 入力コントロールの改元日
                    for (int cnt = 0; cnt <= 11; cnt++)
                        D[String.Format("C20400_T_2_1_{0}", 1 + 5 * cnt)].I = Utility.GengoNo(D[String.Format("C20400_T_2_1_{0}", (2 + 5 * cnt))].S);

                    // 分割して控除する控除額計算
                    decimal F11 = D["C20400_T_1_1_13"].C;       // @13	分割控除額

                    // Allocates T_1_1_13 across slots 1 to 6 in order, each taking the smaller of
                    // its T_2_2 amount and what remains, which is reduced after each write.
                    // Example: remaining 100 with T_2_2_1 = 60 and T_2_2_2 = 70 gives 60, then 40,
                    // then 0 for later slots. This loop writes only T_2_3_1 to T_2_3_6.
                    for (int cnt = 0; cnt <= 5; cnt++) {
                        string strName = String.Format("C20400_T_2_3_{0}", 1 + cnt);
                        D[strName].C = Utility.NegativeToZero(Math.Min(D[String.Format("C20400_T_2_2_{0}", 1 + cnt)].C, F11));
                        F11 -= D[strName].C;
                    }
                    // 次期への繰越額計算
                    // 当事業年度の控除額
                    for (int cnt = 0; cnt <= 4; cnt++)
                        D[String.Format("C20400_T_2_4_{0}", 2 + cnt)].C = Utility.NegativeToZero(D[String.Format("C20400_T_2_2_{0}", 2 + cnt)].C - D[String.Format("C20400_T_2_3_{0}", 2 + cnt)].C);

                    // 通算適用前欠損金−控除済の金額
                    for (int cnt = 0; cnt <= 4; cnt++)
                        D[String.Format("C20400_T_2_4_{0}", 12 + cnt)].C = Utility.NegativeToZero(D[String.Format("C20400_T_2_2_{0}", 12 + cnt)].C - D[String.Format("C20400_T_2_3_{0}", 12 + cnt)].C);

                    // 期限切れの金額
                    if (D["CKKISO_T_1_1_7"].S == "該当")
                        // 登録免許税軽減法９０条の３２の２項に該当しない時の計算			
                        D["C20400_T_2_4_7"].C = Utility.NegativeToZero(Utility.NegativeToZero(D["C20400_T_3_2_1"].C - D["C20400_T_1_1_11"].C) - Utility.NegativeToZero(D["C20400_T_3_4_1"].C - D["C20400_T_1_1_11"].C) - D["C20400_T_2_4_17"].C);
                    else { // 登録免許税軽減法９０条の３２の２項に該当する登録免許税軽減法９０条の３２の２項に該当するときの計算
                        // F11 is reused here: its leftover from the allocation loop is dropped and
                        // replaced by T_1_1_13 minus T_1_1_11, floored at 0. Example: 100 and 30
                        // give 70; with T_1_1_14 = 80, T_1_1_15 = 10 and T_2_4_17 = 5 the next
                        // line gives 80 + 10 - 70 - 5 = 15. T_1_1_15 and T_2_4_17 are only read in
                        // this class.
                        F11 = Utility.NegativeToZero(D["C20400_T_1_1_13"].C - D["C20400_T_1_1_11"].C);
                        D["C20400_T_2_4_7"].C = Utility.NegativeToZero(D["C20400_T_1_1_14"].C + D["C20400_T_1_1_15"].C - F11 - D["C20400_T_2_4_17"].C);
                    }
                    // 分割控除額─課税対象法人の場合
                    decimal sum_1 = 0M, sum_2 = 0M;
                    // Sums the allocated slots 1 to 6 into T_2_3_8; the next total reads T_2_3_11
                    // to 16, which this method does not write, so they keep their existing values.
                    for (int cnt = 0; cnt <= 5; cnt++)
                        sum_1 += D[String.Format("C20400_T_2_3_{0}", 1 + cnt)].C;

                    D["C20400_T_2_3_8"].C = sum_1;
                    // （２－イ欄+２－ロ欄）
                    for (int cnt = 0; cnt <= 5; cnt++)
                        sum_2 += D[String.Format("C20400_T_2_3_{0}", 11 + cnt)].C;

                    D["C20400_T_2_3_18"].C = sum_2;

                    // 次期への繰越に当事業年度の控除額

                    decimal sum_3 = 0M, sum_4 = 0M;
                    // Runs to index 7, so T_2_4_8 includes the expired amount T_2_4_7 computed
                    // above, which is why that step comes first; likewise T_2_4_18 includes
                    // T_2_4_17.
                    for (int cnt = 0; cnt <= 5; cnt++)
                        sum_3 += D[String.Format("C20400_T_2_4_{0}", 2 + cnt)].C;

                    D["C20400_T_2_4_8"].C = sum_3;
                    // 次期への繰越に通算適用前欠損金−控除済の金額
                    for (int cnt = 0; cnt <= 5; cnt++)
                        sum_4 += D[String.Format("C20400_T_2_4_{0}", 12 + cnt)].C;

                    D["C20400_T_2_4_18"].C = sum_4;
                } else {

                    // Calculated fields are cleared here, but the T_2_2 subtotals and carry
                    // amounts below are still derived from the inputs, since PreProcessForNextTerm
                    // reads them after this branch.
                    D["C20400_T_1_1_1"].C = decimal.Zero;
                    D["C20400_T_1_1_2"].C = decimal.Zero;
                    D["C20400_T_1_1_3"].C = decimal.Zero;
                    D["C20400_T_1_1_4"].C = decimal.Zero;
                    D["C20400_T_1_1_5"].C = decimal.Zero;
                    D["C20400_T_1_1_6"].C = decimal.Zero;
                    D["C20400_T_1_1_7"].C = decimal.Zero;
                    D["C20400_T_1_1_8"].C = decimal.Zero;
                    D["C20400_T_1_1_9"].C = decimal.Zero;
                    D["C20400_T_1_1_10"].C = decimal.Zero;
                    D["C20400_T_1_1_14"].C = decimal.Zero;
                    // 合計欄セット
                    // 当事業年度の控除額（２）---11
                    decimal subtotal1 = 0;
                    for (int i = 0; i <= 5; i++)
                        subtotal1 += D[String.Format("C20400_T_2_2_{0}", 1 + i)].C;
                    D["C20400_T_2_2_8"].C = subtotal1;
                    // 当事業年度の控除額（２）---12
                    decimal subtotal2 = 0;
                    for (int i = 0; i <= 5; i++)
                        subtotal2 += D[String.Format("C20400_T_2_2_{0}", 11 + i)].C;
                    D["C20400_T_2_2_18"].C = subtotal2;
                    // 当期控除額
                    D["C20400_T_1_1_11"].C = decimal.Zero;

                    D["C20400_T_3_1_1"].C = decimal.Zero;
                    D["C20400_T_3_2_1"].C = decimal.Zero;
                    D["C20400_T_3_3_1"].C = decimal.Zero;
                    D["C20400_T_3_4_1"].C = decimal.Zero;
                    D["C20400_T_1_1_12"].C = decimal.Zero;
                    D["C20400_T_1_1_13"].C = decimal.Zero;
                    // 分割して控除する控除額計算
                    for (int cnt = 0; cnt <= 5; cnt++) {
                        string strName = String.Format("C20400_T_2_3_{0}", 1 + cnt);
                        // With T_2_3_1 to 6 zeroed, the next loop sets T_2_4_2 to 6 equal to
                        // T_2_2_2 to 6, without the NegativeToZero clamp of the other branch;
                        // slots 12 to 16 subtract the current T_2_3_12 to 16.
                        D[strName].C = decimal.Zero;
                    }
                    // 次期への繰越額計算
                    // 当事業年度の控除額
                    for (int cnt = 0; cnt <= 4; cnt++)
                        D[String.Format("C20400_T_2_4_{0}", 2 + cnt)].C = D[String.Format("C20400_T_2_2_{0}", 2 + cnt)].C - D[String.Format("C20400_T_2_3_{0}", 2 + cnt)].C;
                    // 通算適用前欠損金−控除済の金額
                    for (int cnt = 0; cnt <= 4; cnt++)
                        D[String.Format("C20400_T_2_4_{0}", 12 + cnt)].C = D[String.Format("C20400_T_2_2_{0}", 12 + cnt)].C - D[String.Format("C20400_T_2_3_{0}", 12 + cnt)].C;
                    // 当期控除額の超える額
                    D["C20400_T_2_4_7"].C = decimal.Zero;
                    // 分割控除額─課税対象法人の場合			
                    D["C20400_T_2_3_8"].C = decimal.Zero;
                    // （２－イ欄+２－ロ欄）
                    D["C20400_T_2_3_18"].C = decimal.Zero;
                    // 次期への繰越に当事業年度の控除額
                    decimal sum_3 = 0M;
                    // These totals again run to indices 7 and 17, so they include T_2_4_7, just
                    // zeroed, and T_2_4_17 as currently held.
                    for (int cnt = 0; cnt <= 5; cnt++)
                        sum_3 = sum_3 + D[String.Format("C20400_T_2_4_{0}", 2 + cnt)].C;
                    D["C20400_T_2_4_8"].C = sum_3;
                    // 次期への繰越に通算適用前欠損金−控除済の金額
                    decimal sum_4 = 0M;
                    for (int cnt = 0; cnt <= 5; cnt++)
                        sum_4 = sum_4 + D[String.Format("C20400_T_2_4_{0}", 12 + cnt)].C;
                    D["C20400_T_2_4_18"].C = sum_4;
                }

                // その他次期用処理
                PreProcessForNextTerm(D);
            } catch (System.Exception e) {
                throw e;
            }
        }
        #endregion

        /// <summary>
        /// Gives each of the five source years (T_2_5_1 to 5) a code and copies its dates and carry
        /// amounts into the next-term layout. Code 0 means both carry amounts are zero; 1 means the
        /// year started before the reference date minus two years and is merged into one combined
        /// row; 2 and up give the year its own detail slot, numbered in loop order.
        /// </summary>
        private void PreProcessForNextTerm(DataManager D)
        {
            // 当事業年度開始の日前５年内に開始した各事業年度において生じた
            // 欠損金額に相当する金額及び各事業年度において生じた
            // 欠損金額（連結欠損金額を除く）に相当する金額の計算

            // 繰り返して使いたいので、それぞれの先頭を保存しておく
            string Code_C20400_T_2_1_n = "C20400_T_2_1_{0}";           //欠損事業年度
            string C20400_T_2_4_n = "C20400_T_2_4_{0}";                // 当期控除額
            string C20400_T_2_5_n = "C20400_T_2_5_{0}";                // 昭和60年4月1日以降終了
            // T_2_6 holds the next-term date fields and T_2_7 the next-term amounts; both are
            // cleared below before being refilled.
            string C20400_T_2_6_n = "C20400_T_2_6_{0}";
            string C20400_T_2_7_n = "C20400_T_2_7_{0}";

            // 繰り返しの分岐に使いたい日付
            DateTime aDate = HojinUtility.ConvertToDateTime(
                D["K01000_T_2_1_60"].S,
                D["K01000_T_2_1_1"].I,
                D["K01000_T_2_1_2"].I,
                D["K01000_T_2_1_3"].I);

            // Next free detail code; each recent year takes the current value and increments it,
            // so the first gets 2, the next 3.
            int crrSymbol = 2;  // ２から使う


            // 初期設定
            int subCnt;
            decimal jouneCont, fuddousanCount;
            // Example: year 0 older than the cutoff with a nonzero carry gets 1, years 1 and 2
            // recent get 2 and 3, years 3 and 4 with zero carries get 0, leaving crrSymbol at 4.
            for (int cnt = 0; cnt <= 4; cnt++) {
                string aCode = String.Format(C20400_T_2_5_n, 1 + cnt);

                // 当期控除額も不動産所得管理も０以外
                if (D[String.Format(C20400_T_2_4_n, 2 + cnt)].C != 0 || D[String.Format(C20400_T_2_4_n, 12 + cnt)].C != 0) {
                    // The start date comes from suffixes 12 to 15 plus 10 per year (era string,
                    // year, month, day) and is compared with aDate shifted back two years;
                    // strictly earlier counts as old.
                    if (HojinUtility.ConvertToDateTime(
                        D[String.Format(Code_C20400_T_2_1_n, (12 + 10 * cnt))].S,
                        D[String.Format(Code_C20400_T_2_1_n, 13 + 10 * cnt)].I,
                        D[String.Format(Code_C20400_T_2_1_n, 14 + 10 * cnt)].I,
                        D[String.Format(Code_C20400_T_2_1_n, 15 + 10 * cnt)].I).CompareTo(
                            HojinUtility.DateTimeAddYears(aDate, -2)) < 0
                        )
                        D[aCode].I = 1; //事業年度開始の日前５年内に開始
                    else
                        D[aCode].I = crrSymbol++; //開始３年目以降0
                    // After five recent years take codes 2 to 6 the counter reaches 7 and is reset
                    // to 0, so the current-term code set next becomes 0.
                    if (crrSymbol > 6)
                        crrSymbol = 0;
                } else
                    D[aCode].I = 0; //空欄０
            }
            // 年度末（次期３年目）で使われているかどうかの判定符号も作っておく。
            // 必要で計算で出しているもの
            D["C20400_T_2_5_6"].I = (D["C20400_T_2_4_7"].C != decimal.Zero || D["C20400_T_2_4_17"].C != decimal.Zero) ? crrSymbol : 0;  // ６
            // 次期繰越専用の２年前以降分を初期化する
            for (int cnt = 0; cnt <= 11; cnt++) {
                // Clears twelve groups of four date fields at suffixes 2–5, 7–10 and so on up to
                // 57–60, covering the start and end blocks written below for the merged row and
                // the detail slots.
                D[String.Format(C20400_T_2_6_n, 2 + 5 * cnt)].S = ""; //事業年度平成０年　通月日０
                // ４４条で使われていたけど一切使わずに次期繰越額にする
                D[String.Format(C20400_T_2_6_n, 3 + 5 * cnt)].I = 0;
                D[String.Format(C20400_T_2_6_n, 4 + 5 * cnt)].I = 0;
                //34年で使われていても使われない場合があるので初期設定する
                D[String.Format(C20400_T_2_6_n, 5 + 5 * cnt)].I = 0;
            }
            // 計算途中の数字も初期化
            for (int cnt = 1; cnt <= 6; cnt++)
                D[String.Format(C20400_T_2_7_n, cnt)].C = decimal.Zero;

            // Amount slots 1 to 6 and 11 to 16 are zeroed so slots not refilled below do not keep
            // old values.
            for (int cnt = 11; cnt <= 16; cnt++)
                D[String.Format(C20400_T_2_7_n, cnt)].C = decimal.Zero;

            // 次期への繰り越し
            // まずは元データを１次元にしておく。
            int Befor = 0; jouneCont = 0; fuddousanCount = 0; // 初期化
            // Reads the codes just assigned; Befor lets only the first code-1 year in loop order
            // supply the merged row's dates, while every code-1 year adds its two carry amounts to
            // jouneCont and fuddousanCount.
            for (int cnt = 0; cnt <= 4; cnt++) {
                string aCode = String.Format(C20400_T_2_5_n, 1 + cnt);
                switch (D[aCode].I) {
                    case 0:
                        break;
                    case 1:

                        // 繰り越され無い事業年度が必要
                        if (Befor == 0) {
                            D["C20400_T_2_6_2"].S = D[String.Format(Code_C20400_T_2_1_n, (12 + 10 * cnt))].S;  //事業年度開始の日
                            D["C20400_T_2_6_3"].I = D[String.Format(Code_C20400_T_2_1_n, (13 + 10 * cnt))].I;
                            D["C20400_T_2_6_4"].I = D[String.Format(Code_C20400_T_2_1_n, (14 + 10 * cnt))].I;
                            D["C20400_T_2_6_5"].I = D[String.Format(Code_C20400_T_2_1_n, (15 + 10 * cnt))].I;
                            D["C20400_T_2_6_7"].S = D[String.Format(Code_C20400_T_2_1_n, (17 + 10 * cnt))].S;
                            D["C20400_T_2_6_8"].I = D[String.Format(Code_C20400_T_2_1_n, (18 + 10 * cnt))].I;
                            D["C20400_T_2_6_9"].I = D[String.Format(Code_C20400_T_2_1_n, (19 + 10 * cnt))].I;
                            D["C20400_T_2_6_10"].I = D[String.Format(Code_C20400_T_2_1_n, (20 + 10 * cnt))].I;
                            Befor++;
                        }

                        // うまく合計しておく
                        jouneCont = jouneCont + D[String.Format(C20400_T_2_4_n, 2 + cnt)].C;
                        fuddousanCount = fuddousanCount + D[String.Format(C20400_T_2_4_n, 12 + cnt)].C;
                        break;
                    default:

                        // 繰り越された事業年度が必要
                        subCnt = D[aCode].I - 2;
                        // A code maps to slot code - 2: e.g. code 3 gives subCnt 1, so dates go to
                        // T_2_6_22–25 and 27–30 and amounts to T_2_7_3 and T_2_7_13.
                        D[String.Format(C20400_T_2_6_n, 12 + 10 * subCnt)].S = D[String.Format(Code_C20400_T_2_1_n, 12 + 10 * cnt)].S; //事業年度開始の日
                        D[String.Format(C20400_T_2_6_n, 13 + 10 * subCnt)].I = D[String.Format(Code_C20400_T_2_1_n, 13 + 10 * cnt)].I;
                        D[String.Format(C20400_T_2_6_n, 14 + 10 * subCnt)].I = D[String.Format(Code_C20400_T_2_1_n, 14 + 10 * cnt)].I;
                        D[String.Format(C20400_T_2_6_n, 15 + 10 * subCnt)].I = D[String.Format(Code_C20400_T_2_1_n, 15 + 10 * cnt)].I;
                        D[String.Format(C20400_T_2_6_n, 17 + 10 * subCnt)].S = D[String.Format(Code_C20400_T_2_1_n, 17 + 10 * cnt)].S;
                        D[String.Format(C20400_T_2_6_n, 18 + 10 * subCnt)].I = D[String.Format(Code_C20400_T_2_1_n, 18 + 10 * cnt)].I;
                        D[String.Format(C20400_T_2_6_n, 19 + 10 * subCnt)].I = D[String.Format(Code_C20400_T_2_1_n, 19 + 10 * cnt)].I;
                        D[String.Format(C20400_T_2_6_n, 20 + 10 * subCnt)].I = D[String.Format(Code_C20400_T_2_1_n, 20 + 10 * cnt)].I;
                        D[String.Format(C20400_T_2_7_n, 2 + subCnt)].C = D[String.Format(C20400_T_2_4_n, 2 + cnt)].C;
                        D[String.Format(C20400_T_2_7_n, 12 + subCnt)].C = D[String.Format(C20400_T_2_4_n, 12 + cnt)].C;
                        break;
                }
            }
            // 合計欄も作っておく
            D["C20400_T_2_7_1"].C = jouneCont;
            // Slots 1 and 11 of T_2_7 hold the merged totals of all code-1 years.
            D["C20400_T_2_7_11"].C = fuddousanCount;

            // 次期の３年目に繰り越される繰越明細欄の作成

            if (D["C20400_T_2_5_6"].I != 0) {
                // The current term's code picks its slot the same way: code 4 gives subCnt1 = 2,
                // so the term's start and end dates go to T_2_6_32–35 and 37–40 and the expired
                // amounts T_2_4_7 and T_2_4_17 go to T_2_7_4 and T_2_7_14.
                int subCnt1 = D["C20400_T_2_5_6"].I - 2;
                D[String.Format(C20400_T_2_6_n, 12 + 10 * subCnt1)].S = D["K01000_T_1_1_60"].S;
                D[String.Format(C20400_T_2_6_n, 13 + 10 * subCnt1)].I = D["X_JIGYONENDOFROMyy"].I;
                D[String.Format(C20400_T_2_6_n, 14 + 10 * subCnt1)].I = D["X_JIGYONENDOFROMmm"].I;
                D[String.Format(C20400_T_2_6_n, 15 + 10 * subCnt1)].I = D["X_JIGYONENDOFROMdd"].I;
                D[String.Format(C20400_T_2_6_n, 17 + 10 * subCnt1)].S = D["K01000_T_1_1_61"].S;
                D[String.Format(C20400_T_2_6_n, 18 + 10 * subCnt1)].I = D["X_JIGYONENDOTOyy"].I;
                D[String.Format(C20400_T_2_6_n, 19 + 10 * subCnt1)].I = D["X_JIGYONENDOTOmm"].I;
                D[String.Format(C20400_T_2_6_n, 20 + 10 * subCnt1)].I = D["X_JIGYONENDOTOdd"].I;
                D[String.Format(C20400_T_2_7_n, 2 + subCnt1)].C = D["C20400_T_2_4_7"].C;
                D[String.Format(C20400_T_2_7_n, 12 + subCnt1)].C = D["C20400_T_2_4_17"].C;
            }
        }
    }
}
