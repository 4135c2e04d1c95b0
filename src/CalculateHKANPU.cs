/*
 * Recomputes the refund form's derived fields inside the DataManager passed to Calculate. It reads
 * values from other forms (the K01000, H04000, H05010 and H07010 keys) and from the X_ header
 * fields, and writes amounts, codes, dates and field attributes back into the same manager. The
 * steps run top to bottom, and later steps read results written earlier: HKANPU_T_2_1_5 feeds the
 * refund, tax and ratio fields, and HKANPU_T_1_1_13 feeds the rate choice at the end. The switch
 * on HKANPU_T_3_1_9 appears twice and must stay consistent: one copy locks a group of fields, the
 * other clears that same group.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    // 還付の計算クラス
    public class CalculateHKANPU : ICalculate
    {
        #region プロパティ

        /// <summary>
        /// フォーム名を取得
        /// </summary>
        public string FormName
        {
            // Every key this class reads or writes for its own form starts with this same text.
            get { return "HKANPU"; }
        }

        #endregion

        #region PublicMethod

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">データ管理クラスのコレクション</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {

                #region 還付申告・更正請求書

                // Only the string form SS is replaced, using Utility.RoundDown with 2 as its
                // second argument; the calculations below still read the numeric C of these fields
                // as entered.
                D["HKANPU_T_2_1_6"].SS = Convert.ToString(Utility.RoundDown(D["HKANPU_T_2_1_6"].C, 2));
                D["HKANPU_T_2_1_9"].SS = Convert.ToString(Utility.RoundDown(D["HKANPU_T_2_1_9"].C, 2));
                #region その他金融機関
                // When HKANPU_T_3_1_9 is zero, the financial-institution fields (10, 11, 13, 14,
                // 16, 18) are locked and fields 19 to 21 are opened; any other value does the
                // reverse. The same test later clears whichever group is locked here.
                if (D["HKANPU_T_3_1_9"].C == Common.NUM_0)
                {
                    D["HKANPU_T_3_1_10"].A = FieldAttribute.IMUTABLE;
                    D["HKANPU_T_3_1_11"].A = FieldAttribute.IMUTABLE;
                    D["HKANPU_T_3_1_13"].A = FieldAttribute.IMUTABLE;
                    D["HKANPU_T_3_1_14"].A = FieldAttribute.IMUTABLE;
                    D["HKANPU_T_3_1_16"].A = FieldAttribute.IMUTABLE;
                    D["HKANPU_T_3_1_18"].A = FieldAttribute.IMUTABLE;
                    D["HKANPU_T_3_1_19"].A = FieldAttribute.MUTABLE;
                    D["HKANPU_T_3_1_20"].A = FieldAttribute.MUTABLE;
                    D["HKANPU_T_3_1_21"].A = FieldAttribute.MUTABLE;
                }
                else
                {
                    // Mirror of the branch above: institution fields editable, fields 19 to 21
                    // locked.
                    D["HKANPU_T_3_1_10"].A = FieldAttribute.MUTABLE;
                    D["HKANPU_T_3_1_11"].A = FieldAttribute.MUTABLE;
                    D["HKANPU_T_3_1_13"].A = FieldAttribute.MUTABLE;
                    D["HKANPU_T_3_1_14"].A = FieldAttribute.MUTABLE;
                    D["HKANPU_T_3_1_16"].A = FieldAttribute.MUTABLE;
                    D["HKANPU_T_3_1_18"].A = FieldAttribute.MUTABLE;
                    D["HKANPU_T_3_1_19"].A = FieldAttribute.IMUTABLE;
                    D["HKANPU_T_3_1_20"].A = FieldAttribute.IMUTABLE;
                    D["HKANPU_T_3_1_21"].A = FieldAttribute.IMUTABLE;
                }
                #endregion
                #endregion

                #region 還付申請書
                #region 還付申請書１
                // 還付申告書１表
                #region (1)内訳
                // (1) 内訳 -- 元号 id="HKANPU_T_1_1_1"
                D["HKANPU_T_1_1_1"].C = D["HKANPU_T_1_1_2"].I != 0 ? Common.NUM_5 : Common.NUM_0;
                // (1) 内訳 -- 申告年月日 id="HKANPU_T_1_1_2"
                // (1) 内訳 -- 事業年度又は連結事業年度 id="HKANPU_T_1_1_3"
                // (1) 内訳 -- 年度開始 id="HKANPU_T_1_1_4"
                if (D["X_SHINKOKUKBNkubunCD"].I != 2)
                {
                    // For any filing type code other than 2, the period start and end are copied
                    // from K01000 and the X_JIGYONENDO header fields. The GengoNo calls just after
                    // this block then derive era codes from the copied strings.
                    D["HKANPU_T_1_1_22"].S = D["K01000_T_1_1_60"].S;
                    D["HKANPU_T_1_1_6"].I = D["X_JIGYONENDOFROMyy"].I;
                    D["HKANPU_T_1_1_7"].I = D["X_JIGYONENDOFROMmm"].I;
                    D["HKANPU_T_1_1_8"].I = D["X_JIGYONENDOFROMdd"].I;
                    D["HKANPU_T_1_1_23"].S = D["K01000_T_1_1_61"].S;
                    D["HKANPU_T_1_1_10"].I = D["X_JIGYONENDOTOyy"].I;
                    D["HKANPU_T_1_1_11"].I = D["X_JIGYONENDOTOmm"].I;
                    D["HKANPU_T_1_1_12"].I = D["X_JIGYONENDOTOdd"].I;
                }
                else
                {
                    // Filing type 2 blanks the period here, and the same code also forces
                    // HKANPU_T_2_1_2 to zero further down.
                    D["HKANPU_T_1_1_22"].S = "";
                    D["HKANPU_T_1_1_6"].I = 0;
                    D["HKANPU_T_1_1_7"].I = 0;
                    D["HKANPU_T_1_1_8"].I = 0;
                    D["HKANPU_T_1_1_23"].S = "";
                    D["HKANPU_T_1_1_10"].I = 0;
                    D["HKANPU_T_1_1_11"].I = 0;
                    D["HKANPU_T_1_1_12"].I = 0;
                }
                // (1) 内訳 -- 年度開始 id="HKANPU_T_1_1_5"
                D["HKANPU_T_1_1_5"].C = Utility.GengoNo(D["HKANPU_T_1_1_22"].S);
                // (1) 内訳 -- 年度終了 id="HKANPU_T_1_1_9"
                D["HKANPU_T_1_1_9"].C = Utility.GengoNo(D["HKANPU_T_1_1_23"].S);
                // (1) 内訳 -- 年度終了 id="HKANPU_T_1_1_13"
                D["HKANPU_T_1_1_13"].C = Utility.GengoNo(D["HKANPU_T_1_1_24"].S);
                // (1) 内訳 -- 至自分の年月日 id="HKANPU_T_1_1_17"
                D["HKANPU_T_1_1_17"].C = Utility.GengoNo(D["HKANPU_T_1_1_25"].S);
                // (1) 内訳 -- 課税標準額に対する法人税額・所得税額 id="HKANPU_T_2_1_3"
                // (1) 内訳 -- 外国税額 id="HKANPU_T_2_1_4"
                // (1) 内訳 -- 課税標準額に対する法人税額・所得税額 id="HKANPU_T_2_1_5"
                D["HKANPU_T_2_1_5"].C = Utility.NegativeToZero(D["HKANPU_T_2_1_3"].C - D["HKANPU_T_2_1_4"].C);
                // (1) 内訳 -- 当期還付金額 id="HKANPU_T_2_1_1"
                if (D["H05010_T_3_5_1"].C <= 100000000 && D["K01000_T_1_1_48"].I == 0 && D["K01000_T_1_1_21"].C == Common.NUM_0
                    || (D["K01000_T_1_1_19"].C == Common.NUM_1 || D["K01000_T_1_1_19"].C == Common.NUM_2))
                {
                    // && binds tighter than ||, so this branch runs when H05010_T_3_5_1 is at most
                    // 100000000 and both K01000 flags are zero, or when K01000_T_1_1_19 is 1 or 2.
                    // The refund is the negated H04000 balance, clamped by NegativeToZero, and
                    // only when HKANPU_T_2_1_5 is nonzero. For example, a balance of -5000 gives
                    // 5000, while a balance of 3000 gives 0.
                    D["HKANPU_T_2_1_1"].C = D["HKANPU_T_2_1_5"].C != Common.NUM_0 ? Utility.NegativeToZero(-1 * D["H04000_T_13_1_1"].C) : Common.NUM_0;
                }
                else
                {
                    // No refund is carried onto the form unless the condition above holds.
                    D["HKANPU_T_2_1_1"].C = Common.NUM_0;
                }
                // (1) 内訳 -- 納付すべき税額 id="HKANPU_T_2_1_2"
                D["HKANPU_T_2_1_2"].C = D["HKANPU_T_2_1_1"].C != Common.NUM_0 && D["X_SHINKOKUKBNkubunCD"].I != 2
                                        ? Utility.NegativeToZero(Math.Min(D["H07010_T_2_1_3"].C, D["HKANPU_T_2_1_5"].C))
                                        : Common.NUM_0;
                // (1) 内訳 -- 税額控除超過額 id="HKANPU_T_2_1_6"
                // (1) 内訳 -- 拠出・寄附金 id="HKANPU_T_2_1_7"
                // (1) 内訳 -- 仮装経理 id="HKANPU_T_2_1_8"
                // (1) 内訳 -- 中間納付 id="HKANPU_T_2_1_9"
                // (1) 内訳 -- 中間納付 id="HKANPU_T_2_1_10"
                // (1) 内訳 -- 源泉徴収税額 id="HKANPU_T_2_1_11"
                // (1) 内訳 -- 差引法人税額(所得税額) id="HKANPU_T_2_1_12"
                D["HKANPU_T_2_1_12"].C = Utility.NegativeToZero(D["HKANPU_T_2_1_6"].C
                                                                + D["HKANPU_T_2_1_7"].C
                                                                + D["HKANPU_T_2_1_8"].C
                                                                - D["HKANPU_T_2_1_9"].C
                                                                - D["HKANPU_T_2_1_10"].C
                                                                - D["HKANPU_T_2_1_11"].C);
                // (1) 内訳 -- 控除した所得税額 id="HKANPU_T_2_1_13"
                // (1) 内訳 -- 納付すべき税額 id="HKANPU_T_2_1_14"
                D["HKANPU_T_2_1_14"].C = Utility.NegativeToZero(D["HKANPU_T_2_1_12"].C - D["HKANPU_T_2_1_13"].C);
                // (1) 内訳 -- 還付金額 id="HKANPU_T_2_1_15"
                if (D["HKANPU_T_2_1_5"].C != Common.NUM_0)
                {
                    // Scales HKANPU_T_2_1_14 by the ratio HKANPU_T_2_1_2 / HKANPU_T_2_1_5 and
                    // rounds down to whole units. Example: 300 × 200 / 1000 gives 60. Multiplying
                    // before dividing keeps the fraction until the final rounding.
                    D["HKANPU_T_2_1_15"].C = Utility.RoundDown(D["HKANPU_T_2_1_14"].C * D["HKANPU_T_2_1_2"].C / D["HKANPU_T_2_1_5"].C, 0);
                }
                else
                {
                    // This branch covers a zero HKANPU_T_2_1_5, so the division above never
                    // divides by zero.
                    D["HKANPU_T_2_1_15"].C = Common.NUM_0;
                }
                #endregion
                #region (3)銀行預金
                // (3) 銀行預金 -- 表示当日 id="HKANPU_T_3_1_1"
                D["HKANPU_T_3_1_1"].C = D["HKANPU_T_3_1_2"].I != 0 ? Common.NUM_5 : Common.NUM_0;
                // (3) 銀行預金 -- 表示日 id="HKANPU_T_3_1_2"
                // (3) 銀行預金 -- 送金希望日 id="HKANPU_T_3_1_3"
                // (3) 銀行預金 -- 送金希望日 id="HKANPU_T_3_1_4"
                // (3) 銀行預金 -- 表示年 id="HKANPU_T_3_1_6"
                D["HKANPU_T_3_1_6"].I = D["X_TEISYUTSUDAYyy"].I;
                // (3) 銀行預金 -- 送金月 id="HKANPU_T_3_1_7"
                D["HKANPU_T_3_1_7"].I = D["X_TEISYUTSUDAYmm"].I;
                // (3) 銀行預金 -- 送金日 id="HKANPU_T_3_1_8"
                D["HKANPU_T_3_1_8"].I = D["X_TEISYUTSUDAYdd"].I;
                // (3) 銀行預金 -- 表示年月日 id="HKANPU_T_3_1_5"
                D["HKANPU_T_3_1_5"].I = D["HKANPU_T_3_1_6"].I != 0 ? 5 : 0;
                // (3) 銀行預金 -- 銀行貯蓄区分 id="HKANPU_T_3_1_9"
                // (3) 銀行預金 -- 振込先種類 id="HKANPU_T_3_1_10"
                if (D["HKANPU_T_3_1_9"].C == Common.NUM_0) D["HKANPU_T_3_1_10"].S = "";
                // (3) 銀行預金 -- 金融機関名 id="HKANPU_T_3_1_11"
                if (D["HKANPU_T_3_1_9"].C == Common.NUM_0) D["HKANPU_T_3_1_11"].S = "";
                // The text of the institution type is turned into a numeric code in
                // HKANPU_T_3_1_12. The clearing step just above makes an unused account map to 0.
                // Text matching no case hits default and leaves the previous code unchanged.
                switch (D["HKANPU_T_3_1_11"].S)
                {
                    case "":
                        D["HKANPU_T_3_1_12"].C = Common.NUM_0;
                        break;
                    case "銀行":
                        D["HKANPU_T_3_1_12"].C = Common.NUM_1;
                        break;
                    case "金庫":
                        D["HKANPU_T_3_1_12"].C = Common.NUM_2;
                        break;
                    case "組合":
                        D["HKANPU_T_3_1_12"].C = Common.NUM_3;
                        break;
                    case "農協":
                        D["HKANPU_T_3_1_12"].C = Common.NUM_4;
                        break;
                    case "漁協":
                        D["HKANPU_T_3_1_12"].C = Common.NUM_5;
                        break;
                    default:
                        break;
                }
                // (3) 銀行預金 -- 支店名 id="HKANPU_T_3_1_13"
                if (D["HKANPU_T_3_1_9"].C == Common.NUM_0) D["HKANPU_T_3_1_13"].S = "";
                // (3) 銀行預金 -- 支店区分 id="HKANPU_T_3_1_14"
                if (D["HKANPU_T_3_1_9"].C == Common.NUM_0) D["HKANPU_T_3_1_14"].S = "";
                // Same text-to-code mapping for the branch kind, stored in HKANPU_T_3_1_15. "上記以外"
                // maps to 9 rather than 6. Unmatched text leaves the earlier code in place.
                switch (D["HKANPU_T_3_1_14"].S)
                {
                    case "":
                        D["HKANPU_T_3_1_15"].C = Common.NUM_0;
                        break;
                    case "本店":
                        D["HKANPU_T_3_1_15"].C = Common.NUM_1;
                        break;
                    case "支店":
                        D["HKANPU_T_3_1_15"].C = Common.NUM_2;
                        break;
                    case "本所":
                        D["HKANPU_T_3_1_15"].C = Common.NUM_3;
                        break;
                    case "支所":
                        D["HKANPU_T_3_1_15"].C = Common.NUM_4;
                        break;
                    case "出張所":
                        D["HKANPU_T_3_1_15"].C = Common.NUM_5;
                        break;
                    case "上記以外":
                        D["HKANPU_T_3_1_15"].C = Common.NUM_9;
                        break;
                    default:
                        break;
                }
                // (3) 銀行預金 -- 預金種類 id="HKANPU_T_3_1_16"
                if (D["HKANPU_T_3_1_9"].C == Common.NUM_0) D["HKANPU_T_3_1_16"].S = "";
                // Same mapping for the deposit type, stored in HKANPU_T_3_1_17. Values 1 to 6 are
                // used, "その他" maps to 9, and unmatched text keeps the old code.
                switch (D["HKANPU_T_3_1_16"].S)
                {
                    case "":
                        D["HKANPU_T_3_1_17"].C = Common.NUM_0;
                        break;
                    case "普通":
                        D["HKANPU_T_3_1_17"].C = Common.NUM_1;
                        break;
                    case "当座":
                        D["HKANPU_T_3_1_17"].C = Common.NUM_2;
                        break;
                    case "納税準備":
                        D["HKANPU_T_3_1_17"].C = Common.NUM_3;
                        break;
                    case "通知":
                        D["HKANPU_T_3_1_17"].C = Common.NUM_4;
                        break;
                    case "別段":
                        D["HKANPU_T_3_1_17"].C = Common.NUM_5;
                        break;
                    case "貯蓄":
                        D["HKANPU_T_3_1_17"].C = Common.NUM_6;
                        break;
                    case "その他":
                        D["HKANPU_T_3_1_17"].C = Common.NUM_9;
                        break;
                    default:
                        break;
                }
                // (3) 銀行預金 -- 口座番号 id="HKANPU_T_3_1_18"
                if (D["HKANPU_T_3_1_9"].C == Common.NUM_0) D["HKANPU_T_3_1_18"].S = "";
                // (3) 銀行預金 -- 口座名義 id="HKANPU_T_3_1_19"
                if (D["HKANPU_T_3_1_9"].C != Common.NUM_0) D["HKANPU_T_3_1_19"].S = "";
                // (3) 銀行預金 -- 口座名義（カナ） id="HKANPU_T_3_1_20"
                if (D["HKANPU_T_3_1_9"].C != Common.NUM_0) D["HKANPU_T_3_1_20"].S = "";
                // (3) 銀行預金 -- 給与振込実施有無 id="HKANPU_T_3_1_21"
                if (D["HKANPU_T_3_1_9"].C != Common.NUM_0) D["HKANPU_T_3_1_21"].S = "";
                #endregion
                #endregion



                #region 還付申請書２
                // 還付申告書２別表５(1)
                #region (1)内訳
                // (1) 内訳 -- 差引所得税額 id="HKANPU_T_5_1_1"
                // (1) 内訳 -- 控除税額 id="HKANPU_T_5_1_2"
                // (1) 内訳 -- 控除税額 id="HKANPU_T_5_1_3"
                // (1) 内訳 -- その他 id="HKANPU_T_5_1_4"
                // (1) 内訳 -- 還付法人税額 id="HKANPU_T_5_2_1"
                Decimal RATE;
                // The rate depends on the era and date fields of HKANPU_T_1_1_13 to 15. Field 13
                // is written from HKANPU_T_1_1_24 earlier in this method, so that step must stay
                // before this one. With 13 = 5 and 14 = 1, a value of 9 in 15 gives 0.044 and a
                // value of 10 gives 0.103. With 14 = 2, the rate is 0.103 whatever 15 holds.
                if (D["HKANPU_T_1_1_13"].I == 05 && D["HKANPU_T_1_1_14"].I > 1
                    || D["HKANPU_T_1_1_13"].I == 05 && D["HKANPU_T_1_1_14"].I == 01 && D["HKANPU_T_1_1_15"].I >= 10)
                {
                    // The higher of the two rates; it applies from the boundary date tested above
                    // onward.
                    RATE = (decimal)0.103;
                }
                else
                {
                    // Used for every other case, including any era code other than 5.
                    RATE = (decimal)0.044;
                }
                // The detailed calculation runs only when the three HKANPU_T_5_1 amounts sum to a
                // nonzero value; otherwise the rate is applied to the earlier computed
                // HKANPU_T_2_1_15.
                if (D["HKANPU_T_5_1_1"].C + D["HKANPU_T_5_1_2"].C + D["HKANPU_T_5_1_3"].C != 0)
                {
                    // Each of the three deductions is multiplied by the rate and rounded down on
                    // its own before subtracting, so the result can differ from rounding their sum
                    // once. Example at 0.103: 12345 gives 1271 (from 1271.535). The whole result
                    // is then passed through NegativeToZero.
                    D["HKANPU_T_5_2_1"].C = (Utility.NegativeToZero(D["HKANPU_T_5_1_1"].C
                                                       + D["HKANPU_T_5_1_2"].C
                                                       + D["HKANPU_T_5_1_3"].C
                                                       - Utility.RoundDown(D["HKANPU_T_2_1_9"].C * RATE, 0)
                                                       - Utility.RoundDown(D["HKANPU_T_2_1_10"].C * RATE, 0)
                                                       - Utility.RoundDown(D["HKANPU_T_2_1_11"].C * RATE, 0)
                                                       - D["HKANPU_T_5_1_4"].C));
                }
                else
                {
                    // Fallback path: HKANPU_T_2_1_15 × RATE rounded down to whole units. For
                    // example, 60 at 0.103 gives 6.18, which becomes 6.
                    D["HKANPU_T_5_2_1"].C = (Utility.RoundDown(D["HKANPU_T_2_1_15"].C * RATE, 0));
                }
                #endregion
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
