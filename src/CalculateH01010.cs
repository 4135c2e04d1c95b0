/*
 * Recomputes the H01010 form each time Calculate runs. First it switches field attributes between
 * ReadOnly, EditAble and Skip based on a MainMenu row, on which HKANPU, HSINS1 and HSINS2 forms
 * are selected, and on X_SHINKOKUKBNkubunCD. Then it fills values in a fixed order from fields of
 * other forms held in the same DataManager (H04000, K01000, H03010, H05020, H06010, H06020,
 * H06052, H06580, H07010 to H07030 and the three selected forms). Those values are split into tax
 * bases, given rates, and combined into tax, credit and refund figures. Later statements read
 * fields written by earlier ones, so their order matters, and every result is written back into D
 * through each field's A, C, I, S or SS member.
 */
using System;
using System.Data;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 {
    /// <summary>
    /// 法人前画面 計算クラス
    /// </summary>
    public class CalculateH01010 : ICalculate {

        /// <summary>
        /// フォーム名を返します
        /// </summary>
        public string FormName {
            // The fixed form ID returned here is the prefix of every field this class writes.
            get { return "H01010"; }
        }

        /// <summary>
        /// 計算処理を行います。
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_) {

            // Any exception in the block is caught and thrown again, so a missing table or field
            // name still reaches the caller.
            try {

                // The filter uses DataTable.Select expression syntax; when no MainMenu row has ID
                // H06020 and KUBUN HOJIN the array is empty and the else branch locks the four
                // fields.
                DataRow[] MENU = D.T.Tables["MainMenu"].Select("ID = 'H06020' AND KUBUN = 'HOJIN'");
                // Only the first matching row is checked, and its VISIBLE column is cast straight
                // to bool.
                if (MENU.Length > 0 && (bool)MENU[0]["VISIBLE"] == true) {

                    // A field is only lifted from ReadOnly to EditAble; one already marked Skip
                    // keeps that attribute.
                    if (D["H01010_T_1_1_19"].A == FieldAttribute.ReadOnly) D["H01010_T_1_1_19"].A = FieldAttribute.EditAble;
                    if (D["H01010_T_4_1_2"].A == FieldAttribute.ReadOnly) D["H01010_T_4_1_2"].A = FieldAttribute.EditAble;
                    if (D["H01010_T_8_1_14"].A == FieldAttribute.ReadOnly) D["H01010_T_8_1_14"].A = FieldAttribute.EditAble;
                    if (D["H01010_T_12_1_1"].A == FieldAttribute.ReadOnly) D["H01010_T_12_1_1"].A = FieldAttribute.EditAble;

                } else {

                    // With the menu row missing or hidden, these four fields are locked whatever
                    // their current attribute.
                    D["H01010_T_1_1_19"].A = FieldAttribute.ReadOnly;
                    D["H01010_T_4_1_2"].A = FieldAttribute.ReadOnly;
                    D["H01010_T_8_1_14"].A = FieldAttribute.ReadOnly;
                    D["H01010_T_12_1_1"].A = FieldAttribute.ReadOnly;

                }

                // && binds tighter than ||, so this reads: none of HKANPU, HSINS1, HSINS2 is
                // selected, or X_SHINKOKUKBNkubunCD is 3. Example: HSINS1 selected with value 1
                // goes to the else branch and may unlock the field.
                if (!MenuUtility.IsFormSelected(D, "HKANPU", "HOJIN") && !MenuUtility.IsFormSelected(D, "HSINS1", "HOJIN") && !MenuUtility.IsFormSelected(D, "HSINS2", "HOJIN") || D["X_SHINKOKUKBNkubunCD"].I == 3) {
                    D["H01010_T_1_2_3"].A = FieldAttribute.ReadOnly;
                } else if (D["H01010_T_1_2_3"].A == FieldAttribute.ReadOnly) {
                    // As above, only ReadOnly is turned into EditAble, so Skip survives.
                    D["H01010_T_1_2_3"].A = FieldAttribute.EditAble;
                }
                // T_1_2_4 is Skip only when X_SHINKOKUKBNkubunCD is 2 and ReadOnly for every other
                // value, including 0; its value is set to 0 further down in every case.
                D["H01010_T_1_2_4"].A = D["X_SHINKOKUKBNkubunCD"].I != 2 ? FieldAttribute.ReadOnly : FieldAttribute.Skip;


                // Same test as for T_1_2_3, applied to T_8_2_1.
                if (!MenuUtility.IsFormSelected(D, "HKANPU", "HOJIN") && !MenuUtility.IsFormSelected(D, "HSINS1", "HOJIN") && !MenuUtility.IsFormSelected(D, "HSINS2", "HOJIN") || D["X_SHINKOKUKBNkubunCD"].I == 3) {
                    D["H01010_T_8_2_1"].A = FieldAttribute.ReadOnly;
                } else if (D["H01010_T_8_2_1"].A == FieldAttribute.ReadOnly) {
                    D["H01010_T_8_2_1"].A = FieldAttribute.EditAble;
                }

                // T_4_2_6 toggles between two groups of T4 fields: at 0, fields 7 to 10, 14 and 16
                // are ReadOnly and 11 to 13 are Skip.
                if (D["H01010_T_4_2_6"].C == 0) {
                    D["H01010_T_4_2_7"].A  = FieldAttribute.ReadOnly;
                    D["H01010_T_4_2_14"].A = FieldAttribute.ReadOnly;
                    D["H01010_T_4_2_8"].A  = FieldAttribute.ReadOnly;
                    D["H01010_T_4_2_16"].A = FieldAttribute.ReadOnly;
                    D["H01010_T_4_2_9"].A  = FieldAttribute.ReadOnly;
                    D["H01010_T_4_2_10"].A = FieldAttribute.ReadOnly;
                    D["H01010_T_4_2_11"].A = FieldAttribute.Skip;
                    D["H01010_T_4_2_12"].A = FieldAttribute.Skip;
                    D["H01010_T_4_2_13"].A = FieldAttribute.Skip;

                } else {

                    // Any non-zero T_4_2_6 swaps the two groups' attributes.
                    D["H01010_T_4_2_7"].A  = FieldAttribute.Skip;
                    D["H01010_T_4_2_14"].A = FieldAttribute.Skip;
                    D["H01010_T_4_2_8"].A  = FieldAttribute.Skip;
                    D["H01010_T_4_2_16"].A = FieldAttribute.Skip;
                    D["H01010_T_4_2_9"].A  = FieldAttribute.Skip;
                    D["H01010_T_4_2_10"].A = FieldAttribute.Skip;
                    D["H01010_T_4_2_11"].A = FieldAttribute.ReadOnly;
                    D["H01010_T_4_2_12"].A = FieldAttribute.ReadOnly;
                    D["H01010_T_4_2_13"].A = FieldAttribute.ReadOnly;

                }


                //法人申告Ｔ１の１行目の１列目
                D["H01010_T_1_1_1"].C = D["H04000_T_13_1_1"].C;

                //法人申告Ｔ２の１行目の１列目 = 事業所登録Ｔ３の１行目の１列目
                D["H01010_T_2_1_1"].C = D["K01000_T_3_1_1"].C;

                //法人申告Ｔ２の１行目の６列目 = 事業所登録Ｔ３の１行目の１列目
                D["H01010_T_2_1_6"].C = D["K01000_T_3_1_1"].C;

                // tmp_value1 is reused three times: for the 8,000,000 limit, the 1,000,000,000
                // limit and the rate test. Each use assigns it before reading it.
                decimal tmp_value1 = 0;   //800万軽減適用の場合の課税標準額

                // The reduced-rate part of the base is split off when any of three cases holds.
                // Case one: H05010_T_3_5_1 is at most 100,000,000 and K01000_T_1_1_21 and
                // K01000_T_1_1_48 are both 0. Case two: K01000_T_1_1_19 is 1 and K01000_T_1_1_42
                // and _43 are both 0. Case three: K01000_T_1_1_19 is 2. K01000_T_3_1_1 is used as
                // a count out of 12. For example, 6 gives 8,000,000 × 6 / 12 = 4,000,000 as the
                // limit, and T_2_1_2 takes the smaller of T_1_1_1 and that limit.
                if ((D["H05010_T_3_5_1"].C <= 100000000 && D["K01000_T_1_1_21"].C == 0 && D["K01000_T_1_1_48"].I == 0) ||
                    (D["K01000_T_1_1_19"].I == 1 && D["K01000_T_1_1_42"].I == 0 && D["K01000_T_1_1_43"].I == 0) ||
                    (D["K01000_T_1_1_19"].I == 2)) {

                    //③適用月分（分子に算入する日数12分の12月未満である場合は、その月数）
                    tmp_value1 = Utility.RoundDown((8000000 * D["K01000_T_3_1_1"].C / 12), 0);

                    //法人申告Ｔ２の１行目の２列目 = 課税標準額 ①と＝800万×12/12(①が800万を超える場合)
                    D["H01010_T_2_1_2"].C = Math.Min(D["H01010_T_1_1_1"].C, tmp_value1);

                    // The base is compared with the unrounded prorated limit. When it exceeds the
                    // limit, T_2_1_2 holds the limit, and the choice between RoundUp and RoundDown
                    // with 3 depends on how the Utility.Remainder by 3 of the base compares with
                    // that of the limit.
                    if (D["H01010_T_1_1_1"].C > (8000000 * D["K01000_T_3_1_1"].C / 12)) {
                        if (Utility.Remainder(D["H01010_T_1_1_1"].C, 3) < Utility.Remainder(tmp_value1, 3)) {
                            D["H01010_T_2_1_2"].C = Utility.RoundUp(D["H01010_T_2_1_2"].C, 3);
                        } else {
                            // When the base's remainder is not smaller than the limit's, the limit
                            // is rounded down instead.
                            D["H01010_T_2_1_2"].C = Utility.RoundDown(D["H01010_T_2_1_2"].C, 3);
                        }
                    } else {
                        // The base is within the limit, so T_2_1_2 is the base itself passed to
                        // RoundDown with 3.
                        D["H01010_T_2_1_2"].C = Utility.RoundDown(D["H01010_T_2_1_2"].C, 3);
                    }

                    // A negative T_1_1_1 passes through Math.Min unchanged, so this clamp keeps
                    // T_2_1_2 at 0 or above.
                    D["H01010_T_2_1_2"].C = Utility.NegativeToZero(D["H01010_T_2_1_2"].C);

                } else {
                    // Outside the three cases nothing is split off, so T_2_2_4 is 0 and T_2_1_5
                    // takes the base less T_2_1_3.
                    D["H01010_T_2_1_2"].C = 0;
                }


                // The part above the prorated 1,000,000,000 is split off only when K01000_T_1_1_19
                // is 2 and K01000_T_1_1_22 is 1. With 12 months and a base of 1,200,000,000, the
                // difference is 200,000,000 before RoundDown. T_2_1_5 then takes what remains
                // after T_2_1_2 and T_2_1_3, clamped at 0.
                if (D["K01000_T_1_1_19"].I == 2 && D["K01000_T_1_1_22"].I == 1) {
                    //10億×12/12
                    tmp_value1 = Utility.RoundDown((1000000000 * D["K01000_T_3_1_1"].C / 12), 3);

                    //法人申告Ｔ２の１行目の３列目 ① ≧ 10億×12/12
                    D["H01010_T_2_1_3"].C = D["H01010_T_1_1_1"].C >= tmp_value1 ? Utility.RoundDown(D["H01010_T_1_1_1"].C - tmp_value1, 3) : 0;
                } else {
                    // With T_2_1_3 at 0, T_2_2_5 (T_2_1_3 × 22 / 100) is also 0.
                    D["H01010_T_2_1_3"].C = 0;
                }


                //法人申告Ｔ２の１行目の５列目 = 課税標準額 - 課税標準額 - 10億×12/12
                D["H01010_T_2_1_5"].C = Utility.NegativeToZero(Utility.RoundDown((D["H01010_T_1_1_1"].C - D["H01010_T_2_1_2"].C - D["H01010_T_2_1_3"].C), 3));


                //法人申告Ｔ２の２行目の１列目 = 税率 Ａ
                if (D["K01000_T_2_1_16"].I == 1 || D["H01010_T_11_1_2"].I == 1) {

                    //[共同事業、公共法人等に該当する場合]
                    D["H01010_T_2_2_1"].C = 19.0m;

                } else if (D["K01000_T_2_1_7"].I == 1) {

                    //資本金が1億円以下
                    if (D["K01000_T_3_1_1"].C != 12) {

                        //10億円×適用月数÷１２
                        tmp_value1 = Utility.RoundDown(1000000000m / 12 * D["K01000_T_3_1_1"].C, 0);

                        // For a month count other than 12, the base is compared with the prorated
                        // 1,000,000,000. A base equal to the limit still takes 15; only a larger
                        // one takes 17.
                        D["H01010_T_2_2_1"].C = D["H01010_T_1_1_1"].C > tmp_value1 ? 17.0m : 15.0m;

                    } else {

                        // For 12 months the literal 1,000,000,000 is used: a base of 1,000,000,000
                        // takes 15 and 1,000,000,001 takes 17.
                        D["H01010_T_2_2_1"].C = D["H01010_T_1_1_1"].C > 1000000000 ? 17.0m : 15.0m;

                    }
                } else {

                    // Neither the 19 case (K01000_T_2_1_16 or H01010_T_11_1_2 equal to 1) nor the
                    // K01000_T_2_1_7 case applies, so rate A is 15 whatever the base.
                    D["H01010_T_2_2_1"].C = 15.0m;

                }

                //法人申告Ｔ２の２行目の２列目
                D["H01010_T_2_2_2"].C = 22.0m;


                // The remaining base T_2_1_5 is taxed at 23.2 when K01000_T_1_1_19 is 0, or when
                // it is 1 with K01000_T_1_1_42 or _43 equal to 1. Every other combination,
                // including 2, gets 19.0. Rates are divided by 100 below; for example, 10,000,000
                // × 23.2 / 100 = 2,320,000 before RoundDown with 0.
                if (D["K01000_T_1_1_19"].I == 0 ||
                   (D["K01000_T_1_1_19"].I == 1 && D["K01000_T_1_1_42"].I == 1) ||
                   (D["K01000_T_1_1_19"].I == 1 && D["K01000_T_1_1_43"].I == 1)) {
                    D["H01010_T_2_2_3"].C = 23.2m;
                } else {
                    D["H01010_T_2_2_3"].C = 19.0m;
                }

                //法人申告Ｔ２の１行目の４列目 * 法人申告Ｔ２の２行目の１列目 ÷ 100
                D["H01010_T_2_2_4"].C = Utility.RoundDown(D["H01010_T_2_1_2"].C * D["H01010_T_2_2_1"].C / 100, 0);

                //法人申告Ｔ２の１行目の５列目 * 法人申告Ｔ２の２行目の２列目 ÷ 100
                D["H01010_T_2_2_5"].C = Utility.RoundDown(D["H01010_T_2_1_3"].C * D["H01010_T_2_2_2"].C / 100, 0);

                //法人申告Ｔ２の１行目の10列目 * 法人申告Ｔ２の２行目の３列目 ÷ 100
                D["H01010_T_2_2_7"].C = Utility.RoundDown(D["H01010_T_2_1_5"].C * D["H01010_T_2_2_3"].C / 100, 0);


                //法人申告Ｔ１の２行目の１列目
                D["H01010_T_1_1_2"].C = D["H01010_T_2_2_4"].C + D["H01010_T_2_2_5"].C + D["H01010_T_2_2_7"].C;

                //法人申告Ｔ１の３行目の１列目
                D["H01010_T_1_1_3"].C = D["H06580_T_1_1_4"].C;

                //法人申告Ｔ１の４行目の１列目 = 法人申告Ｔ１の２行目の１列目 - 法人申告Ｔ１の３行目の１列目
                D["H01010_T_1_1_4"].C = Utility.NegativeToZero(D["H01010_T_1_1_2"].C - D["H01010_T_1_1_3"].C);

                //法人申告Ｔ１の６行目の１列目
                D["H01010_T_1_1_6"].SS = Convert.ToString(Utility.RoundDown(D["H01010_T_1_1_6"].C, 3));


                //法人申告Ｔ３の１行目の１列目 の端数処理
                D["H01010_T_3_1_1"].SS = Convert.ToString(Utility.RoundDown(D["H01010_T_3_1_1"].C, 1));

                //法人申告Ｔ３の１行目の２列目 の端数処理
                D["H01010_T_3_1_2"].SS = Convert.ToString(Utility.RoundDown(D["H01010_T_3_1_2"].C, 1));

                //同上
                D["H01010_T_3_1_3"].SS = Convert.ToString(Utility.RoundDown(D["H01010_T_3_1_3"].C, 2));

                //法人申告Ｔ１の７行目の１列目
                D["H01010_T_1_1_7"].C = D["H01010_T_3_1_1"].C + D["H01010_T_3_1_2"].C + D["H01010_T_3_1_3"].C;

                //法人申告Ｔ１の８行目の１列目
                D["H01010_T_1_1_8"].C = D["H03010_T_1_2_17"].C;

                //法人申告Ｔ１の９行目の１列目
                D["H01010_T_1_1_9"].C = D["H03010_T_2_2_4"].C;

                //法人申告Ｔ１の10行目の１列目
                D["H01010_T_1_1_10"].SS = Convert.ToString(Utility.RoundDown(D["H01010_T_1_1_10"].C, 2));

                //法人申告Ｔ１の１１行目の１行目 = 法人申告Ｔ１の４行目の１列目 ＋ ５行目 ＋ ７行目 ＋ ９行目
                D["H01010_T_1_1_11"].C = D["H01010_T_1_1_4"].C + D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_9"].C;

                // For X_SHINKOKUKBNkubunCD 2, T_1_1_12 and T_8_1_8 are overwritten with "0"
                // through SS. This runs after T_1_1_11 is summed but before both fields are
                // subtracted below, so those subtractions use zero.
                if (D["X_SHINKOKUKBNkubunCD"].I == 2) {
                    D["H01010_T_1_1_12"].SS = "0";
                }

                if (D["X_SHINKOKUKBNkubunCD"].I == 2) {
                    D["H01010_T_8_1_8"].SS = "0";
                }


                //法人申告Ｔ４の１行目の１列目
                D["H01010_T_4_1_1"].C = Utility.NegativeToZero(D["H06010_T_1_3_13"].C - D["H06010_T_1_3_15"].C);

                //法人申告Ｔ４の１行目の２列目
                D["H01010_T_4_1_2"].C = D["H06020_T_1_1_23"].C;

                //法人申告Ｔ４の１行目の３列目
                D["H01010_T_4_1_3"].C = D["H01010_T_4_1_1"].C + D["H01010_T_4_1_2"].C;

                //法人申告Ｔ１の20行目の１行目
                D["H01010_T_1_1_19"].C = D["H06052_T_2_1_2"].C;

                //法人申告Ｔ１の21行目の１行目
                D["H01010_T_1_1_20"].C = D["H01010_T_1_1_19"].C + D["H01010_T_1_1_17"].C;

                //法人申告Ｔ１の14行目の１行目
                D["H01010_T_1_1_13"].C = Utility.NegativeToZero(Math.Min(D["H01010_T_1_1_10"].C + D["H01010_T_1_1_11"].C - D["H01010_T_1_1_19"].C - D["H01010_T_1_1_17"].C - D["H01010_T_1_1_12"].C, D["H01010_T_4_1_3"].C));

                //法人申告Ｔ４の２行目の１列目
                D["H01010_T_4_1_4"].C = D["H01010_T_1_1_13"].C;

                //法人申告Ｔ４の３行目の１列目
                D["H01010_T_4_1_5"].C = D["H01010_T_4_1_3"].C - D["H01010_T_4_1_4"].C;

                //法人申告Ｔ１の17行目の１行目
                D["H01010_T_1_1_14"].C = D["H01010_T_1_1_10"].C + D["H01010_T_1_1_11"].C - D["H01010_T_1_1_19"].C - D["H01010_T_1_1_17"].C - D["H01010_T_1_1_12"].C - D["H01010_T_1_1_13"].C;

                // T_1_1_13 is the smaller of the same difference and T_4_1_3, so T_1_1_14 is only
                // the excess over T_4_1_3. For example, a difference of 500,000 with T_4_1_3 at
                // 200,000 gives T_1_1_13 = 200,000 and 300,000 here before clamping and RoundDown
                // with 2.
                D["H01010_T_1_1_14"].C = Utility.RoundDown(Utility.NegativeToZero(D["H01010_T_1_1_14"].C), 2);

                //法人申告Ｔ１の18行目の１行目
                D["H01010_T_1_1_15"].C = D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["H05020_T_1_3_1"].C : 0;

                // T_1_1_16 and T_1_2_2 take opposite differences of T_1_1_14 and T_1_1_15, each
                // clamped at 0, so at most one of them is non-zero.
                D["H01010_T_1_1_16"].C = Utility.NegativeToZero(D["H01010_T_1_1_14"].C - D["H01010_T_1_1_15"].C);

                //法人申告Ｔ１の19行目の１行目
                D["H01010_T_1_2_1"].C = D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["H01010_T_4_1_5"].C : Math.Min(D["H01010_T_4_1_5"].C, Math.Min(D["H06010_T_1_3_13"].C, D["H07010_T_3_3_19"].C));

                //法人申告Ｔ１の19行目の２行目
                D["H01010_T_1_2_2"].C = Utility.NegativeToZero(D["H01010_T_1_1_15"].C - D["H01010_T_1_1_14"].C);


                //法人申告Ｔ１の19行目の３行目
                if (D["X_SHINKOKUKBNkubunCD"].I == 1) {
                    // X_SHINKOKUKBNkubunCD 1 sums T_2_1_15 from all three forms, 2 leaves HKANPU
                    // out, and any other value gives 0. The result feeds T_1_2_5, and through the
                    // 10.3% or 4.4% factor below, T_8_2_1.
                    D["H01010_T_1_2_3"].C = D["HKANPU_T_2_1_15"].C + D["HSINS1_T_2_1_15"].C + D["HSINS2_T_2_1_15"].C;
                } else if (D["X_SHINKOKUKBNkubunCD"].I == 2) {
                    D["H01010_T_1_2_3"].C = D["HSINS1_T_2_1_15"].C + D["HSINS2_T_2_1_15"].C;
                } else {
                    D["H01010_T_1_2_3"].C = 0;
                }

                //法人申告Ｔ１の19行目の４行目
                D["H01010_T_1_2_4"].C = 0;

                //法人申告Ｔ１の19行目の５行目
                D["H01010_T_1_2_5"].C = D["H01010_T_1_2_3"].C;

                //法人申告Ｔ１の19行目の６行目
                D["H01010_T_1_2_6"].C = D["H01010_T_1_2_1"].C + D["H01010_T_1_2_2"].C + D["H01010_T_1_2_4"].C;

                //法人申告Ｔ１の19行目の10行目
                D["H01010_T_1_2_10"].C = 0;

                //法人申告Ｔ１の19行目の１１行目
                D["H01010_T_1_2_11"].C = 0;

                //法人申告Ｔ１の19行目の１２行目
                D["H01010_T_1_2_12"].C = 0;

                //法人申告Ｔ１の19行目の１３行目
                D["H01010_T_1_2_13"].C = D["X_SHINKOKUKBNkubunCD"].I == 3 ? D["H01010_T_1_2_11"].C - D["H01010_T_1_2_5"].C : 0;

                // Only X_SHINKOKUKBNkubunCD 3 derives T_1_2_14. T_1_2_10 and T_1_2_12 were just
                // set to 0, so the first branch reduces to T_1_1_16 and the second to −T_1_2_6,
                // each passed to RoundDown with 2.
                if (D["X_SHINKOKUKBNkubunCD"].I == 3) {
                    if (D["H01010_T_1_1_16"].C != 0)
                        D["H01010_T_1_2_14"].C = Utility.RoundDown(D["H01010_T_1_1_16"].C - D["H01010_T_1_2_10"].C + D["H01010_T_1_2_12"].C, 2);
                    else
                        D["H01010_T_1_2_14"].C = Utility.RoundDown(D["H01010_T_1_2_12"].C - D["H01010_T_1_2_6"].C, 2);
                } else {
                    // Other values leave T_1_2_14, and T_1_2_21 copied from it, at 0.
                    D["H01010_T_1_2_14"].C = 0;
                }

                //法人申告Ｔ１の19行目の２１行目
                D["H01010_T_1_2_20"].C = D["H01010_T_1_2_13"].C;

                //法人申告Ｔ１の19行目の２２行目
                D["H01010_T_1_2_21"].C = D["H01010_T_1_2_14"].C;


                //法人申告Ｔ１の20行目の１行目
                D["H01010_T_1_2_15"].C = D["H07010_T_1_3_99"].C + D["H07020_T_1_2_6"].C + D["H07020_T_2_2_5"].C + D["H07030_T_1_3_2"].C;

                //法人申告Ｔ１の１９行目の左「９」（T_1_2_16）
                D["H01010_T_1_2_16"].C = D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["H07010_T_2_3_3"].C : 0;


                //法人申告Ｔ８の１行目の１列目
                if (D["X_SHINKOKUKBNkubunCD"].I != 2 || D["H01010_T_11_1_1"].I == 0) {
                    // When X_SHINKOKUKBNkubunCD is not 2, or T_11_1_1 is 0, the T8 base sums
                    // T_1_1_4, _5, _7, _10 and H06580_T_2_3_38 and _40. The same test guards
                    // T_12_1_1, T_8_1_7 and T_8_1_9 below.
                    D["H01010_T_8_1_1"].C = D["H01010_T_1_1_4"].C + D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_10"].C + D["H06580_T_2_3_38"].C + D["H06580_T_2_3_40"].C;

                    //法人申告Ｔ８の１行目の２列目
                    D["H01010_T_8_1_2"].C = D["H01010_T_1_1_9"].C;

                } else {
                    // Both bases become 0, so T_9_3_1 and T_9_3_2 are 0 and T_8_1_6 comes from
                    // T_8_1_16 alone.
                    D["H01010_T_8_1_1"].C = 0;
                    D["H01010_T_8_1_2"].C = 0;
                }

                //法人申告Ｔ９の１行目の１列目
                D["H01010_T_9_1_1"].C = Utility.RoundDown(D["H01010_T_8_1_1"].C, 3);

                //法人申告Ｔ９の１行目の２列目
                D["H01010_T_9_1_2"].C = Utility.RoundDown(D["H01010_T_8_1_2"].C, 3);

                //法人申告Ｔ８の１行目の３列目
                D["H01010_T_8_1_3"].C = Utility.RoundDown(D["H01010_T_8_1_1"].C + D["H01010_T_8_1_2"].C, 3);

                //法人申告Ｔ９の２行目の１列目
                D["H01010_T_9_2_1"].C = 10.3m;

                //法人申告Ｔ９の２行目の２列目
                D["H01010_T_9_2_2"].C = 10.3m;

                //法人申告Ｔ９の３行目の１列目
                D["H01010_T_9_3_1"].C = Utility.RoundDown(D["H01010_T_9_1_1"].C * D["H01010_T_9_2_1"].C / 100, 0);

                //法人申告Ｔ９の３行目の２列目
                D["H01010_T_9_3_2"].C = Utility.RoundDown(D["H01010_T_9_1_2"].C * D["H01010_T_9_2_2"].C / 100, 0);

                //法人申告Ｔ８の１行目の４列目
                D["H01010_T_8_1_4"].C = D["H01010_T_9_3_1"].C;

                //法人申告Ｔ８の１行目の５列目
                D["H01010_T_8_1_5"].C = D["H01010_T_9_3_2"].C;

                //法人申告Ｔ８の１行目の６列目
                D["H01010_T_8_1_6"].C = D["H01010_T_8_1_4"].C + D["H01010_T_8_1_16"].C + D["H01010_T_8_1_5"].C;

                //法人申告Ｔ８の１行目の１４列目
                D["H01010_T_8_1_14"].C = Math.Min(D["H06052_T_2_1_3"].C, D["H01010_T_8_1_6"].C);

                //法人申告Ｔ８の１行目の１５列目
                D["H01010_T_8_1_15"].C = D["H01010_T_8_1_14"].C + D["H01010_T_8_1_12"].C;

                //法人申告Ｔ12の１行目の１列目
                if (D["X_SHINKOKUKBNkubunCD"].I != 2 || D["H01010_T_11_1_1"].I == 0) {
                    // Under the same test, T_12_1_1 copies H06020_T_5_2_4; otherwise it is 0, and
                    // so is T_12_1_3 later.
                    D["H01010_T_12_1_1"].C = D["H06020_T_5_2_4"].C;
                } else {
                    D["H01010_T_12_1_1"].C = 0;
                }


                //法人申告Ｔ８の１行目の７列目 = MIN（控除限度額①、所得税額）
                if (D["X_SHINKOKUKBNkubunCD"].I != 2 || D["H01010_T_11_1_1"].I == 0) {
                    // T_8_1_7 caps the amount left after T_8_1_14, T_8_1_12 and T_8_1_8 at
                    // T_12_1_1. For example, 300,000 left with T_12_1_1 at 120,000 gives 120,000,
                    // and T_12_1_3 later becomes 120,000 − 120,000 = 0.
                    D["H01010_T_8_1_7"].C = Utility.NegativeToZero(Math.Min(D["H01010_T_8_1_6"].C - D["H01010_T_8_1_14"].C - D["H01010_T_8_1_12"].C - D["H01010_T_8_1_8"].C, D["H01010_T_12_1_1"].C));
                } else {
                    D["H01010_T_8_1_7"].C = 0;
                }

                //法人申告Ｔ８の１行目の９列目 = 控除限度額①ー所得税額（「法人申告Ｔ１２の１列目」）
                if (D["X_SHINKOKUKBNkubunCD"].I != 2 || D["H01010_T_11_1_1"].I == 0) {
                    // The same remainder less T_8_1_7. In the example above, 300,000 − 120,000 =
                    // 180,000, passed to RoundDown with 2 and clamped at 0.
                    D["H01010_T_8_1_9"].C = Utility.NegativeToZero(Utility.RoundDown(D["H01010_T_8_1_6"].C - D["H01010_T_8_1_14"].C - D["H01010_T_8_1_12"].C - D["H01010_T_8_1_7"].C - D["H01010_T_8_1_8"].C, 2));
                } else {
                    D["H01010_T_8_1_9"].C = 0;
                }

                //法人申告Ｔ８の１行目の１０列目
                D["H01010_T_8_1_10"].C = D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["H05020_T_1_3_5"].C : 0;

                //法人申告Ｔ８の１行目の１１列目
                D["H01010_T_8_1_11"].C = Utility.NegativeToZero(D["H01010_T_8_1_9"].C - D["H01010_T_8_1_10"].C);

                //法人申告Ｔ12の２行目の１列目
                D["H01010_T_12_1_2"].C = D["H01010_T_8_1_7"].C;

                //法人申告Ｔ12の３行目の１列目
                D["H01010_T_12_1_3"].C = Utility.NegativeToZero(D["H01010_T_12_1_1"].C - D["H01010_T_12_1_2"].C);

                //法人申告Ｔ８の２行目の７列目（納付すべき税額又は還付される所得税額→還付される所得税額欄のみ計算）
                D["H01010_T_8_2_7"].C = D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["H01010_T_12_1_3"].C : 0;

                //法人申告Ｔ８の２行目の８列目
                D["H01010_T_8_2_8"].C = D["X_SHINKOKUKBNkubunCD"].I != 2 ? Utility.NegativeToZero(D["H01010_T_8_1_10"].C - D["H01010_T_8_1_9"].C) : 0;

                //法人申告Ｔ８の２行目の１列目
                decimal tmp_value2 = 0;

                // tmp_value2 is 0.103 when HKANPU_T_1_1_13 is 5 and either HKANPU_T_1_1_14 is
                // above 1, or it is 1 with HKANPU_T_1_1_15 at least 10; every other combination
                // takes 0.044.
                if ((D["HKANPU_T_1_1_13"].I == 5 && D["HKANPU_T_1_1_14"].I > 1) ||
                    (D["HKANPU_T_1_1_13"].I == 5 && D["HKANPU_T_1_1_14"].I == 1 && D["HKANPU_T_1_1_15"].I >= 10)) {

                    tmp_value2 = 0.103m;
                } else {
                    tmp_value2 = 0.044m;
                }

                // For X_SHINKOKUKBNkubunCD 1 or 2, T_1_2_3 × tmp_value2 is passed to RoundDown
                // with 0 and capped by HKANPU_T_5_2_1. For example, 1,000,000 × 0.044 = 44,000,
                // and a cap of 30,000 leaves 30,000. Other values give 0.
                D["H01010_T_8_2_1"].C = D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 2 ? Math.Min(Utility.RoundDown(D["H01010_T_1_2_3"].C * tmp_value2, 0), D["HKANPU_T_5_2_1"].C) : 0;


                //法人申告Ｔ８の２行目の２列目
                D["H01010_T_8_2_2"].C = D["H01010_T_8_2_7"].C + D["H01010_T_8_2_8"].C;


                //法人申告Ｔ１０の１行目の４列目
                D["H01010_T_10_1_4"].C = 0;

                //法人申告Ｔ１０の１行目の５列目
                D["H01010_T_10_1_5"].C = 0;

                //法人申告Ｔ１０の１行目の６列目
                D["H01010_T_10_1_6"].C = 0;

                //法人申告Ｔ１０の１行目の７列目
                if (D["X_SHINKOKUKBNkubunCD"].I == 3) {
                    // Only X_SHINKOKUKBNkubunCD 3 gives T_10_1_7. Since T_10_1_4 to _6 were just
                    // zeroed, the first branch reduces to T_8_1_11. In the second branch
                    // tmp_value3 is 0, so it reduces to −T_8_2_2. T_8_2_6 copies the result.
                    if (D["H01010_T_8_1_11"].C != 0)
                        D["H01010_T_10_1_7"].C = Utility.RoundDown(D["H01010_T_8_1_11"].C - D["H01010_T_10_1_4"].C + D["H01010_T_10_1_5"].C + D["H01010_T_10_1_6"].C, 2);
                    else {
                        decimal tmp_value3 = D["H01010_T_10_1_6"].C != 0 ? D["H01010_T_10_1_6"].C - D["H01010_T_8_2_1"].C : 0;

                        D["H01010_T_10_1_7"].C = Utility.RoundDown(D["H01010_T_10_1_5"].C - D["H01010_T_8_2_2"].C + tmp_value3, 2);
                    }
                } else {
                    D["H01010_T_10_1_7"].C = 0;
                }

                //法人申告Ｔ８の２行目の６列目
                if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                    D["H01010_T_8_2_6"].C = D["H01010_T_10_1_7"].C;
                else
                    D["H01010_T_8_2_6"].C = 0;


                //法人申告Ｔ４の４行目の１列目
                D["H01010_T_4_2_1"].C = D["H04000_T_1_3_1"].C;

                //法人申告Ｔ４の４行目の２列目
                D["H01010_T_4_2_2"].C = D["H01010_T_4_2_3"].C != 0 ? 5 : 0;
                // T_4_2_2 and T_4_2_19 become 5 when their paired field (T_4_2_3 or T_4_2_20) is
                // non-zero, otherwise 0.
                D["H01010_T_4_2_19"].C = D["H01010_T_4_2_20"].C != 0 ? 5 : 0;

                //法人申告Ｔ４の４行目の金融機関情報欄を一旦クリアする
                for (int i = 7; i <= 16; i++) {
                    // The loop writes "" to S for T_4_2_7 through T_4_2_16. It skips 15, the
                    // numeric code written by the first switch; 17 and 18 lie outside the range.
                    if (i != 15) {
                        D["H01010_T_4_2_" + Convert.ToString(i)].S = "";
                    }
                }

                //法人申告Ｔ４の１５行目の１列目（コード①）
                switch (D["H01010_T_4_2_14"].S) {
                    // The five institution labels map to codes 1 to 5 in T_4_2_15 and "" maps to
                    // 0. With no default, any other text leaves T_4_2_15 at its current value.
                    case "":
                        D["H01010_T_4_2_15"].C = 0;
                        break;
                    case "銀行":
                        D["H01010_T_4_2_15"].C = 1;
                        break;
                    case "金庫":
                        D["H01010_T_4_2_15"].C = 2;
                        break;
                    case "組合":
                        D["H01010_T_4_2_15"].C = 3;
                        break;
                    case "農協":
                        D["H01010_T_4_2_15"].C = 4;
                        break;
                    case "漁協":
                        D["H01010_T_4_2_15"].C = 5;
                        break;
                }


                //法人申告Ｔ４の１６行目の１列目（コード②）
                switch (D["H01010_T_4_2_16"].S) {
                    // The branch labels map to 1 to 5 in T_4_2_17, "上記以外" to 9 and "" to 0;
                    // unmatched text keeps the current value.
                    case "":
                        D["H01010_T_4_2_17"].C = 0;
                        break;
                    case "本店":
                        D["H01010_T_4_2_17"].C = 1;
                        break;
                    case "支店":
                        D["H01010_T_4_2_17"].C = 2;
                        break;
                    case "本所":
                        D["H01010_T_4_2_17"].C = 3;
                        break;
                    case "支所":
                        D["H01010_T_4_2_17"].C = 4;
                        break;
                    case "出張所":
                        D["H01010_T_4_2_17"].C = 5;
                        break;
                    case "上記以外":
                        D["H01010_T_4_2_17"].C = 9;
                        break;
                }

                //法人申告Ｔ４の１７行目の１列目（コード⑨）
                switch (D["H01010_T_4_2_9"].S) {
                    // The account-type labels map to 1 to 6 in T_4_2_18, "その他" to 9 and "" to 0;
                    // unmatched text keeps the current value.
                    case "":
                        D["H01010_T_4_2_18"].C = 0;
                        break;
                    case "普通":
                        D["H01010_T_4_2_18"].C = 1;
                        break;
                    case "当座":
                        D["H01010_T_4_2_18"].C = 2;
                        break;
                    case "納税準備":
                        D["H01010_T_4_2_18"].C = 3;
                        break;
                    case "通知":
                        D["H01010_T_4_2_18"].C = 4;
                        break;
                    case "別段":
                        D["H01010_T_4_2_18"].C = 5;
                        break;
                    case "貯蓄":
                        D["H01010_T_4_2_18"].C = 6;
                        break;
                    case "その他":
                        D["H01010_T_4_2_18"].C = 9;
                        break;
                }

                // For X_SHINKOKUKBNkubunCD 2 the flag is blank. Otherwise it is "有" when any
                // HTEKIY1 row has C7 other than 0, and "無" when none does, including when the
                // table has no rows.
                if (D["X_SHINKOKUKBNkubunCD"].I == 2) { 
                    D["H01010_T_5_2_2"].S = "";
                } else if (D.T.Tables["HTEKIY1"].Select("C7 <> 0").Length > 0) {
                    D["H01010_T_5_2_2"].S = "有";
                } else {
                    D["H01010_T_5_2_2"].S = "無";
                }

                //法人事業概況説明書Ｔ２
                if (D["K01000_T_1_1_19"].I == 1 && D["K01000_T_1_1_43"].I == 1) {
                    // T_7_1_1 is 1 when K01000_T_1_1_19 and _43 are both 1, and 2 when
                    // K01000_T_1_1_19 is 0 and _41 is 1. Both cases cannot hold at once, since
                    // they need different K01000_T_1_1_19 values; every other combination gives 0.
                    D["H01010_T_7_1_1"].I = 1;

                } else if (D["K01000_T_1_1_19"].I == 0 && D["K01000_T_1_1_41"].I == 1) {
                    D["H01010_T_7_1_1"].I = 2;
                } else {
                    D["H01010_T_7_1_1"].I = 0;
                }


            } catch (Exception fug) {
                throw fug;
            }
        }
    }
}
