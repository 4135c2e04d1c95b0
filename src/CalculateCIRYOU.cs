/*
 * Computes the CIRYOU figures. It totals day counts entered in the CIRYOU_T_2_2 and CIRYOU_T_2_4
 * fields. It then apportions a base amount by the ratio of two of those totals; the base is
 * CIRYOU_T_1_1_2 when nonzero, otherwise C06500_T_1_1_18. The remaining amounts are derived from
 * that result and C06900_T_1_3_11. Each step reads fields written by earlier steps, so order
 * matters.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 医療法人を対象とした計算を行うクラス
    /// </summary>
    public class CalculateCIRYOU : ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            get { return "CIRYOU"; }
        }

        /// <summary>
        /// CIRYOU（医療法人を対象とした計算）
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // ２-２　対象期間
                // 計

                decimal henka223 = 0;
                //積数入力シートに変更後の他事業所等の従事者数の月ごと人数（その月の日数を乗じた積数）を記入
                for (int i = 1; i < 23; i++)
                {
                    // The loop bound i < 23 sums fields 1 through 22 into field 23.
                    henka223 += D["CIRYOU_T_2_2_" + i.ToString()].C;
                }
                // This total is copied to CIRYOU_T_1_1_5 below, where it multiplies the base
                // amount in the apportionment.
                D["CIRYOU_T_2_2_23"].C = henka223;

                decimal go244 = 0;
                //積数入力シートに対象期間の日数をを記入
                for (int i = 1; i < 18; i++)
                {
                    // This loop sums fields 1 through 17 into field 18.
                    go244 += D["CIRYOU_T_2_4_" + i.ToString()].C;
                }
                // CIRYOU_T_2_4_23, built next from this total, the first total and fields 19 to
                // 21, becomes the divisor CIRYOU_T_1_1_6. A zero divisor skips the division and
                // sets CIRYOU_T_1_1_7 to 0. Otherwise the base is CIRYOU_T_1_1_2 when nonzero,
                // else CIRYOU_T_1_1_1. For example, a base of 100, factor 10 and divisor 30 give
                // 33.33…, which is rounded to 0 digits with RoundUp when nonnegative and RoundDown
                // when negative.
                D["CIRYOU_T_2_4_18"].C = go244;
                //積数入力シートに該当事項がある月（賦課期日を除く）の延べ月数を入力。
                D["CIRYOU_T_2_4_22"].C = D["CIRYOU_T_2_4_19"].C + D["CIRYOU_T_2_4_20"].C + D["CIRYOU_T_2_4_21"].C;
                //積数入力シートに該当事項がある各日の延べ日数を入力。
                D["CIRYOU_T_2_4_23"].C = D["CIRYOU_T_2_2_23"].C + D["CIRYOU_T_2_4_18"].C + D["CIRYOU_T_2_4_22"].C;


                // ３-1　事業所等の合併又は分割に伴う帳消計算
                //分割：当該事業年度に係る確定申告書の「所得金額及び税額の計算」の欄の「法人税額」欄に記入した額
                // =確定申告!$K$85 
                D["CIRYOU_T_1_1_1"].C = D["C06500_T_1_1_18"].C;

                // 合併又は分割の日前の日数の次に掲げる者の日数の合算日数
                // 療養日数
                D["CIRYOU_T_1_1_5"].C = D["CIRYOU_T_2_2_23"].C;

                // 賦課期日の日数
                D["CIRYOU_T_1_1_6"].C = D["CIRYOU_T_2_4_23"].C;

                // 賦課期日日数が0でない場合の処理
                if (D["CIRYOU_T_1_1_6"].C != 0)
                {
                    // 合併の場合の処理
                    if (D["CIRYOU_T_1_1_2"].C != 0)
                    {
                        //賦課期日前日までの療養日数 
                        D["CIRYOU_T_1_1_7"].C = D["CIRYOU_T_1_1_2"].C * D["CIRYOU_T_1_1_5"].C / D["CIRYOU_T_1_1_6"].C;

                        // ０増しでどっち方向への切り上げ、
                        D["CIRYOU_T_1_1_7"].C = D["CIRYOU_T_1_1_7"].C >= 0 ?
                        Utility.RoundUp(D["CIRYOU_T_1_1_7"].C, 0) : Utility.RoundDown(D["CIRYOU_T_1_1_7"].C, 0);

                    }
                    else // 分割の場合の処理
                    {
                        //賦課期日前日までの療養日数
                        D["CIRYOU_T_1_1_7"].C = D["CIRYOU_T_1_1_1"].C * D["CIRYOU_T_1_1_5"].C / D["CIRYOU_T_1_1_6"].C;

                        // ０増しでどっち方向への切り上げ、
                        D["CIRYOU_T_1_1_7"].C = D["CIRYOU_T_1_1_7"].C >= 0 ?
                        Utility.RoundUp(D["CIRYOU_T_1_1_7"].C, 0) : Utility.RoundDown(D["CIRYOU_T_1_1_7"].C, 0);
                    }
                }
                else //賦課期日日数０の場合の処理
                {
                    //以下の賦課期日前日までの療養日数をゼロ(0)にして計算する
                    D["CIRYOU_T_1_1_7"].C = 0;
                }

                //当該事業年度と当該他事業年度の賦課期日前日までの療養日数の合計支出額
                D["CIRYOU_T_1_1_8"].C = D["CIRYOU_T_1_1_1"].C - D["CIRYOU_T_1_1_7"].C;

                //本来の計算結果は赤もありえるが、帳表ではゼロ表示。
                D["CIRYOU_T_1_1_9"].C = Utility.NegativeToZero(D["CIRYOU_T_1_1_8"].C < D["C06900_T_1_3_11"].C ? D["CIRYOU_T_1_1_8"].C : D["C06900_T_1_3_11"].C);

                //当該申告の課税標準額
                D["CIRYOU_T_1_1_10"].C = D["CIRYOU_T_1_1_8"].C - D["CIRYOU_T_1_1_9"].C;
            }
            catch (Exception e)
            {
                throw e;   // 呼出し元のメソッドで例外処理が行われないため、ここでキャッチして再スローする
            }
        }
        #endregion
    }
}
