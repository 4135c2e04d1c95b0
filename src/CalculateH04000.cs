/*
 * Fills the balance-sheet figures of form H04000 inside the DataManager passed to Calculate; the
 * class keeps no fields, so its inputs and results live in D, as single fields or as rows of the
 * H040001 and H040002 tables. Calculate first sets attributes on H04000 fields from the value of
 * H04000_T_14_1_1 and from whether forms H06020, H07020, H08020, H10070, H14040, HSAIGA and HSAIEK
 * are selected under "HOJIN". It then copies or sums figures from other forms' fields into H04000
 * fields, totals the two tables row by row, and chains subtotals through the numbered H04000_T_
 * groups up to H04000_T_17. Later groups read fields written earlier in the same call, so the
 * order of the steps must be kept.
 */
using System;
using Hand.Fendevio.Lambda;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
//using Hand.Utility;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 貸借対照表計算クラス
    /// </summary>
	public class CalculateH04000 : ICalculate
	{
		/// <summary>
		/// フォーム名を返すプロパティ
		/// </summary>
		public string FormName { get { return "H04000"; } }

        /// <summary>
        /// 貸借対照表の計算
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Every result is written straight into D, so if a step throws, the fields written
            // before it keep their new values and the rest keep whatever they held before the
            // call.
            try
            {
                //項目初期化
                ClearFields(D);

                // A zero in H04000_T_14_1_1 sets the listed fields to READ_ONLY. Any other value,
                // negative ones included, sets the same list to SKYBLUE in the else branch. Both
                // branches name the same fields, so one branch fully replaces what the other set.
                if (D["H04000_T_14_1_1"].C == 0)
                {
                    D["H04000_T_2_2_1"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_2_2_2"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_2_2_4"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_2_3_5"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_2_2_6"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_2_3_8"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_2_2_9"].A = FieldAttribute.READ_ONLY;
                    // H04000_T_2_2_11 is treated differently from its neighbours. It becomes
                    // LIGHTBLUE rather than READ_ONLY, and only if its attribute is not NONE; a
                    // NONE field stays NONE. The else branch still sets it to SKYBLUE whatever it
                    // held.
                    if (D["H04000_T_2_2_11"].A != FieldAttribute.NONE)
                    {
                        D["H04000_T_2_2_11"].A = FieldAttribute.LIGHTBLUE;
                    }
                    D["H04000_T_2_2_12"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_2_2_14"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_2_2_15"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_2_2_16"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_2_2_17"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_4_2_1"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_4_2_2"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_4_3_3"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_4_2_4"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_4_2_6"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_4_2_9"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_4_2_10"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_4_2_11"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_4_2_12"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_6_3_1"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_6_3_3"].A = FieldAttribute.READ_ONLY;
                    D["H04000_T_10_3_1"].A = FieldAttribute.READ_ONLY;
                }
                else
                {
                    D["H04000_T_2_2_1"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_2_2"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_2_4"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_3_5"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_2_6"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_3_8"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_2_9"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_2_11"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_2_12"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_2_14"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_2_15"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_2_16"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_2_17"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_2_1"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_2_2"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_3_3"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_2_4"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_2_6"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_2_9"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_2_10"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_2_11"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_2_12"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_6_3_1"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_6_3_3"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_10_3_1"].A = FieldAttribute.SKYBLUE;
                }

                // 任意の様式での選択有無で編集可否を変化
                if (MenuUtility.IsFormSelected(D, "H06020", "HOJIN") == true)
                {
                    // Each form block below follows one rule. While the named form is selected, a
                    // field that is SKYBLUE turns LIGHTBLUE and any other attribute is left as it
                    // is; when the form is not selected, the field is forced back to SKYBLUE. None
                    // of these fields is in the H04000_T_14_1_1 block above, so the test reads the
                    // attribute left by earlier calls. The values computed for these fields
                    // further down do not depend on the attribute.
                    if (D["H04000_T_6_3_4"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_6_3_4"].A = FieldAttribute.LIGHTBLUE;
                    }
                    if (D["H04000_T_6_3_12"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_6_3_12"].A = FieldAttribute.LIGHTBLUE;
                    }
                }
                else
                {
                    // Deselecting H06020 sets both fields to SKYBLUE whether they held LIGHTBLUE
                    // or any other attribute.
                    D["H04000_T_6_3_4"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_6_3_12"].A = FieldAttribute.SKYBLUE;
                }

                if (MenuUtility.IsFormSelected(D, "H07020", "HOJIN") == true)
                {
                    if (D["H04000_T_16_3_1"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_16_3_1"].A = FieldAttribute.LIGHTBLUE;
                    }
                }
                else
                {
                    D["H04000_T_16_3_1"].A = FieldAttribute.SKYBLUE;
                }

                if (MenuUtility.IsFormSelected(D, "H08020", "HOJIN") == true)
                {
                    // The two fields switch together: both must be SKYBLUE for either to become
                    // LIGHTBLUE. If only one of them is SKYBLUE, neither changes.
                    if (D["H04000_T_2_3_18"].A == FieldAttribute.SKYBLUE && D["H04000_T_4_3_13"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_2_3_18"].A = FieldAttribute.LIGHTBLUE;
                        D["H04000_T_4_3_13"].A = FieldAttribute.LIGHTBLUE;
                    }
                }
                else
                {
                    D["H04000_T_2_3_18"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_3_13"].A = FieldAttribute.SKYBLUE;
                }

                if (MenuUtility.IsFormSelected(D, "H10070", "HOJIN") == true)
                {
                    if (D["H04000_T_4_3_18"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_4_3_18"].A = FieldAttribute.LIGHTBLUE;
                    }
                    if (D["H04000_T_4_3_19"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_4_3_19"].A = FieldAttribute.LIGHTBLUE;
                    }
                }
                else
                {
                    D["H04000_T_4_3_18"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_3_19"].A = FieldAttribute.SKYBLUE;
                }

                if (MenuUtility.IsFormSelected(D, "H14040", "HOJIN") == true)
                {
                    // The four H14040 fields are tested one by one, so some may turn LIGHTBLUE
                    // while others keep a different attribute.
                    if (D["H04000_T_2_2_19"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_2_2_19"].A = FieldAttribute.LIGHTBLUE;
                    }
                    if (D["H04000_T_2_2_20"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_2_2_20"].A = FieldAttribute.LIGHTBLUE;
                    }
                    if (D["H04000_T_4_2_16"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_4_2_16"].A = FieldAttribute.LIGHTBLUE;
                    }
                    if (D["H04000_T_4_2_17"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_4_2_17"].A = FieldAttribute.LIGHTBLUE;
                    }
                }
                else
                {
                    D["H04000_T_2_2_19"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_2_2_20"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_2_16"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_2_17"].A = FieldAttribute.SKYBLUE;
                }

                if (MenuUtility.IsFormSelected(D, "HSAIGA", "HOJIN") == true)
                {
                    if (D["H04000_T_2_2_22"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_2_2_22"].A = FieldAttribute.LIGHTBLUE;
                    }
                }
                else
                {
                    D["H04000_T_2_2_22"].A = FieldAttribute.SKYBLUE;
                }

                if (MenuUtility.IsFormSelected(D, "HSAIEK", "HOJIN") == true)
                {
                    if (D["H04000_T_2_2_23"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_2_2_23"].A = FieldAttribute.LIGHTBLUE;
                    }
                    if (D["H04000_T_4_2_21"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_4_2_21"].A = FieldAttribute.LIGHTBLUE;
                    }
                    if (D["H04000_T_4_2_22"].A == FieldAttribute.SKYBLUE)
                    {
                        D["H04000_T_4_2_22"].A = FieldAttribute.LIGHTBLUE;
                    }
                }
                else
                {
                    D["H04000_T_2_2_23"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_2_21"].A = FieldAttribute.SKYBLUE;
                    D["H04000_T_4_2_22"].A = FieldAttribute.SKYBLUE;
                }

                #region ◇合計の計算◇

                //当期首残高(期首合計残高)
                D["H04000_T_1_2_1"].C = D["H04000_T_1_1_1"].C
                    - D["H04000_T_1_3_1"].C
                    - D["H04000_T_1_3_2"].C;

                //当期資産の部計算開始　当期追加額 小計①＝｛様式5・（1）、（2）の『期中増加額又は期中減少額』の差引計合計｝+
                //                           【法人により連動】表示特例で出力した『金額』が「黒字」
                //					         六号貸借対照表特例で出力した『金額』が「黒字」
                D["H04000_T_2_2_1"].C = D["H05020_T_1_5_5"].C + D["H05020_T_1_6_5"].C;
                // Only positive amounts are added here. For example, 300 in H05020_T_1_5_1 adds
                // 300, while -200 adds 0. The negative amounts of these same H05020 fields are
                // gathered in the loops further down, which feed H04000_T_2_2_9 and
                // H04000_T_4_2_4.
                D["H04000_T_2_2_1"].C += D["H05020_T_1_5_1"].C > 0 ? D["H05020_T_1_5_1"].C : 0;
                D["H04000_T_2_2_1"].C += D["H05020_T_1_5_2"].C > 0 ? D["H05020_T_1_5_2"].C : 0;
                D["H04000_T_2_2_1"].C += D["H05020_T_1_5_3"].C > 0 ? D["H05020_T_1_5_3"].C : 0;
                D["H04000_T_2_2_1"].C += D["H05020_T_1_5_4"].C > 0 ? D["H05020_T_1_5_4"].C : 0;
                D["H04000_T_2_2_1"].C += D["H05020_T_1_6_1"].C > 0 ? D["H05020_T_1_6_1"].C : 0;
                D["H04000_T_2_2_1"].C += D["H05020_T_1_6_2"].C > 0 ? D["H05020_T_1_6_2"].C : 0;
                D["H04000_T_2_2_1"].C += D["H05020_T_1_6_3"].C > 0 ? D["H05020_T_1_6_3"].C : 0;
                D["H04000_T_2_2_1"].C += D["H05020_T_1_6_4"].C > 0 ? D["H05020_T_1_6_4"].C : 0;

                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_1"].C = D["H04000_T_2_2_1"].C;

                //控除対象外の国庫補助金等に対応する金額
                D["H04000_T_2_2_2"].C = D["H05020_T_2_5_6"].C + D["H05020_T_2_6_6"].C + D["H05020_T_3_5_5"].C + D["H05020_T_3_6_5"].C;
                // The same positive-only rule is applied to the H05020_T_2_5_, _2_6_, _3_5_ and
                // _3_6_ fields ending 1 to 4. The four fields summed on the line above are added
                // whatever their sign.
                D["H04000_T_2_2_2"].C += D["H05020_T_2_5_1"].C > 0 ? D["H05020_T_2_5_1"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_2_5_2"].C > 0 ? D["H05020_T_2_5_2"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_2_5_3"].C > 0 ? D["H05020_T_2_5_3"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_2_5_4"].C > 0 ? D["H05020_T_2_5_4"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_2_6_1"].C > 0 ? D["H05020_T_2_6_1"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_2_6_2"].C > 0 ? D["H05020_T_2_6_2"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_2_6_3"].C > 0 ? D["H05020_T_2_6_3"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_2_6_4"].C > 0 ? D["H05020_T_2_6_4"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_3_5_1"].C > 0 ? D["H05020_T_3_5_1"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_3_5_2"].C > 0 ? D["H05020_T_3_5_2"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_3_5_3"].C > 0 ? D["H05020_T_3_5_3"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_3_5_4"].C > 0 ? D["H05020_T_3_5_4"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_3_6_1"].C > 0 ? D["H05020_T_3_6_1"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_3_6_2"].C > 0 ? D["H05020_T_3_6_2"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_3_6_3"].C > 0 ? D["H05020_T_3_6_3"].C : 0;
                D["H04000_T_2_2_2"].C += D["H05020_T_3_6_4"].C > 0 ? D["H05020_T_3_6_4"].C : 0;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_2"].C = D["H04000_T_2_2_2"].C;

                //寄附金等に対応する金額
                D["H04000_T_2_2_4"].C = D["H05020_T_7_1_3"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_4"].C = D["H04000_T_2_2_4"].C;

                //算入受贈額計算
                D["H04000_T_2_3_5"].C = D["H05020_T_6_4_1"].C + D["H05020_T_6_5_1"].C + D["H05020_T_6_6_1"].C;
                // Together with the line above, this sums the H05020_T_6_4_, _6_5_ and _6_6_
                // fields ending 1, 2, 3, 4 and 6, with their signs kept, unlike the positive-only
                // sums above. The fields ending 5 join only under the condition below.
                D["H04000_T_2_3_5"].C += D["H05020_T_6_4_2"].C + D["H05020_T_6_5_2"].C + D["H05020_T_6_6_2"].C;
                D["H04000_T_2_3_5"].C += D["H05020_T_6_4_3"].C + D["H05020_T_6_5_3"].C + D["H05020_T_6_6_3"].C;
                D["H04000_T_2_3_5"].C += D["H05020_T_6_4_4"].C + D["H05020_T_6_5_4"].C + D["H05020_T_6_6_4"].C;
                D["H04000_T_2_3_5"].C += D["H05020_T_6_4_6"].C + D["H05020_T_6_5_6"].C + D["H05020_T_6_6_6"].C;
                //寄附金等の配賦時に特例が適用されている場合
                if (D["H05020_T_6_1_1"].A == FieldAttribute.NONE)
                {
                    // The fields ending 5 count only when H05020_T_6_1_1 carries the attribute
                    // NONE. The test reads the field's attribute, not its amount.
                    D["H04000_T_2_3_5"].C += D["H05020_T_6_4_5"].C + D["H05020_T_6_5_5"].C + D["H05020_T_6_6_5"].C;
                }
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_5"].C = D["H04000_T_2_3_5"].C;

                //移行法人のみなし寄附金
                //NamiPPQ-1301対応 寄付金は、寄付金（国立大学をは除く）＋寄付金（国立大学等）＋共通寄付金 に変更
                D["H04000_T_2_2_6"].C = D["H16010_T_2_1_33"].C + D["H16020_T_2_1_36"].C + D["H16040_T_2_1_30"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_6"].C = D["H04000_T_2_2_6"].C;

                //国立大学法人等関係寄附金
                D["H04000_T_2_1_7"].C = D["H04000_T_2_3_7"].C;

                //（２）設立団体の認可による清算型法人の承認を受けた金額
                D["H04000_T_2_3_8"].C = D["H15000_T_1_1_5"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_8"].C = D["H04000_T_2_3_8"].C;

                //小計②＝当期首残高(合計残高)+控除対象外の国庫補助金等に対応する金額+算入受贈額+寄附金等+当期追加額(国立大学含む)+移行法人のみなし寄附金+国立大学法人等関係寄附金+相続により取得した出資関係+定款変更を行った一般社団法人等の特例
                D["H04000_T_2_1_24"].C = D["H04000_T_2_2_24"].C + D["H04000_T_2_3_24"].C + D["H04000_T_2_3_25"].C;

                //返納義務取消分
                decimal refundCancellation = 0;
                // Collects negative amounts of H05020 fields, each added with its sign, so the sum
                // is zero or below. For dt 1 to 6 it reads H05020_T_6_5_dt; it reads
                // H05020_T_2_5_dt for every dt but 5, H05020_T_1_5_, _3_5_ and _4_5_ for dt 1 to
                // 5, and H05020_T_5_5_ for dt 1 to 4. Example: if only H05020_T_1_5_2 is -200 and
                // H05020_T_6_5_3 is -50, the sum is -250 and H04000_T_2_2_9 becomes 250.
                for (int dt = 1; dt <= 6; dt++)
                {
                    if (dt != 5)
                    {
                        refundCancellation += D["H05020_T_2_5_" + Convert.ToString(dt)].C < 0 ? D["H05020_T_2_5_" + Convert.ToString(dt)].C : 0;
                    }

                    refundCancellation += D["H05020_T_6_5_" + Convert.ToString(dt)].C < 0 ? D["H05020_T_6_5_" + Convert.ToString(dt)].C : 0;

                    if (dt != 6)
                    {
                        refundCancellation += D["H05020_T_1_5_" + Convert.ToString(dt)].C < 0 ? D["H05020_T_1_5_" + Convert.ToString(dt)].C : 0;
                        refundCancellation += D["H05020_T_3_5_" + Convert.ToString(dt)].C < 0 ? D["H05020_T_3_5_" + Convert.ToString(dt)].C : 0;
                        refundCancellation += D["H05020_T_4_5_" + Convert.ToString(dt)].C < 0 ? D["H05020_T_4_5_" + Convert.ToString(dt)].C : 0;
                        if (dt != 5)
                        {
                            refundCancellation += D["H05020_T_5_5_" + Convert.ToString(dt)].C < 0 ? D["H05020_T_5_5_" + Convert.ToString(dt)].C : 0;
                        }
                    }
                }

                //返納義務取消分当期首残高
                D["H04000_T_2_2_9"].C = -1 * refundCancellation;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_9"].C = D["H04000_T_2_2_9"].C;

                // H04000_T_2_2_10 is not computed in this method. Whatever it already holds is
                // mirrored into H04000_T_2_1_10, and both are then counted by the loop that builds
                // the H04000_T_3_ totals.
                D["H04000_T_2_1_10"].C = D["H04000_T_2_2_10"].C;

                //（２）１の貸借対照表に計上されていない資産又は負債
                D["H04000_T_2_2_11"].C = D["H11010_T_1_1_14"].C + D["H11012_T_1_1_8"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_11"].C = D["H04000_T_2_2_11"].C;

                //（３）１の貸借対照表の資産の部又は負債の部に計上されている負債の額又は資産の額
                D["H04000_T_2_2_12"].C = D["H11020_T_1_2_6"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_12"].C = D["H04000_T_2_2_12"].C;

                //（寄附金） ▲欠損金の内訳（寄附金）
                D["H04000_T_2_2_14"].C = D["H16060_T_1_1_5"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_14"].C = D["H04000_T_2_2_14"].C;

                //（修繕）※NamiPPQ-2327 以下の計算式に変更
                D["H04000_T_2_2_15"].C = D["H16080_T_1_1_14"].C
                    + D["H16080_T_1_2_14"].C
                    + D["H16080_T_1_3_14"].C
                    + D["H16080_T_1_4_14"].C
                    + D["H16080_T_1_5_14"].C
                    + D["H16080_T_1_6_6"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_15"].C = D["H04000_T_2_2_15"].C;

                //（資産評価損）
                D["H04000_T_2_2_16"].C = D["H16090_T_2_1_19"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_16"].C = D["H04000_T_2_2_16"].C;

                //（法人住民税法人税割額の損金経理額）
                D["H04000_T_2_2_17"].C = D["H16100_T_1_1_13"].C
                    + D["H16100_T_1_2_13"].C
                    + D["H16100_T_1_3_13"].C
                    + D["H16100_T_1_4_13"].C
                    + D["H16100_T_1_5_13"].C
                    + D["H16100_T_1_6_5"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_17"].C = D["H04000_T_2_2_17"].C;

                //株式等の価格変動
                D["H04000_T_2_3_18"].C = D["H08020_T_1_1_2"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_18"].C = D["H04000_T_2_3_18"].C;

                //相続により取得した出資関係
                D["H04000_T_2_2_19"].C = D["H14040_T_1_1_2"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_19"].C = D["H04000_T_2_2_19"].C;

                //定款変更を行った一般社団法人等の特例
                D["H04000_T_2_2_20"].C = D["H14040_T_1_1_4"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_20"].C = D["H04000_T_2_2_20"].C;

                //一般社団・財団法人移行時の公益目的支出計画の特別の計算に伴う資産譲渡等損失額の損金算入特例
                D["H04000_T_2_2_22"].C = D["HSAIGA_T_1_2_3"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_22"].C = D["H04000_T_2_2_22"].C;

                //持分の定めのある法人の解散時の公益目的支出計画の特別の計算に伴う持分払戻費用の損金算入特例
                D["H04000_T_2_2_23"].C = Lambda.Utility.NegativeToZero(D["HSAIEK_T_1_1_21"].C);
                //当期首残高合計(期首合計残高)
                D["H04000_T_2_1_23"].C = D["H04000_T_2_2_23"].C;

                #endregion

                #region ◇①、②、③、④、⑤以外の項目の読解き◇
                // These are running totals over the rows of table H040001. total sums the
                // recomputed C2, zenki sums C3, and C5 is split between kondokin and genkin by the
                // marker in C4.
                decimal total = 0;
                decimal zenki = 0;
                decimal kondokin = 0;
                decimal genkin = 0;

                // Each row's C2 is rewritten as C3 + C5 between BeginEdit and EndEdit, so the
                // table holds the refreshed values after the call. The (decimal) casts need C3 and
                // C5 to hold boxed decimals; a DBNull or another type makes the cast throw. An
                // empty table leaves all four totals at zero.
                for (int ic = 0; ic < D.T.Tables["H040001"].Rows.Count; ic++)
                {
                    DataRow row310 = D.T.Tables["H040001"].Rows[ic];
                    row310.BeginEdit();
                    row310["C2"] = (decimal)row310["C3"] + (decimal)row310["C5"];
                    total += (decimal)row310["C2"];
                    zenki += (decimal)row310["C3"];

                    // A row's C5 goes to kondokin only when its C4 text, after Trim, equals "※";
                    // every other row's C5 goes to genkin, so the two together equal the sum of
                    // C5. Example: a row with C3 100, C5 40 and C4 " ※" gets C2 140 and adds 140
                    // to total, 100 to zenki and 40 to kondokin.
                    kondokin += (row310["C4"].ToString().Trim() == "※") ? (decimal)row310["C5"] : 0;
                    genkin += (row310["C4"].ToString().Trim() != "※") ? (decimal)row310["C5"] : 0;
                    row310.EndEdit();
                }

                D["H04000_T_3_1_1"].C = total;
                D["H04000_T_3_2_1"].C = zenki;
                // This line and the next read H04000_T_2_3_5, _2_3_8 and _2_3_18, so they must
                // stay after the assignments above. H04000_T_2_3_7, _2_3_24 and _2_3_25 are not
                // computed in this method and are used as they stand.
                D["H04000_T_3_3_1"].C = kondokin + D["H04000_T_2_3_24"].C;
                D["H04000_T_3_3_2"].C = genkin + D["H04000_T_2_3_5"].C + D["H04000_T_2_3_7"].C + D["H04000_T_2_3_8"].C + D["H04000_T_2_3_25"].C + D["H04000_T_2_3_18"].C;

                // Adds every H04000_T_2_1_ and H04000_T_2_2_ field ending 1 to 24, except those
                // ending 3, on top of the table totals just stored. Example: a table total of 500
                // plus H04000_T_2_1_ fields summing to 1200 leaves H04000_T_3_1_1 at 1700. Fields
                // this method does not assign, such as H04000_T_2_1_13 or H04000_T_2_2_24, count
                // at whatever they already hold.
                for (int itr = 1; itr <= 24; itr++)
                {
                    if (itr != 3)
                    {
                        D["H04000_T_3_1_1"].C = D["H04000_T_3_1_1"].C + D["H04000_T_2_1_" + Convert.ToString(itr)].C;
                        D["H04000_T_3_2_1"].C = D["H04000_T_3_2_1"].C + D["H04000_T_2_2_" + Convert.ToString(itr)].C;
                    }
                }

                //ここからが当期減少額　当期減少額 小計③
                D["H04000_T_4_2_1"].C = D["H16010_T_2_1_36"].C + D["H16010_T_2_1_37"].C + D["H16020_T_2_1_39"].C + D["H16020_T_2_1_40"].C + D["H16040_T_2_1_33"].C + D["H16040_T_2_1_34"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_1"].C = D["H04000_T_4_2_1"].C;

                //返納義務取消分
                D["H04000_T_4_2_2"].C = D["H05020_T_7_1_7"].C + D["H05020_T_7_2_2"].C + D["H05020_T_7_2_3"].C + D["H05020_T_7_2_4"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_2"].C = D["H04000_T_4_2_2"].C;

                //受贈寄附金(みなす受贈寄附金を含む)
                D["H04000_T_4_3_3"].C = D["H08000_T_1_1_12"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_3"].C = D["H04000_T_4_3_3"].C;

                //有価証券の評価損
                D["H04000_T_4_3_13"].C = D["H08020_T_1_1_1"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_13"].C = D["H04000_T_4_3_13"].C;

                //出資の消却（出えん）
                D["H04000_T_4_1_14"].C = D["H04000_T_4_3_14"].C;

                //出資の消却（社団）
                D["H04000_T_4_1_15"].C = D["H04000_T_4_3_15"].C;

                //２の計算書等に計上されていない負債又は資産
                decimal shareholders_transfer_limit_zero = 0;
                // Sums the negative amounts of the H05020_T_1_5_, _1_6_, _2_5_, _2_6_, _3_5_ and
                // _3_6_ fields ending 1 to 4. These are the same fields whose positive parts go
                // into H04000_T_2_2_1 and _2_2_2. The sum is negated below, so the stored amount
                // is zero or above. Example: -80 in H05020_T_1_6_2 and -20 in H05020_T_3_5_4 give
                // -100, and 100 is stored.
                for (int lt = 1; lt <= 4; lt++)
                {
                    shareholders_transfer_limit_zero += D["H05020_T_1_5_" + Convert.ToString(lt)].C < 0 ? D["H05020_T_1_5_" + Convert.ToString(lt)].C : 0;
                    shareholders_transfer_limit_zero += D["H05020_T_1_6_" + Convert.ToString(lt)].C < 0 ? D["H05020_T_1_6_" + Convert.ToString(lt)].C : 0;
                    shareholders_transfer_limit_zero += D["H05020_T_2_5_" + Convert.ToString(lt)].C < 0 ? D["H05020_T_2_5_" + Convert.ToString(lt)].C : 0;
                    shareholders_transfer_limit_zero += D["H05020_T_2_6_" + Convert.ToString(lt)].C < 0 ? D["H05020_T_2_6_" + Convert.ToString(lt)].C : 0;
                    shareholders_transfer_limit_zero += D["H05020_T_3_5_" + Convert.ToString(lt)].C < 0 ? D["H05020_T_3_5_" + Convert.ToString(lt)].C : 0;
                    shareholders_transfer_limit_zero += D["H05020_T_3_6_" + Convert.ToString(lt)].C < 0 ? D["H05020_T_3_6_" + Convert.ToString(lt)].C : 0;
                }

                D["H04000_T_4_2_4"].C = -1 * shareholders_transfer_limit_zero;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_4"].C = D["H04000_T_4_2_4"].C;

                //３の計算書等に計上されていない負債又は資産の額
                D["H04000_T_4_1_5"].C = D["H04000_T_4_3_5"].C;

                //（５）国立大学法人等への寄附金
                D["H04000_T_4_1_23"].C = D["H04000_T_4_2_23"].C + D["H04000_T_4_3_23"].C;

                //取立不能見込額取消分計算
                decimal subtotal_debt = 0;
                // Reads the same field pattern as the earlier negative-amount loop, but keeps only
                // positive amounts, and it also reads H05020_T_2_5_5. Example: 300 in
                // H05020_T_4_5_1 and -40 in H05020_T_6_5_2 add 300 and 0, so H04000_T_4_2_6 gets
                // 300.
                for (int im = 1; im <= 6; im++)
                {
                    subtotal_debt += D["H05020_T_2_5_" + Convert.ToString(im)].C > 0 ? D["H05020_T_2_5_" + Convert.ToString(im)].C : 0;
                    subtotal_debt += D["H05020_T_6_5_" + Convert.ToString(im)].C > 0 ? D["H05020_T_6_5_" + Convert.ToString(im)].C : 0;

                    if (im != 6)
                    {
                        subtotal_debt += D["H05020_T_1_5_" + Convert.ToString(im)].C > 0 ? D["H05020_T_1_5_" + Convert.ToString(im)].C : 0;
                        subtotal_debt += D["H05020_T_3_5_" + Convert.ToString(im)].C > 0 ? D["H05020_T_3_5_" + Convert.ToString(im)].C : 0;
                        subtotal_debt += D["H05020_T_4_5_" + Convert.ToString(im)].C > 0 ? D["H05020_T_4_5_" + Convert.ToString(im)].C : 0;
                        if (im != 5)
                        {
                            subtotal_debt += D["H05020_T_5_5_" + Convert.ToString(im)].C > 0 ? D["H05020_T_5_5_" + Convert.ToString(im)].C : 0;
                        }
                    }
                }

                //小計⑤
                D["H04000_T_4_2_6"].C = subtotal_debt;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_6"].C = D["H04000_T_4_2_6"].C;

                //（６）寄附金（国立大学等寄附金を除く）
                D["H04000_T_4_2_9"].C = D["H16060_T_1_1_8"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_9"].C = D["H04000_T_4_2_9"].C;

                //（８）修繕及び資産評価損
                //NamiPPQ-2417 以下の計算式に変更
                D["H04000_T_4_2_10"].C = D["H16080_T_1_1_16"].C
                    + D["H16080_T_1_2_16"].C
                    + D["H16080_T_1_3_16"].C
                    + D["H16080_T_1_4_16"].C
                    + D["H16080_T_1_5_16"].C;

                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_10"].C = D["H04000_T_4_2_10"].C;

                //（９）租税公課
                D["H04000_T_4_2_11"].C = D["H16090_T_2_1_1"].C - D["H16090_T_2_1_5"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_11"].C = D["H04000_T_4_2_11"].C;

                //（１０）租税公課
                D["H04000_T_4_2_12"].C = D["H16100_T_1_1_15"].C
                    + D["H16100_T_1_2_15"].C
                    + D["H16100_T_1_3_15"].C
                    + D["H16100_T_1_4_15"].C
                    + D["H16100_T_1_5_15"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_12"].C = D["H04000_T_4_2_12"].C;

                //相続により取得した出資関係
                D["H04000_T_4_2_16"].C = D["H14040_T_1_1_1"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_16"].C = D["H04000_T_4_2_16"].C;

                //定款変更を行った一般社団法人等の特例
                D["H04000_T_4_2_17"].C = D["H14040_T_1_1_7"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_17"].C = D["H04000_T_4_2_17"].C;

                //株式引受権
                //④小計のみなす受贈額計算により変更　7026GT追跡調査NamiPPQ-2048対応
                D["H04000_T_4_3_18"].C = D["H10070_T_1_2_3"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_18"].C = D["H04000_T_4_3_18"].C;

                //新株予約権
                //④小計のみなす受贈額計算により変更　7026GT追跡調査NamiPPQ-2048対応
                D["H04000_T_4_3_19"].C = D["H10070_T_2_2_3"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_19"].C = D["H04000_T_4_3_19"].C;

                //の持分の定めのある法人の解散時の公益目的支出計画の特別の計算に伴う持分払戻費用の損金算入特例
                D["H04000_T_4_2_21"].C = D["HSAIEK_T_1_2_1"].C - D["HSAIEK_T_1_2_7"].C;
                //当期首残高合計(期首合計残高)
                D["H04000_T_4_1_21"].C = D["H04000_T_4_2_21"].C;

                //➓公益目的支出計画における一般社団法人等の返納すべき残余財産の額
                //期首合計残高
                D["H04000_T_4_2_22"].C = Lambda.Utility.NegativeToZero(D["HSAIEK_T_1_1_21"].C * -1);
                //当期追加額等
                D["H04000_T_4_1_22"].C = D["H04000_T_4_2_22"].C;
                #endregion

                #region ◇貸借対照表①、②、③、⑤計算　及び　期中、当期末残高欄計算◇
                // Same pattern as the H040001 pass, here over table H040002. C2 becomes C3 + C5 in
                // each row, torikuzushi_total sums C2, tokijoto sums C3, and C5 is split by the
                // "※" marker in C4 between ham_torikuzushi and ham_tokikoryo.
                decimal torikuzushi_total = 0;
                decimal tokijoto = 0;
                decimal tokikoryo = 0;
                decimal ham_torikuzushi = 0;
                decimal ham_tokikoryo = 0;

                // The same conditions hold as for H040001: C3 and C5 must hold boxed decimals in
                // every row, and an empty table leaves the totals at zero.
                for (int lp = 0; lp < D.T.Tables["H040002"].Rows.Count; lp++)
                {
                    DataRow row320 = D.T.Tables["H040002"].Rows[lp];
                    row320.BeginEdit();
                    row320["C2"] = (decimal)row320["C3"] + (decimal)row320["C5"];
                    torikuzushi_total += (decimal)row320["C2"];
                    tokijoto += (decimal)row320["C3"];

                    ham_torikuzushi += (row320["C4"].ToString().Trim() == "※") ? (decimal)row320["C5"] : 0;
                    ham_tokikoryo += (row320["C4"].ToString().Trim() != "※") ? (decimal)row320["C5"] : 0;
                    row320.EndEdit();
                }

                //当期末残高(貸借)合計
                D["H04000_T_5_1_1"].C = torikuzushi_total;
                //当期首残高(貸借)
                D["H04000_T_5_2_1"].C = tokijoto;
                // These table sums are only seeds. The loops and the sum below add the H04000_T_4_
                // fields, so they must run after all H04000_T_4_ assignments above.
                D["H04000_T_5_3_1"].C = ham_torikuzushi;
                D["H04000_T_5_3_2"].C = ham_tokikoryo;

                // Adds the H04000_T_4_1_ fields ending 1 to 23, with no index skipped, unlike the
                // H04000_T_2_ loop. Fields this method does not assign, such as H04000_T_4_1_7,
                // _4_1_8 and _4_1_20, count at whatever they already hold.
                for (int it = 1; it <= 23; it++)
                {
                    D["H04000_T_5_1_1"].C = D["H04000_T_5_1_1"].C + D["H04000_T_4_1_" + Convert.ToString(it)].C;
                }

                // Does the same for the H04000_T_4_2_ fields ending 1 to 23. Several of them, such
                // as H04000_T_4_2_3 and _4_2_5, are not assigned in this method.
                for (int it = 1; it <= 23; it++)
                {
                    D["H04000_T_5_2_1"].C = D["H04000_T_5_2_1"].C + D["H04000_T_4_2_" + Convert.ToString(it)].C;
                }

                // Unlike the two loops, only the listed H04000_T_4_3_ fields are added to the "※"
                // share. H04000_T_4_3_3, _13, _18 and _19 were set earlier in this call; the other
                // four are used as they stand.
                D["H04000_T_5_3_1"].C = D["H04000_T_5_3_1"].C
                    + D["H04000_T_4_3_3"].C
                    + D["H04000_T_4_3_13"].C
                    + D["H04000_T_4_3_14"].C
                    + D["H04000_T_4_3_15"].C
                    + D["H04000_T_4_3_5"].C
                    + D["H04000_T_4_3_23"].C
                    + D["H04000_T_4_3_18"].C
                    + D["H04000_T_4_3_19"].C;

                //①当期首残高
                D["H04000_T_5_1_2"].C = D["H04000_T_1_1_1"].C + D["H04000_T_3_1_1"].C - D["H04000_T_5_1_1"].C;
                // Each of these lines follows the same rule: opening amount plus additions minus
                // reductions. For the line above, an H04000_T_1_1_1 of 1000, an H04000_T_3_1_1 of
                // 500 and an H04000_T_5_1_1 of 200 give 1300. H04000_T_5_2_2 opens from
                // H04000_T_1_2_1, which the top of the calculation set to H04000_T_1_1_1 less
                // H04000_T_1_3_1 and _1_3_2. H04000_T_5_3_3 has no opening term, and
                // H04000_T_5_3_4 opens from those two deducted fields, so together the three open
                // from the whole of H04000_T_1_1_1.
                D["H04000_T_5_2_2"].C = D["H04000_T_1_2_1"].C + D["H04000_T_3_2_1"].C - D["H04000_T_5_2_1"].C;
                D["H04000_T_5_3_3"].C = D["H04000_T_3_3_1"].C - D["H04000_T_5_3_1"].C;
                D["H04000_T_5_3_4"].C = D["H04000_T_1_3_1"].C + D["H04000_T_1_3_2"].C + D["H04000_T_3_3_2"].C - D["H04000_T_5_3_2"].C;

                //➓返納すべき残余財産等の記載欄
                D["H04000_T_15_1_1"].C = D["H04000_T_15_3_1"].C;
                // H04000_T_15_3_1 and _15_3_2 are used as they stand and mirrored into the _15_1_
                // fields. The first is added and the second subtracted in H04000_T_5_1_3. Example:
                // a _5_1_2 of 1300, a _15_1_1 of 100 and a _15_1_2 of 40 give 1360.
                D["H04000_T_15_1_2"].C = D["H04000_T_15_3_2"].C;
                D["H04000_T_5_1_3"].C = D["H04000_T_5_1_2"].C + D["H04000_T_15_1_1"].C - D["H04000_T_15_1_2"].C;
                D["H04000_T_5_2_3"].C = D["H04000_T_5_2_2"].C;
                // The same two amounts are split across the H04000_T_5_3_ fields: _15_3_2 is taken
                // off H04000_T_5_3_5 and _15_3_1 is added to H04000_T_5_3_6. H04000_T_5_2_3
                // carries H04000_T_5_2_2 over unchanged.
                D["H04000_T_5_3_5"].C = D["H04000_T_5_3_3"].C - D["H04000_T_15_3_2"].C;
                D["H04000_T_5_3_6"].C = D["H04000_T_5_3_4"].C + D["H04000_T_15_3_1"].C;

                #endregion

                #region ◇貸借対照表⑥、⑦、⑧計算◇

                //当期首残高
                D["H04000_T_6_3_1"].C = D["H14020_T_1_1_22"].C + D["H14020_T_1_2_17"].C;
                // Mirrors H04000_T_6_3_1 into its _6_1_ field. The lines below repeat this,
                // copying _6_3_ or _6_2_ fields into _6_1_ fields so that H04000_T_7_1_1 can be
                // built from the _6_1_ copies alone.
                D["H04000_T_6_1_1"].C = D["H04000_T_6_3_1"].C;

                D["H04000_T_6_1_2"].C = D["H04000_T_6_3_2"].C;

                D["H04000_T_6_1_6"].C = D["H04000_T_6_3_6"].C;

                //当期末残高合計
                D["H04000_T_6_3_11"].C = D["H04000_T_6_3_2"].C * (-1) + D["H04000_T_6_3_6"].C;
                // H04000_T_6_3_11 is H04000_T_6_3_6 less H04000_T_6_3_2. For example, values of
                // 500 and 120 give 380.
                D["H04000_T_6_1_11"].C = D["H04000_T_6_3_11"].C;

                //当期減少額
                D["H04000_T_6_3_3"].C = D["H06010_T_1_3_13"].C;
                D["H04000_T_6_1_3"].C = D["H04000_T_6_3_3"].C;

                //㉚寄附金等の使途充当額
                D["H04000_T_6_3_4"].C = D["H06022_T_1_1_10"].C;
                // H04000_T_6_3_4 and _6_3_12 are refilled from H06022 and H06052 fields on every
                // call, whatever attribute the H06020 block gave them.
                D["H04000_T_6_1_4"].C = D["H04000_T_6_3_4"].C;

                D["H04000_T_6_3_12"].C = D["H06052_T_1_2_5"].C;
                D["H04000_T_6_1_12"].C = D["H04000_T_6_3_12"].C;

                D["H04000_T_6_1_9"].C = D["H04000_T_6_3_9"].C;

                // H04000_T_6_3_13 adds H04000_T_6_3_12 to the stored H04000_T_6_3_9.
                // H04000_T_6_3_12 has to be set first, two lines above.
                D["H04000_T_6_3_13"].C = D["H04000_T_6_3_12"].C + D["H04000_T_6_3_9"].C;
                D["H04000_T_6_1_13"].C = D["H04000_T_6_3_13"].C;

                D["H04000_T_6_1_5"].C = D["H04000_T_6_2_5"].C;

                D["H04000_T_6_1_8"].C = D["H04000_T_6_3_8"].C;
                //当期首残高
                D["H04000_T_7_1_1"].C = D["H04000_T_5_1_3"].C
                    + D["H04000_T_6_1_1"].C
                    - D["H04000_T_6_1_2"].C
                    + D["H04000_T_6_1_6"].C
                    + D["H04000_T_6_1_3"].C
                    + D["H04000_T_6_1_4"].C
                    + D["H04000_T_6_1_12"].C
                    + D["H04000_T_6_1_9"].C
                    + D["H04000_T_6_1_5"].C
                    + D["H04000_T_6_1_8"].C;

                // H04000_T_6_2_5 is the only _6_2_ amount added here. The _6_ items that
                // H04000_T_7_1_1 adds through the copies are split once among H04000_T_7_2_1,
                // _7_3_1 and _7_3_2. H04000_T_6_3_2 is subtracted on the _7_3_1 side, just as its
                // copy is subtracted in H04000_T_7_1_1.
                D["H04000_T_7_2_1"].C = D["H04000_T_5_2_3"].C + D["H04000_T_6_2_5"].C;

                D["H04000_T_7_3_1"].C = D["H04000_T_5_3_5"].C - D["H04000_T_6_3_2"].C + D["H04000_T_6_3_6"].C + D["H04000_T_6_3_8"].C;

                // H04000_T_7_3_2 takes the H04000_T_6_3_1, _3, _4, _12 and _9 items, while
                // H04000_T_7_3_1 above took _6_3_2, _6_3_6 and _6_3_8. No _6_3_ item is counted on
                // both lines.
                D["H04000_T_7_3_2"].C = D["H04000_T_5_3_6"].C + D["H04000_T_6_3_1"].C + D["H04000_T_6_3_3"].C + D["H04000_T_6_3_4"].C + D["H04000_T_6_3_12"].C + D["H04000_T_6_3_9"].C;

                //当期末残高
                D["H04000_T_8_1_1"].C = D["H04000_T_8_2_1"].C;

                D["H04000_T_8_1_2"].C = D["H04000_T_8_2_2"].C;

                D["H04000_T_8_1_4"].C = D["H04000_T_8_3_4"].C;

                // H04000_T_8_1_1 to _8_1_4 each mirror the _8_2_ or _8_3_ field of the same item;
                // this method does not compute those source fields.
                D["H04000_T_8_1_3"].C = D["H04000_T_8_3_3"].C;

                //貸借対照表⑦、⑧計算
                D["H04000_T_9_1_1"].C = D["H04000_T_7_1_1"].C + D["H04000_T_8_1_1"].C - D["H04000_T_8_1_2"].C + D["H04000_T_8_1_4"].C + D["H04000_T_8_1_3"].C;
                // H04000_T_9_2_1 uses the same signs as the line above: _8_2_1 is added and _8_2_2
                // subtracted. The _8_3_3 and _8_3_4 items go into H04000_T_9_3_1, and
                // H04000_T_9_3_2 passes H04000_T_7_3_2 on unchanged.
                D["H04000_T_9_2_1"].C = D["H04000_T_7_2_1"].C + D["H04000_T_8_2_1"].C - D["H04000_T_8_2_2"].C;

                //当期中増減計算
                D["H04000_T_9_3_1"].C = D["H04000_T_7_3_1"].C + D["H04000_T_8_3_4"].C + D["H04000_T_8_3_3"].C;
                D["H04000_T_9_3_2"].C = D["H04000_T_7_3_2"].C;

                //固定資産又は特定の目的のために支出した金額
                D["H04000_T_16_3_1"].C = D["H07020_T_1_2_6"].C + D["H07020_T_2_2_5"].C;
                // In both H04000_T_17_1_1 and _17_3_1, the _16_ item 1 is subtracted and items 2
                // and 3 are added. Example: an H04000_T_9_1_1 of 1360, a _16_1_1 of 200, a _16_1_2
                // of 30 and a _16_1_3 of 10 give an H04000_T_17_1_1 of 1200.
                D["H04000_T_16_1_1"].C = D["H04000_T_16_3_1"].C;
                D["H04000_T_16_1_2"].C = D["H04000_T_16_3_2"].C;
                D["H04000_T_16_1_3"].C = D["H04000_T_16_3_3"].C;

                //当期末残高
                D["H04000_T_17_1_1"].C = D["H04000_T_9_1_1"].C - D["H04000_T_16_1_1"].C + D["H04000_T_16_1_2"].C + D["H04000_T_16_1_3"].C;

                D["H04000_T_17_2_1"].C = D["H04000_T_9_2_1"].C;

                D["H04000_T_17_3_1"].C = D["H04000_T_9_3_1"].C - D["H04000_T_16_3_1"].C + D["H04000_T_16_3_2"].C + D["H04000_T_16_3_3"].C;
                D["H04000_T_17_3_2"].C = D["H04000_T_9_3_2"].C;

                //公益目的取得財産残額の計算
                D["H04000_T_10_3_1"].C = D["H07010_T_1_3_99"].C + D["H07030_T_1_3_2"].C;
                // H04000_T_10_3_1 is refilled from H07010 and H07030 fields on every call, then
                // deducted from both H04000_T_17_1_1 and _17_3_1 to give the _11_ totals.
                // H04000_T_17_2_1 and _17_3_2 pass through unchanged.
                D["H04000_T_10_1_1"].C = D["H04000_T_10_3_1"].C;

                D["H04000_T_11_1_1"].C = D["H04000_T_17_1_1"].C - D["H04000_T_10_1_1"].C;
                D["H04000_T_11_2_1"].C = D["H04000_T_17_2_1"].C;

                D["H04000_T_11_3_1"].C = D["H04000_T_17_3_1"].C - D["H04000_T_10_3_1"].C;
                D["H04000_T_11_3_2"].C = D["H04000_T_17_3_2"].C;

                //―控除対象財産額の計算
                D["H04000_T_12_1_1"].C = D["H04000_T_12_3_1"].C;

                D["H04000_T_12_1_2"].C = D["H04000_T_12_2_2"].C;

                D["H04000_T_12_1_3"].C = D["H04000_T_12_2_3"].C;

                // H04000_T_12_2_10 and its copy add _12_2_2 and _12_2_3. H04000_T_13_1_1 subtracts
                // _12_1_2 and _12_1_3 one by one rather than this subtotal, so each is counted
                // once.
                D["H04000_T_12_2_10"].C = D["H04000_T_12_2_2"].C + D["H04000_T_12_2_3"].C;
                D["H04000_T_12_1_10"].C = D["H04000_T_12_2_10"].C;
                D["H04000_T_12_1_4"].C = D["H04000_T_12_2_4"].C;

                D["H04000_T_12_1_7"].C = D["H04000_T_12_2_7"].C;

                D["H04000_T_12_1_5"].C = D["H04000_T_12_2_5"].C;

                // Reads the _12_1_ copies set on the three lines above, so those copies must come
                // first. As with _12_1_10, H04000_T_13_1_1 deducts the three parts, not this
                // subtotal.
                D["H04000_T_12_2_8"].C = D["H04000_T_12_1_4"].C + D["H04000_T_12_1_7"].C + D["H04000_T_12_1_5"].C;
                D["H04000_T_12_1_8"].C = D["H04000_T_12_2_8"].C;

                // H04000_T_12_1_9 joins the _12_2_ and _12_3_ amounts of item 9. It is the only
                // _12_ item added rather than subtracted in the H04000_T_13_ totals.
                D["H04000_T_12_1_9"].C = D["H04000_T_12_2_9"].C + D["H04000_T_12_3_9"].C;

                D["H04000_T_12_1_11"].C = D["H04000_T_12_3_11"].C;

                D["H04000_T_12_1_6"].C = D["H04000_T_12_2_6"].C;

                //ー残余財産の額又は控除合計額取消計算
                D["H04000_T_13_1_1"].C = D["H04000_T_11_1_1"].C
                    - D["H04000_T_12_1_1"].C
                    - D["H04000_T_12_1_2"].C
                    - D["H04000_T_12_1_3"].C
                    - D["H04000_T_12_1_4"].C
                    - D["H04000_T_12_1_7"].C
                    - D["H04000_T_12_1_5"].C
                    + D["H04000_T_12_1_9"].C
                    - D["H04000_T_12_1_11"].C
                    - D["H04000_T_12_1_6"].C;

                // H04000_T_13_2_1 applies the _12_2_ deductions; it has no item 1 or 11, since
                // H04000_T_12_1_1 and _12_1_11 come only from _12_3_ fields. Example: an
                // H04000_T_11_2_1 of 900, a _12_2_2 of 100 and a _12_2_9 of 50, with the other
                // items zero, give 850.
                D["H04000_T_13_2_1"].C = D["H04000_T_11_2_1"].C
                    - D["H04000_T_12_2_2"].C
                    - D["H04000_T_12_2_3"].C
                    - D["H04000_T_12_2_4"].C
                    - D["H04000_T_12_2_7"].C
                    - D["H04000_T_12_2_5"].C
                    + D["H04000_T_12_2_9"].C
                    - D["H04000_T_12_2_6"].C;

                // Every _12_1_ field was set above from its _12_2_ and _12_3_ fields, so the _12_
                // deductions in H04000_T_13_1_1 split exactly between H04000_T_13_2_1 and this
                // total. Here _12_3_1 and _12_3_11 are deducted and _12_3_9 is added.
                D["H04000_T_13_3_1"].C = D["H04000_T_11_3_1"].C
                    - D["H04000_T_12_3_1"].C
                    + D["H04000_T_12_3_9"].C
                    - D["H04000_T_12_3_11"].C;

                D["H04000_T_13_3_2"].C = D["H04000_T_11_3_2"].C;

                #endregion
            }
            catch (Exception e)
            {
                // The exception is passed on to whoever called Calculate; this method does nothing
                // to recover from it.
                throw e;
            }

        }

        /// <summary>
        /// 項目初期化処理
        /// </summary>
        /// <param name="D_"></param>
        private void ClearFields(DataManager D_)
        {
        }
    }
}
