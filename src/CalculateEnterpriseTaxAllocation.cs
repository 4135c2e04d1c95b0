/*
 * Fills the C06523 fields of D in one fixed pass: first the payment lines T_2_1 and T_2_2, then
 * the extension lines T_4_1, then the allocation lines T_1_1, T_2_2 and T_3_1. Two flags read from
 * the MainMenu table switch parts of the allocation on. Three CKYOTU_T_14_1 flags choose which of
 * forms C06522, C06525 and C06527 feed the working totals KyoutuuP3, KyoutuuP3A, KyoutuuP3B and
 * KyoutuuP3C. Most steps read fields written by earlier steps, so the statements cannot be
 * reordered freely. C06524_T_1_2_14 is read as CalculateEnterpriseTaxSummary.Calculate last stored
 * it, so that calculation has to run first for the figures here to be current.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 法人税額計算表計算クラス
    /// </summary>
    public class CalculateEnterpriseTaxAllocation : ICalculate
    {
        /// <summary>
        /// Returns the same C06523 code that prefixes every D field this class writes.
        /// </summary>
        public string FormName
        {
            get { return "C06523"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">共通データクラス</param>
        /// <param name="eventArgs_">イベントクラス</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 特定同族会社チェック
                bool tokusetuDouzoku = false;
                // Set only when MainMenu has a row with ID C06524 and KUBUN TIHOU whose VISIBLE
                // column is true. It later decides whether C06523_T_1_1_2 takes C06524_T_1_2_14 or
                // zero, whereas tokusetuDouzoku gates the ratio and deduction steps further down.
                bool kyouyakuCheck = false;

                // The length test guards an empty selection, so a missing menu row leaves the flag
                // false instead of indexing an empty array. Only the first matching row's VISIBLE
                // value is consulted.
                DataRow[] kaisyaKubunRow = D.T.Tables["MainMenu"].Select("ID = 'C06522' AND KUBUN = 'TIHOU'");
                if (0 < kaisyaKubunRow.Length && (bool)kaisyaKubunRow[0]["VISIBLE"])
                {
                    tokusetuDouzoku = true;
                }

                // The same array variable is reused for the second lookup. The first result is no
                // longer needed once tokusetuDouzoku has been set.
                kaisyaKubunRow = D.T.Tables["MainMenu"].Select("ID = 'C06524' AND KUBUN = 'TIHOU'");
                if (0 < kaisyaKubunRow.Length && (bool)kaisyaKubunRow[0]["VISIBLE"])
                {
                    kyouyakuCheck = true;
                }

                // 中間納付額
                D["C06523_T_2_1_1"].C = (D["C06523_T_2_1_2"].C != decimal.Zero ? D["C06520_T_2_4_1"].C : decimal.Zero);

                // 差引確定法人税額
                D["C06523_T_2_1_3"].C = (D["C06523_T_2_1_6"].C + D["C06523_T_2_1_4"].C != decimal.Zero ? D["C06520_T_2_4_2"].C : decimal.Zero);

                // 差引確定法人税額の計算
                D["C06523_T_2_1_5"].C = D["C06523_T_2_1_3"].C + D["C06523_T_2_1_6"].C - D["C06523_T_2_1_4"].C;

                // 納付金額
                D["C06523_T_2_1_7"].C = (D["C06523_T_2_1_6"].C + D["C06523_T_2_1_4"].C != decimal.Zero ? D["C06520_T_2_4_1"].C : decimal.Zero);

                // 中間納付額の充当金として納税地の所轄税務署に納付する金額
                D["C06523_T_2_1_8"].C = (D["C06523_T_2_1_6"].C + D["C06523_T_2_1_4"].C != decimal.Zero ? D["H05010_T_3_5_2"].C : decimal.Zero);

                // 納付金額計の計算
                D["C06523_T_2_1_9"].C = D["C06523_T_2_1_7"].C + D["C06523_T_2_1_8"].C;

                // 申告納税額
                D["C06523_T_2_1_10"].C = Math.Max(D["C06523_T_2_1_5"].C, D["C06523_T_2_1_9"].C);

                // 特定同族会社
                if (D["C06523_T_2_2_8"].C != decimal.Zero)
                {
                    // 差引納付税額
                    D["C06523_T_2_2_7"].C = (D["C06523_T_2_1_10"].C == decimal.Zero ? D["C06520_T_2_4_2"].C : D["C06523_T_2_1_10"].C);
                }
                else
                {
                    // 差引納付税額
                    D["C06523_T_2_2_7"].C = decimal.Zero;
                }

                // 特定同族会社
                if (D["C06523_T_2_2_8"].C != decimal.Zero)
                {
                    // 準確定申告の場合
                    if (D["C06523_T_2_2_10"].I == (int)MainMenuBillSyori.JYUNKAKU)
                    {
                        // 納付税額の計算
                        D["C06523_T_2_2_9"].C = D["C06523_T_2_2_7"].C - D["C06523_T_2_2_8"].C;
                    }
                    else
                    {
                        // 納付税額の計算
                        D["C06523_T_2_2_9"].C = Utility.RoundDown(D["C06523_T_2_2_7"].C - D["C06523_T_2_2_8"].C * 0.5M, 0);
                    }
                }
                else
                {
                    // 納付税額
                    D["C06523_T_2_2_9"].C = decimal.Zero;
                }

                // 申告期限延長の法人税額
                if (D["C06523_T_4_2_2"].C != decimal.Zero)
                {
                    // Reached only when C06523_T_4_2_2 is nonzero. When T_2_1_10 + T_2_1_2 is
                    // nonzero, T_2_1_2 is added to T_2_2_9 if that is nonzero, otherwise to
                    // T_2_1_10. T_2_2_9 can be nonzero only when T_2_2_8 was nonzero above.
                    // Example: T_2_1_10 = 1000, T_2_1_2 = 200, T_2_2_9 = 0 gives T_4_1_1 = 1200.
                    // T_4_1_2 below then scales T_4_1_1 by T_4_2_1 / T_4_2_2: with 1200, 3 and 12
                    // that is 300 before Utility.RoundDown.
                    if (D["C06523_T_2_1_10"].C + D["C06523_T_2_1_2"].C != decimal.Zero)
                    {
                        // 法人税確定額の計算
                        D["C06523_T_4_1_1"].C = (D["C06523_T_2_2_9"].C == decimal.Zero ? D["C06523_T_2_1_10"].C + D["C06523_T_2_1_2"].C : D["C06523_T_2_2_9"].C + D["C06523_T_2_1_2"].C);
                    }
                    else
                    {
                        // 法人税確定額の計算
                        D["C06523_T_4_1_1"].C = (D["C06523_T_2_2_9"].C == decimal.Zero ? D["C06520_T_2_4_2"].C : D["C06523_T_2_2_9"].C);
                    }
                }
                else
                {
                    // 法人税確定額の計算
                    D["C06523_T_4_1_1"].C = decimal.Zero;
                }

                // 申告延長期間
                D["C06523_T_4_1_2"].C = (D["C06523_T_4_2_2"].C != decimal.Zero ? Utility.RoundDown(D["C06523_T_4_1_1"].C * D["C06523_T_4_2_1"].C / D["C06523_T_4_2_2"].C, 0) : decimal.Zero);

                // Must be set before the test that decides C06523_T_1_1_1, which reads this field.
                D["C06523_T_1_1_2"].C = kyouyakuCheck ? D["C06524_T_1_2_14"].C : decimal.Zero;

                // Each CKYOTU flag equal to MainMenuShisu.Exist brings in one form: T_14_1_1
                // brings C06522, T_14_1_3 brings C06525, and T_14_1_4 brings C06527. Any
                // combination not listed, such as all three NonExist or a value that is neither
                // Exist nor NonExist, leaves both totals at zero. Every branch assigns both
                // variables, which the later reads require.
                decimal KyoutuuP3;
                decimal KyoutuuP3A;
                if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.Exist &&
                    D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.Exist &&
                    D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.Exist)
                {
                    // For two or three forms, the T_1_1_1 and T_1_2_1 fields are added as they
                    // are. The T_1_1_2 fields are summed across the forms first and passed once
                    // through Utility.NegativeToZero, and the T_1_1_3 fields are handled the same
                    // way. So a negative figure in one form is offset by the others before that
                    // call. Example: -50, 30 and 10 hand -10 to Utility.NegativeToZero, not three
                    // separate values.
                    KyoutuuP3 = D["C06522_T_1_1_1"].C +
                                   D["C06525_T_1_1_1"].C +
                                   D["C06527_T_1_1_1"].C +
                                   Utility.NegativeToZero(D["C06522_T_1_1_2"].C +
                                                          D["C06525_T_1_1_2"].C +
                                                          D["C06527_T_1_1_2"].C) +
                                   Utility.NegativeToZero(D["C06522_T_1_1_3"].C +
                                                          D["C06525_T_1_1_3"].C +
                                                          D["C06527_T_1_1_3"].C) +
                                   D["C06522_T_1_2_1"].C +
                                   D["C06525_T_1_2_1"].C +
                                   D["C06527_T_1_2_1"].C;
                    // Same shape as KyoutuuP3, built from the T_2_1_1 to T_2_1_4 fields of the
                    // same forms, with the _2 and _3 groups again passed through
                    // Utility.NegativeToZero as cross-form sums.
                    KyoutuuP3A = D["C06522_T_2_1_1"].C +
                                    D["C06525_T_2_1_1"].C +
                                    D["C06527_T_2_1_1"].C +
                                    Utility.NegativeToZero(D["C06522_T_2_1_2"].C +
                                                           D["C06525_T_2_1_2"].C +
                                                           D["C06527_T_2_1_2"].C) +
                                    Utility.NegativeToZero(D["C06522_T_2_1_3"].C +
                                                           D["C06525_T_2_1_3"].C +
                                                           D["C06527_T_2_1_3"].C) +
                                    D["C06522_T_2_1_4"].C +
                                    D["C06525_T_2_1_4"].C +
                                    D["C06527_T_2_1_4"].C;
                }
                else if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.Exist &&
                            D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.Exist &&
                            D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.NonExist)
                {
                    // C06522 and C06525 only; C06527 is left out because CKYOTU_T_14_1_4 is
                    // NonExist.
                    KyoutuuP3 = D["C06522_T_1_1_1"].C +
                                   D["C06525_T_1_1_1"].C +
                                   Utility.NegativeToZero(D["C06522_T_1_1_2"].C +
                                                          D["C06525_T_1_1_2"].C) +
                                   Utility.NegativeToZero(D["C06522_T_1_1_3"].C +
                                                          D["C06525_T_1_1_3"].C) +
                                   D["C06522_T_1_2_1"].C +
                                   D["C06525_T_1_2_1"].C;
                    KyoutuuP3A = D["C06522_T_2_1_1"].C +
                                    D["C06525_T_2_1_1"].C +
                                    Utility.NegativeToZero(D["C06522_T_2_1_2"].C +
                                                           D["C06525_T_2_1_2"].C) +
                                    Utility.NegativeToZero(D["C06522_T_2_1_3"].C +
                                                           D["C06525_T_2_1_3"].C) +
                                    D["C06522_T_2_1_4"].C +
                                    D["C06525_T_2_1_4"].C;
                }
                else if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.Exist &&
                            D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.NonExist &&
                            D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.Exist)
                {
                    // C06522 and C06527 only; C06525 is left out because CKYOTU_T_14_1_3 is
                    // NonExist.
                    KyoutuuP3 = D["C06522_T_1_1_1"].C +
                                   D["C06527_T_1_1_1"].C +
                                   Utility.NegativeToZero(D["C06522_T_1_1_2"].C +
                                                          D["C06527_T_1_1_2"].C) +
                                    Utility.NegativeToZero(D["C06522_T_1_1_3"].C +
                                                           D["C06527_T_1_1_3"].C) +
                                    D["C06522_T_1_2_1"].C +
                                    D["C06527_T_1_2_1"].C;
                    KyoutuuP3A = D["C06522_T_2_1_1"].C +
                                    D["C06527_T_2_1_1"].C +
                                    Utility.NegativeToZero(D["C06522_T_2_1_2"].C +
                                                           D["C06527_T_2_1_2"].C) +
                                    Utility.NegativeToZero(D["C06522_T_2_1_3"].C +
                                                           D["C06527_T_2_1_3"].C) +
                                    D["C06522_T_2_1_4"].C +
                                    D["C06527_T_2_1_4"].C;
                }
                else if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.NonExist &&
                            D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.Exist &&
                            D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.Exist)
                {
                    // C06525 and C06527 only; C06522 is left out because CKYOTU_T_14_1_1 is
                    // NonExist.
                    KyoutuuP3 = D["C06525_T_1_1_1"].C +
                                   D["C06527_T_1_1_1"].C +
                                   Utility.NegativeToZero(D["C06525_T_1_1_2"].C +
                                                          D["C06527_T_1_1_2"].C) +
                                   Utility.NegativeToZero(D["C06525_T_1_1_3"].C +
                                                          D["C06527_T_1_1_3"].C) +
                                   D["C06525_T_1_2_1"].C +
                                   D["C06527_T_1_2_1"].C;
                    KyoutuuP3A = D["C06525_T_2_1_1"].C +
                                    D["C06527_T_2_1_1"].C +
                                    Utility.NegativeToZero(D["C06525_T_2_1_2"].C +
                                                           D["C06527_T_2_1_2"].C) +
                                    Utility.NegativeToZero(D["C06525_T_2_1_3"].C +
                                                           D["C06527_T_2_1_3"].C) +
                                    D["C06525_T_2_1_4"].C +
                                    D["C06527_T_2_1_4"].C;
                }
                else if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.NonExist &&
                            D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.Exist &&
                            D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.NonExist)
                {
                    // With a single form present, its ready totals T_1_2_2 and T_2_2_1 are taken
                    // directly instead of recombining the component fields.
                    KyoutuuP3 = (D["C06525_T_1_2_2"].C);
                    KyoutuuP3A = (D["C06525_T_2_2_1"].C);
                }
                else if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.NonExist &&
                            D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.NonExist &&
                            D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.Exist)
                {
                    // Single-form case for C06527, using its T_1_2_2 and T_2_2_1 totals as they
                    // stand.
                    KyoutuuP3 = (D["C06527_T_1_2_2"].C);
                    KyoutuuP3A = (D["C06527_T_2_2_1"].C);
                }
                else if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.Exist &&
                            D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.NonExist &&
                            D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.NonExist)
                {
                    // Single-form case for C06522, using its T_1_2_2 and T_2_2_1 totals as they
                    // stand.
                    KyoutuuP3 = (D["C06522_T_1_2_2"].C);
                    KyoutuuP3A = (D["C06522_T_2_2_1"].C);
                }
                else
                {
                    KyoutuuP3 = 0;
                    KyoutuuP3A = 0;
                }

                // 特別措置適用判定
                D["C06523_T_1_2_1"].C = decimal.Zero;
                // The ratio is computed only when the C06522 menu row is visible, T_3_2_1 +
                // T_3_2_2 is zero, C06522_T_2_2_2 is not 従業者数按分, and KyoutuuP3 > KyoutuuP3A > 0.
                // In every other case T_1_2_1 keeps the zero assigned just above.
                if (tokusetuDouzoku &&
                    decimal.Zero == D["C06523_T_3_2_1"].C + D["C06523_T_3_2_2"].C &&
                    D["C06522_T_2_2_2"].S != "従業者数按分" &&
                    KyoutuuP3 - KyoutuuP3A > decimal.Zero &&
                    KyoutuuP3A > decimal.Zero &&
                    KyoutuuP3 != decimal.Zero)
                {
                    // Share of KyoutuuP3 not covered by KyoutuuP3A, in percent. Example: KyoutuuP3
                    // = 300 and KyoutuuP3A = 100 give 200 / 300 * 100 = 66.66… before
                    // Utility.RoundDown with 0 places. The deduction step compares this value
                    // against 50.
                    D["C06523_T_1_2_1"].C = Utility.RoundDown((KyoutuuP3 - KyoutuuP3A) / KyoutuuP3 * 100, 0);
                }

                // Same flag combinations as above, but every branch here sums the T_2_2_3 and
                // T_2_2_4 fields directly, including the single-form cases. Any unlisted
                // combination leaves both totals at zero.
                decimal KyoutuuP3B;
                decimal KyoutuuP3C;
                if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.Exist &&
                    D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.Exist &&
                    D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.Exist)
                {
                    KyoutuuP3B = D["C06522_T_2_2_3"].C +
                                    D["C06525_T_2_2_3"].C +
                                    D["C06527_T_2_2_3"].C;
                    KyoutuuP3C = D["C06522_T_2_2_4"].C +
                                    D["C06525_T_2_2_4"].C +
                                    D["C06527_T_2_2_4"].C;
                }
                else if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.Exist &&
                            D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.Exist &&
                            D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.NonExist)
                {
                    KyoutuuP3B = D["C06522_T_2_2_3"].C +
                                    D["C06525_T_2_2_3"].C;
                    KyoutuuP3C = D["C06522_T_2_2_4"].C +
                                    D["C06525_T_2_2_4"].C;
                }
                else if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.Exist &&
                            D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.NonExist &&
                            D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.Exist)
                {
                    KyoutuuP3B = D["C06522_T_2_2_3"].C +
                                    D["C06527_T_2_2_3"].C;
                    KyoutuuP3C = D["C06522_T_2_2_4"].C +
                                    D["C06527_T_2_2_4"].C;
                }
                else if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.NonExist &&
                            D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.Exist &&
                            D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.Exist)
                {
                    KyoutuuP3B = D["C06525_T_2_2_3"].C +
                                    D["C06527_T_2_2_3"].C;
                    KyoutuuP3C = D["C06525_T_2_2_4"].C +
                                    D["C06527_T_2_2_4"].C;
                }
                else if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.NonExist &&
                            D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.Exist &&
                            D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.NonExist)
                {
                    KyoutuuP3B = (D["C06525_T_2_2_3"].C);
                    KyoutuuP3C = (D["C06525_T_2_2_4"].C);
                }
                else if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.NonExist &&
                            D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.NonExist &&
                            D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.Exist)
                {
                    KyoutuuP3B = (D["C06527_T_2_2_3"].C);
                    KyoutuuP3C = (D["C06527_T_2_2_4"].C);
                }
                else if (D["CKYOTU_T_14_1_1"].I == (int)MainMenuShisu.Exist &&
                            D["CKYOTU_T_14_1_3"].I == (int)MainMenuShisu.NonExist &&
                            D["CKYOTU_T_14_1_4"].I == (int)MainMenuShisu.NonExist)
                {
                    KyoutuuP3B = (D["C06522_T_2_2_3"].C);
                    KyoutuuP3C = (D["C06522_T_2_2_4"].C);
                }
                else
                {
                    KyoutuuP3B = 0;
                    KyoutuuP3C = 0;
                }

                // 特定同族会社特別税額の控除額
                D["C06523_T_1_1_4"].C = decimal.Zero;
                // T_1_1_4 keeps the zero set above unless the C06522 menu row is visible and
                // T_3_2_1 + T_3_2_2 is zero. Each branch scales the same base, C06520_T_1_2_3
                // minus C06524_T_1_2_14, by either KyoutuuP3A / KyoutuuP3 or KyoutuuP3B /
                // KyoutuuP3C. Each branch skips the division when its divisor is zero.
                if (tokusetuDouzoku)
                {
                    if (decimal.Zero == D["C06523_T_3_2_1"].C + D["C06523_T_3_2_2"].C)
                    {
                        // For 従業者数按分 the A/P3 ratio is used without consulting the T_1_2_1
                        // percentage, which the earlier ratio step leaves at zero for that value.
                        if (D["C06522_T_2_2_2"].S == "従業者数按分")
                        {
                            if (KyoutuuP3 != 0)
                            {
                                D["C06523_T_1_1_4"].C = Utility.RoundDown((D["C06520_T_1_2_3"].C - D["C06524_T_1_2_14"].C) * KyoutuuP3A / KyoutuuP3, 0);
                            }
                        }
                        else if (KyoutuuP3 - KyoutuuP3A <= 0 || KyoutuuP3A <= 0 || D["C06523_T_1_2_1"].C < 50)
                        {
                            // Taken when KyoutuuP3 - KyoutuuP3A or KyoutuuP3A is not positive, or
                            // when T_1_2_1 is below 50. That includes the case where T_1_2_1
                            // stayed zero. Example: base 1000, KyoutuuP3B 40 and KyoutuuP3C 100
                            // give 400 before rounding.
                            if (KyoutuuP3C != decimal.Zero)
                            {
                                D["C06523_T_1_1_4"].C = Utility.RoundDown((D["C06520_T_1_2_3"].C - D["C06524_T_1_2_14"].C) * KyoutuuP3B / KyoutuuP3C, 0);
                            }
                        }
                        else
                        {
                            // Percentage of 50 or more uses the A/P3 ratio. Example: base 900,
                            // KyoutuuP3A 100 and KyoutuuP3 300 give 300.
                            if (KyoutuuP3 != 0)
                            {
                                D["C06523_T_1_1_4"].C = Utility.RoundDown((D["C06520_T_1_2_3"].C - D["C06524_T_1_2_14"].C) * KyoutuuP3A / KyoutuuP3, 0);
                            }
                        }
                    }
                }

                // T_1_1_1 carries C06520_T_1_2_3 only when some deduction applies. That means
                // T_1_1_2 or T_1_1_4, both computed above, or the input T_1_2_2, which this method
                // reads but never writes. Moving this test before those assignments would read
                // their previous values.
                D["C06523_T_1_1_1"].C = decimal.Zero;
                if (D["C06523_T_1_1_2"].C != decimal.Zero ||
                    D["C06523_T_1_1_4"].C != decimal.Zero ||
                    D["C06523_T_1_2_2"].C != decimal.Zero)
                {
                    D["C06523_T_1_1_1"].C = D["C06520_T_1_2_3"].C;
                }

                // Example of the chain: T_1_1_1 = 1000 and T_1_1_2 = 200 give T_1_1_3 = 800. With
                // T_1_1_4 = 150, the next line gives T_1_1_5 = 650.
                D["C06523_T_1_1_3"].C = D["C06523_T_1_1_1"].C - D["C06523_T_1_1_2"].C;

                D["C06523_T_1_1_5"].C = D["C06523_T_1_1_3"].C - D["C06523_T_1_1_4"].C;

                // Proportional share of T_1_1_5, or zero when T_1_2_3 is zero. Example: 650 * 1 /
                // 4 = 162.5 before Utility.RoundDown.
                D["C06523_T_1_1_6"].C = D["C06523_T_1_2_3"].C != decimal.Zero ? Utility.RoundDown(D["C06523_T_1_1_5"].C * D["C06523_T_1_2_2"].C / D["C06523_T_1_2_3"].C, 0) : decimal.Zero;

                // T_2_2_1 stays zero unless either input pair T_2_2_2 + T_2_2_3 or T_2_2_4 +
                // T_2_2_5 is nonzero. It then takes T_1_1_5 - T_1_1_6 when T_1_1_1 was filled,
                // otherwise C06520_T_1_2_3 unchanged.
                D["C06523_T_2_2_1"].C = decimal.Zero;
                if (D["C06523_T_2_2_2"].C + D["C06523_T_2_2_3"].C != decimal.Zero ||
                    D["C06523_T_2_2_4"].C + D["C06523_T_2_2_5"].C != decimal.Zero)
                {
                    D["C06523_T_2_2_1"].C = D["C06523_T_1_1_1"].C != decimal.Zero ? D["C06523_T_1_1_5"].C - D["C06523_T_1_1_6"].C : D["C06520_T_1_2_3"].C;
                }

                // The T_2_2_4 / T_2_2_5 ratio takes precedence when both are nonzero. Otherwise
                // the T_2_2_2 / T_2_2_3 ratio is used if T_2_2_3 is nonzero, and otherwise the
                // result stays zero. Example: T_2_2_1 = 500 with T_2_2_4 = 2 and T_2_2_5 = 5 gives
                // 200 before rounding.
                D["C06523_T_2_2_6"].C = decimal.Zero;
                if (D["C06523_T_2_2_4"].C != decimal.Zero &&
                    D["C06523_T_2_2_5"].C != decimal.Zero)
                {
                    D["C06523_T_2_2_6"].C = Utility.RoundDown(D["C06523_T_2_2_1"].C * D["C06523_T_2_2_4"].C / D["C06523_T_2_2_5"].C, 0);
                }
                else if (D["C06523_T_2_2_3"].C != decimal.Zero)
                {
                    D["C06523_T_2_2_6"].C = Utility.RoundDown(D["C06523_T_2_2_1"].C * D["C06523_T_2_2_2"].C / D["C06523_T_2_2_3"].C, 0);
                }

                // T_2_2_6 is carried only while T_1_1_5 is nonzero.
                D["C06523_T_1_1_7"].C = D["C06523_T_1_1_5"].C != decimal.Zero ? D["C06523_T_2_2_6"].C : decimal.Zero;

                // Sum of the four amounts T_1_1_2, T_1_1_4, T_1_1_6 and T_1_1_7 computed above. It
                // has to stay after all of them.
                D["C06523_T_1_1_8"].C = D["C06523_T_1_1_2"].C +
                                                  D["C06523_T_1_1_4"].C +
                                                  D["C06523_T_1_1_6"].C +
                                                  D["C06523_T_1_1_7"].C;

                // A nonzero T_3_2_1 + T_3_2_2 is the same condition that kept T_1_2_1 and T_1_1_4
                // at zero, so that allocation and this T_3_1 path exclude each other.
                D["C06523_T_3_1_1"].C = D["C06523_T_3_2_1"].C + D["C06523_T_3_2_2"].C != decimal.Zero ? D["C06520_T_1_2_3"].C : decimal.Zero;

                // Example: T_3_1_1 = 1000, T_3_2_1 = 1 and T_3_2_2 = 4 give 250. With T_3_2_3 = 3
                // and T_3_2_4 = 5, the steps below give T_3_1_3 = 750, T_3_1_4 = 450 and T_3_1_5 =
                // 700. Each division is skipped, with its result set to zero, when the divisor is
                // zero.
                if (D["C06523_T_3_2_2"].C != decimal.Zero)
                {
                    D["C06523_T_3_1_2"].C = Utility.RoundDown(D["C06523_T_3_1_1"].C * D["C06523_T_3_2_1"].C / D["C06523_T_3_2_2"].C, 0);
                }
                else
                {
                    D["C06523_T_3_1_2"].C = decimal.Zero;
                }

                D["C06523_T_3_1_3"].C = D["C06523_T_3_1_1"].C - D["C06523_T_3_1_2"].C;

                if (D["C06523_T_3_2_4"].C != decimal.Zero)
                {
                    D["C06523_T_3_1_4"].C = Utility.RoundDown(D["C06523_T_3_1_3"].C * D["C06523_T_3_2_3"].C / D["C06523_T_3_2_4"].C, 0);
                }
                else
                {
                    D["C06523_T_3_1_4"].C = decimal.Zero;
                }

                D["C06523_T_3_1_5"].C = D["C06523_T_3_1_2"].C + D["C06523_T_3_1_4"].C;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
