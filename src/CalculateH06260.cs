/*
 * Fills the calculated fields of form H06260 in a shared DataManager, where each value is looked
 * up by a string key and read or written as .I, .C, .S or .A. Some inputs come from keys of forms
 * K01000, H01010 and H06580 and from the X_JIGYONENDO fiscal period fields. One Calculate call
 * runs from top to bottom: it turns era strings into numbers, sets the flag H06260_T_11_1_1 to 1
 * or 0 from a date, and that flag then decides which detail rows feed the subtotals and which of
 * two branches fills the three date slots. In between, a chain of capped amounts runs from a month
 * count through H06260_T_6_2_6 and H06260_T_6_2_7 to the total in H06260_T_7_1_1. Later steps read
 * fields written earlier in the same call, so the steps cannot be reordered freely.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 {
    /// <summary>
    /// Implements ICalculate for one form and holds no state of its own; every value lives in the
    /// DataManager passed to Calculate.
    /// </summary>
    public class CalculateH06260 : ICalculate {
        /// <summary>
        /// Returns the fixed key "H06260", the same prefix that the field keys below use.
        /// </summary>
        public string FormName {
            get { return "H06260"; }
        }

        /// <summary>
        /// Works only on D and never reads eventArgs_; any exception raised inside is rethrown to
        /// the caller.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_) {
            try {
                #region if
                //建設等の事業の地方税の課税標準額手入力
                {
                    // The attribute of H06260_T_6_2_6 only controls whether it can be edited; its
                    // value is assigned again on every path of the month-limit step further down.
                    if (D["H06260_T_3_1_3"].I == 0) {//未選択の場合
                        D["H06260_T_6_2_6"].A = FieldAttribute.OUTPUT;
                    } else if (D["H06260_T_6_2_6"].A == FieldAttribute.OUTPUT) {//手入力項目を変更可能にする場合
                        D["H06260_T_6_2_6"].A = FieldAttribute.NOCHEK;
                    }

                    // Stays 0 when no start day is entered in H06260_T_6_1_4, and 0 is within the
                    // 36-month limit below, so H06260_T_6_2_6 then takes the full K01000_T_3_1_1
                    // value.
                    int beforeMonthOf_X_KIKANTO_ = 0;//建設等の事業開始日の何か月前か

                    if (D["H06260_T_6_1_4"].I != 0) {
                        beforeMonthOf_X_KIKANTO_ = HojinUtility.CalculateDifferenceOfMonths(
                            HojinUtility.ConvertToDateTime(D["H06260_T_6_1_101"].S, (int)D["H06260_T_6_1_2"].I, (int)D["H06260_T_6_1_3"].I, (int)D["H06260_T_6_1_4"].I),
                            HojinUtility.ConvertToDateTime(D["K01000_T_1_1_61"].S, (int)D["X_JIGYONENDOTOyy"].I, (int)D["X_JIGYONENDOTOmm"].I, (int)D["X_JIGYONENDOTOdd"].I)
                        );

                        // The month difference from HojinUtility gains one month when the fiscal
                        // end day is on or after the start day: start day 15 and end day 20 add 1,
                        // start day 20 and end day 15 add 0. A negative result becomes 0.
                        beforeMonthOf_X_KIKANTO_ = Utility.NegativeToZero(beforeMonthOf_X_KIKANTO_ + (D["X_JIGYONENDOTOdd"].I < (int)D["H06260_T_6_1_4"].I ? 0 : 1));
                    }

                    D["H06260_T_6_10_1"].I = beforeMonthOf_X_KIKANTO_;

                    // Era strings become numbers here, before the flag test reads H06260_T_4_1_1
                    // and the date branch reads H06260_T_4_1_10.
                    D["H06260_T_4_1_1"].I = Utility.GengoNo(D["H06260_T_4_1_101"].S);
                    D["H06260_T_4_1_10"].I = Utility.GengoNo(D["H06260_T_4_1_111"].S);
                    // Fills H06260_T_6_1_1 and H06260_T_6_1_5 from the strings at 101 and 105;
                    // each source suffix is 100 more than the suffix it feeds.
                    for (int i = 0; i < 2; i++) {
                        D["H06260_T_6_1_" + Convert.ToString(1 + i * 4)].I = Utility.GengoNo(D["H06260_T_6_1_" + Convert.ToString(101 + i * 4)].S);
                    }
                    // Six era fields with a stride of 4: suffixes 9, 13, 17, 21, 25 and 29, read
                    // from 109 to 129, which are the start and end eras of the three detail rows
                    // copied into slots further down.
                    for (int i = 0; i < 6; i++) {
                        D["H06260_T_6_1_" + Convert.ToString(9 + i * 4)].I = Utility.GengoNo(D["H06260_T_6_1_" + Convert.ToString(109 + i * 4)].S);
                    }

                    #region 事業税
                    // The range tests below recompute this same difference, e.g. 1,000 - (600 -
                    // 100) = 500.
                    D["H06260_T_1_2_11"].C = (D["H06260_T_1_2_1"].C - (D["H06260_T_1_2_2"].C - D["H06260_T_1_2_7"].C));
                    D["H06260_T_1_2_3"].C = D["H06260_T_1_2_11"].C;
                    // Bounded above by H06260_T_5_2_4 and below by 0; this is the base of the
                    // H06260_T_5_3 caps.
                    D["H06260_T_5_2_5"].C = Utility.NegativeToZero(Math.Min(D["H06260_T_1_2_3"].C, D["H06260_T_5_2_4"].C)); 
                    #endregion


                    #region 個別帰属法人事業税率
                    // Takes the H01010 value only when H06260_T_1_2_1 is nonzero; H06260_T_5_3_6
                    // is later 20 percent of this result.
                    D["H06260_T_1_4_2"].C = (D["H06260_T_1_2_1"].C) != 0 ? D["H01010_T_1_1_2"].C : 0;
                    #endregion


                    #region 収入金額
                    // Sums the four rows with no clamping; only the subtotal in H06260_T_6_14_5
                    // floors the sum at 0.
                    D["H06260_T_6_3_5"].C =
                        D["H06260_T_6_3_1"].C +
                        D["H06260_T_6_3_2"].C +
                        D["H06260_T_6_3_3"].C +
                        D["H06260_T_6_3_4"].C; 
                    #endregion

                    #region 所得金額
                    // The same four-row sum for the H06260_T_6_2 rows; H06260_T_6_13_5 floors it
                    // at 0 later.
                    D["H06260_T_6_2_5"].C =
                        D["H06260_T_6_2_1"].C +
                        D["H06260_T_6_2_2"].C +
                        D["H06260_T_6_2_3"].C +
                        D["H06260_T_6_2_4"].C;
                    #endregion

                    #region 第2種事業の判定

                    //=IF(H06260_T_4_1_1=5,IF(H06260_T_4_1_2>6,1,IF(AND(H06260_T_4_1_2=6,H06260_T_4_1_3>3),1,0)),0)
                    if (D["H06260_T_4_1_1"].I == 5) {//令和
                        // A year above 6, or year 6 with a month above 3, gives 1: year 6 month 4
                        // gives 1, year 6 month 3 gives 0. Any other era number gives 0, so the
                        // flag is only ever 0 or 1.
                        if (D["H06260_T_4_1_2"].I > 6 || (D["H06260_T_4_1_2"].I == 6 && D["H06260_T_4_1_3"].I > 3)) {//令和6年4月以降
                            D["H06260_T_11_1_1"].I = 1;//第2種
                        }
                        else {
                            D["H06260_T_11_1_1"].I = 0;//第1種
                        }
                    }
                    else {
                        D["H06260_T_11_1_1"].I = 0;//第1種
                    }
                    #endregion

                    #region 明細欄の計算
                    // Rows 1 to 4 add to the totals only when the flag is 1; with flag 0 both
                    // totals stay 0 and each subtotal is just the floored four-row sum.
                    decimal total_ = 0, parentTotal_ = 0;
                    for (int i = 0; i <= 3; i++) {
                        // Each row takes the smaller of its two inputs, floored at 0: 500 against
                        // 300 gives 300, and -50 against 300 gives 0.
                        D[String.Format("H06260_T_6_14_{0}", 1 + i)].C = D["H06260_T_11_1_1"].I == 1 ? Utility.NegativeToZero(Math.Min(D[String.Format("H06260_T_6_19_{0}", 1 + i)].C, D[String.Format("H06260_T_6_12_{0}", 1 + i)].C)) : 0;
                        D[String.Format("H06260_T_6_13_{0}", 1 + i)].C = D["H06260_T_11_1_1"].I == 1 ? Utility.NegativeToZero(Math.Min(D[String.Format("H06260_T_6_9_{0}", 1 + i)].C, D[String.Format("H06260_T_6_11_{0}", 1 + i)].C)) : 0;

                        total_ += D[String.Format("H06260_T_6_14_{0}", 1 + i)].C;
                        parentTotal_ += D[String.Format("H06260_T_6_13_{0}", 1 + i)].C;
                    }

                    // With H06260_T_6_3_5 = -100 and a row total of 300, the subtotal is 0 + 300 =
                    // 300.
                    D["H06260_T_6_14_5"].C = Math.Max(D["H06260_T_6_3_5"].C, 0) + total_;//小計
                    D["H06260_T_6_13_5"].C = Math.Max(D["H06260_T_6_2_5"].C, 0) + parentTotal_;//小計
                    #endregion

                    #region ２号様式計算用対象金額
                    // The H06260_T_6_2_7 formula reads these two copies.
                    D["H06260_T_6_3_12"].C = D["H06260_T_6_14_5"].C;
                    D["H06260_T_6_2_12"].C = D["H06260_T_6_13_5"].C;
                    #endregion

                    #region 所得割の標準税率

                    #region 個別帰属調整控除額
                    DateTime from_ = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S, (int)D["X_JIGYONENDOFROMyy"].I, (int)D["X_JIGYONENDOFROMmm"].I, (int)D["X_JIGYONENDOFROMdd"].I);
                    // An unentered start date turns into MaxValue, so the later test "fiscal start
                    // after reference date plus two years" is true against any date below
                    // MaxValue, and H06260_T_6_2_6 ends up 0 whenever the fiscal start is blank.
                    if (from_ == DateTime.MinValue) {
                        from_ = DateTime.MaxValue;//未入力（0年0月0日）の場合は比較できないので比較結果がオーバーフローしないよう最大値に
                    }
                    DateTime to_ = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_61"].S, (int)D["X_JIGYONENDOTOyy"].I, (int)D["X_JIGYONENDOTOmm"].I, (int)D["X_JIGYONENDOTOdd"].I);

                    // The date from H06260_T_4_1_111 with fields 11 to 13 is used only when the
                    // flag is 1 and H06260_T_4_1_10 to 13 are all nonzero; otherwise the date from
                    // H06260_T_4_1_101 with fields 2 to 4 is used. Both branches apply the same
                    // rules.
                    if (D["H06260_T_11_1_1"].I == 1 && D["H06260_T_4_1_10"].I != 0 && D["H06260_T_4_1_11"].I != 0 && D["H06260_T_4_1_12"].I != 0 && D["H06260_T_4_1_13"].I != 0) {
                        //１号消費税等届出書が存在する場合は、こちら

                        DateTime fromShisho1ConsumeTax_ = HojinUtility.ConvertToDateTime(D["H06260_T_4_1_111"].S, (int)D["H06260_T_4_1_11"].I, (int)D["H06260_T_4_1_12"].I, (int)D["H06260_T_4_1_13"].I);

                        // In range means the fiscal end is not before the day after the reference
                        // date, and the fiscal start is not after the reference date plus two
                        // years from HojinUtility.DateTimeAddYears.
                        if (to_.CompareTo(fromShisho1ConsumeTax_.AddDays(1)) < 0 || from_.CompareTo(HojinUtility.DateTimeAddYears(fromShisho1ConsumeTax_, 2)) > 0) {
                            //個別帰属調整控除の対象となる事業年度の範囲外
                            D["H06260_T_6_2_6"].C = 0;
                        }
                        else if (D["H06260_T_1_2_1"].C - (D["H06260_T_1_2_2"].C - D["H06260_T_1_2_7"].C) >= 0) {//控除対象事業税額がマイナスでない場合
                            // Up to 36 months the full K01000_T_3_1_1 value is kept; each month
                            // beyond that removes one, floored at 0. For example, 12 with 40
                            // months gives 12 + 36 - 40 = 8, and 12 with 50 months gives 0.
                            D["H06260_T_6_2_6"].C = D["H06260_T_6_10_1"].I <= 36 ? D["K01000_T_3_1_1"].I : Utility.NegativeToZero(D["K01000_T_3_1_1"].I + 36 - D["H06260_T_6_10_1"].I);
                        }
                        else {
                            D["H06260_T_6_2_6"].C = 0;
                        }
                    }
                    else {
                        //上記以外は、こちら

                        DateTime fromShisho1Other_ = HojinUtility.ConvertToDateTime(D["H06260_T_4_1_101"].S, (int)D["H06260_T_4_1_2"].I, (int)D["H06260_T_4_1_3"].I, (int)D["H06260_T_4_1_4"].I);
                        if (to_.CompareTo(fromShisho1Other_.AddDays(1)) < 0 || from_.CompareTo(HojinUtility.DateTimeAddYears(fromShisho1Other_, 2)) > 0) {
                            //個別帰属調整控除の対象となる事業年度の範囲外
                            D["H06260_T_6_2_6"].C = 0;
                        }
                        else if (D["H06260_T_1_2_1"].C - (D["H06260_T_1_2_2"].C - D["H06260_T_1_2_7"].C) >= 0) {//控除対象事業税額がマイナスでない場合
                            // Same month limit as in the other branch.
                            D["H06260_T_6_2_6"].C = D["H06260_T_6_10_1"].I <= 36 ? D["K01000_T_3_1_1"].I : Utility.NegativeToZero(D["K01000_T_3_1_1"].I + 36 - D["H06260_T_6_10_1"].I);
                        }
                        else {
                            D["H06260_T_6_2_6"].C = 0;
                        }
                    }
                    #endregion


                    // Divides by 12 before multiplying. With H06260_T_6_2_6 = 12, H06260_T_6_2_12
                    // = 5 and H06260_T_6_3_12 = 2, the result is 400000 × 3 + 300000 × 2 =
                    // 1,800,000, passed through Utility.RoundDown with 0 digits. The 300000 factor
                    // applies to the H06260_T_6_3_12 part and 400000 applies to the rest.
                    D["H06260_T_6_2_7"].C = Utility.RoundDown(400000m * D["H06260_T_6_2_6"].C / 12 * (D["H06260_T_6_2_12"].C - D["H06260_T_6_3_12"].C) + 300000m * D["H06260_T_6_2_6"].C / 12 * D["H06260_T_6_3_12"].C, 0);


                    #region 課税標準額控除額
                    // Each cap narrows the one before: H06260_T_5_3_2 can never exceed
                    // H06260_T_5_3_1, and H06260_T_5_3_4 can never exceed H06260_T_5_3_3.
                    D["H06260_T_5_3_1"].C = Math.Min(
                        D["H06260_T_5_2_5"].C,
                        D["H06260_T_8_3_1"].C
                    );

                    D["H06260_T_5_3_2"].C = Math.Min(
                        D["H06260_T_5_3_1"].C,
                        D["H06260_T_8_3_2"].C
                    );

                    // Floored at 0 because H06260_T_8_3_3 may be larger than H06260_T_5_2_5.
                    D["H06260_T_5_3_3"].C = Utility.NegativeToZero(Math.Min(
                        D["H06260_T_5_2_5"].C - D["H06260_T_8_3_3"].C,
                        D["H06260_T_8_3_4"].C
                    ));

                    // Built like H06260_T_5_3_3 and serves as the second bound for H06260_T_5_3_4.
                    D["H06260_T_8_3_8"].C = Utility.NegativeToZero(Math.Min(
                        D["H06260_T_8_3_5"].C - D["H06260_T_8_3_6"].C,
                        D["H06260_T_8_3_7"].C
                    ));

                    D["H06260_T_5_3_4"].C = Math.Min(
                        D["H06260_T_5_3_3"].C,
                        D["H06260_T_8_3_8"].C
                    );

                    // For example, values 2, 1, 1 and 0 give 300000 × 2 + 200000 × 2 = 1,000,000.
                    D["H06260_T_5_3_5"].C = 300000m * D["H06260_T_5_3_1"].C + 200000m * (D["H06260_T_5_3_2"].C + D["H06260_T_5_3_3"].C + D["H06260_T_5_3_4"].C); 
                    #endregion
                    //割増標準割合表
                    D["H06260_T_5_3_6"].C = Utility.RoundDown(D["H06260_T_1_4_2"].C * 20 / 100, 0);

                    // H06260_T_5_3_6, set just above, is 20 percent of H06260_T_1_4_2 through
                    // Utility.RoundDown, so 1,000,000 gives 200,000. The smaller of it and
                    // H06260_T_5_3_5 is taken only when K01000_T_1_1_1 is 0; otherwise the result
                    // is 0.
                    D["H06260_T_5_3_8"].C = D["K01000_T_1_1_1"].I == 0 ? Math.Min(D["H06260_T_5_3_5"].C, D["H06260_T_5_3_6"].C) : 0;


                    #region 個別帰属調整控除額
                    // Reads whatever H06580_T_2_2_16 holds when this runs; what remains after
                    // subtracting it is floored at 0.
                    D["H06260_T_5_2_11"].C = D["H06580_T_2_2_16"].C;
                    D["H06260_T_5_2_12"].C =Utility.NegativeToZero(D["H06260_T_5_3_8"].C - D["H06260_T_5_2_11"].C);
                    #endregion

                    #region 基準課税留保金額算定特例額又は基準配当等収受課税金額算定特例控除額のうち該当する計算につき課される事業税の課税標準額から控除される金額16.12.14 add
                    // The part of the 20 percent cap left after H06260_T_5_3_8, e.g. 200,000 -
                    // 150,000 = 50,000; it is 0 when the subtotal H06260_T_6_13_5 is 0.
                    D["H06260_T_6_2_8"].C = D["H06260_T_6_13_5"].C != 0 ? Utility.NegativeToZero(D["H06260_T_5_3_6"].C - D["H06260_T_5_3_8"].C) : 0;

                    // Uses the same K01000_T_1_1_1 condition as H06260_T_5_3_8. The two lines
                    // after it copy H06580_T_2_2_17 and store H06260_T_6_2_9 minus that copy,
                    // floored at 0, in H06260_T_6_2_11.
                    D["H06260_T_6_2_9"].C = (D["K01000_T_1_1_1"].I == 0 ? Math.Min(D["H06260_T_6_2_7"].C, D["H06260_T_6_2_8"].C) : 0);
                    //控除調整から調整控除額に変更
                    D["H06260_T_6_2_10"].C = D["H06580_T_2_2_17"].C;
                    //特例基準課税留保金額
                    D["H06260_T_6_2_11"].C = Utility.NegativeToZero(D["H06260_T_6_2_9"].C - D["H06260_T_6_2_10"].C);

                    #endregion
                    #region 特例適用関連事業者等調整控除額（個別配分法人）又は特例適用関連事業者等調整控除額（総額計算法人の按分計算適用）
                    
                    // Both parts were floored at 0, so this total is never negative.
                    D["H06260_T_7_1_1"].C = D["H06260_T_5_2_12"].C + D["H06260_T_6_2_11"].C;
                    #endregion
                    #region 妥当課税所得金額又は妥当収入金額
                    // Rows 1 to 3 of both slot tables are cleared first, so any slot the branch
                    // below leaves unfilled shows 0.
                    for (int i = 0; i < 3; i++) {
                        D[String.Format("H06260_T_6_7_{0}", 1 + i)].C = 0;
                        D[String.Format("H06260_T_6_8_{0}", 1 + i)].C = 0;
                    }
                    // Flag 0 fills the slots from the H06260_T_6_2 and H06260_T_6_3 rows, and flag
                    // 1 does the same further down from other rows. Because the flag is only 0 or
                    // 1, exactly one of the two writes H06260_T_6_5 and H06260_T_6_6 on each call.
                    if (D["H06260_T_11_1_1"].I == 0) {
                        D["H06260_T_9_1_1"].C = D["H06260_T_6_2_4"].C;
                        D["H06260_T_9_2_1"].C = D["H06260_T_6_3_4"].C;

                        // Nonzero rows get slot numbers 1 to 3 in order and zero rows get 0. After
                        // the third number, no_ resets to 0, so the period row in H06260_T_6_5_4
                        // gets no slot when all three rows are used. If rows 1 and 3 are nonzero,
                        // they get 1 and 2, row 2 gets 0, and 3 is left for the period row.
                        int no_ = 1;
                        for (int i = 0; i <= 2; i++) {//totalが0以外の場合は開始日と終了日を代入
                            if (D[String.Format("H06260_T_6_2_{0}", 1 + i)].C != 0) {
                                D[String.Format("H06260_T_6_5_{0}", 1 + i)].I = no_++;
                                if (no_ > 3) {
                                    no_ = 0;
                                }
                            }
                            else {
                                D[String.Format("H06260_T_6_5_{0}", 1 + i)].I = 0;
                            }
                        }

                        D["H06260_T_6_5_4"].I = D["H06260_T_9_1_1"].C != 0 ? no_ : 0;

                        // Clears all three slots: text keys 101 to 106 and numeric keys 2 to 4, 6
                        // to 8, and so on up to 22 to 24, matching the stride of 8 used when
                        // filling.
                        for (int i = 0; i < 6; i++) {
                            D[String.Format("H06260_T_6_6_{0}", 101 + i)].S = "";
                            D[String.Format("H06260_T_6_6_{0}", 2 + i * 4)].C = 0;
                            D[String.Format("H06260_T_6_6_{0}", 3 + i * 4)].C = 0;
                            D[String.Format("H06260_T_6_6_{0}", 4 + i * 4)].C = 0;
                        }
                        for (int i = 0; i <= 2; i++) {
                            if (D[String.Format("H06260_T_6_5_{0}", 1 + i)].I != 0) {
                                // Slot k (0 to 2) takes row i's start date into keys 101+2k and
                                // 2+8k to 4+8k, and its end date into 102+2k and 6+8k to 8+8k. Row
                                // i's dates sit at 109+8i to 116+8i of H06260_T_6_1, so row i = 1
                                // in slot k = 1 copies 117 into 103 and 18 into 10.
                                int no2_ = D[String.Format("H06260_T_6_5_{0}", 1 + i)].I - 1;
                                D[String.Format("H06260_T_6_6_{0}", 101 + (no2_ * 2))].S = D[String.Format("H06260_T_6_1_{0}", 109 + (i * 8))].S;
                                D[String.Format("H06260_T_6_6_{0}", 2 + (no2_ * 8))].C = D[String.Format("H06260_T_6_1_{0}", 10 + (i * 8))].C;
                                D[String.Format("H06260_T_6_6_{0}", 3 + (no2_ * 8))].C = D[String.Format("H06260_T_6_1_{0}", 11 + (i * 8))].C;
                                D[String.Format("H06260_T_6_6_{0}", 4 + (no2_ * 8))].C = D[String.Format("H06260_T_6_1_{0}", 12 + (i * 8))].C;
                                D[String.Format("H06260_T_6_6_{0}", 102 + (no2_ * 2))].S = D[String.Format("H06260_T_6_1_{0}", 113 + (i * 8))].S;
                                D[String.Format("H06260_T_6_6_{0}", 6 + (no2_ * 8))].C = D[String.Format("H06260_T_6_1_{0}", 14 + (i * 8))].C;
                                D[String.Format("H06260_T_6_6_{0}", 7 + (no2_ * 8))].C = D[String.Format("H06260_T_6_1_{0}", 15 + (i * 8))].C;
                                D[String.Format("H06260_T_6_6_{0}", 8 + (no2_ * 8))].C = D[String.Format("H06260_T_6_1_{0}", 16 + (i * 8))].C;

                                D[String.Format("H06260_T_6_7_{0}", 1 + no2_)].C = D[String.Format("H06260_T_6_2_{0}", 1 + i)].C;
                                D[String.Format("H06260_T_6_8_{0}", 1 + no2_)].C = D[String.Format("H06260_T_6_3_{0}", 1 + i)].C;
                            }
                        }

                        int no3_;
                        // The period row goes into its slot with the same layout, using the fiscal
                        // start and end from K01000_T_1_1_60 and 61 and the X_JIGYONENDO fields.
                        if (D["H06260_T_6_5_4"].I != 0) {
                            no3_ = D["H06260_T_6_5_4"].I - 1;

                            D[String.Format("H06260_T_6_6_{0}", 101 + (no3_ * 2))].S = D["K01000_T_1_1_60"].S;
                            D[String.Format("H06260_T_6_6_{0}", 2 + (no3_ * 8))].C = D["X_JIGYONENDOFROMyy"].C;
                            D[String.Format("H06260_T_6_6_{0}", 3 + (no3_ * 8))].C = D["X_JIGYONENDOFROMmm"].C;
                            D[String.Format("H06260_T_6_6_{0}", 4 + (no3_ * 8))].C = D["X_JIGYONENDOFROMdd"].C;
                            D[String.Format("H06260_T_6_6_{0}", 102 + (no3_ * 2))].S = D["K01000_T_1_1_61"].S;
                            D[String.Format("H06260_T_6_6_{0}", 6 + (no3_ * 8))].C = D["X_JIGYONENDOTOyy"].C;
                            D[String.Format("H06260_T_6_6_{0}", 7 + (no3_ * 8))].C = D["X_JIGYONENDOTOmm"].C;
                            D[String.Format("H06260_T_6_6_{0}", 8 + (no3_ * 8))].C = D["X_JIGYONENDOTOdd"].C;

                            D[String.Format("H06260_T_6_7_{0}", 1 + no3_)].C = D["H06260_T_9_1_1"].C;
                            D[String.Format("H06260_T_6_8_{0}", 1 + no3_)].C = D["H06260_T_9_2_1"].C;
                        }
                    }
                    else {
                        // Flag 1 sets these period amounts to 0; its own period figures go to
                        // H06260_T_10.
                        D["H06260_T_9_1_1"].C = 0;
                        D["H06260_T_9_2_1"].C = 0;
                    }
                    #endregion 
                    #endregion

                    #region 所得割の地方税率

                    #region 明細欄の計算
                    // Clears rows 1 to 3 of the four flag 1 slot tables before filling.
                    for (int i = 0; i < 3; i++) {
                        D[String.Format("H06260_T_6_15_{0}", 1 + i)].C = 0;
                        D[String.Format("H06260_T_6_16_{0}", 1 + i)].C = 0;
                        D[String.Format("H06260_T_6_17_{0}", 1 + i)].C = 0;
                        D[String.Format("H06260_T_6_18_{0}", 1 + i)].C = 0;
                    }
                    // Uses the same slot layout as the flag 0 branch, but a row counts when either
                    // H06260_T_6_9_n or H06260_T_6_11_n is nonzero.
                    if (D["H06260_T_11_1_1"].I == 1) {
                        D["H06260_T_10_1_1"].C = D["H06260_T_6_9_4"].C;
                        D["H06260_T_10_2_1"].C = D["H06260_T_6_19_4"].C;
                        D["H06260_T_10_3_1"].C = D["H06260_T_6_11_4"].C;
                        D["H06260_T_10_4_1"].C = D["H06260_T_6_12_4"].C;

                        int no_ = 1;
                        for (int i = 0; i <= 2; i++) {//totalが0以外の場合は開始日と終了日を代入
                            if ((D[String.Format("H06260_T_6_9_{0}", 1 + i)].C != 0) || (D[String.Format("H06260_T_6_11_{0}", 1 + i)].C != 0)) {
                                D[String.Format("H06260_T_6_5_{0}", 1 + i)].I = no_++;
                                if (no_ > 3) {
                                    no_ = 0;
                                }
                            }
                            else {
                                D[String.Format("H06260_T_6_5_{0}", 1 + i)].I = 0;
                            }
                        }
                        // The period row gets a slot when either of its two amounts is nonzero,
                        // under the same no_ reset rule.
                        D["H06260_T_6_5_4"].I = (D["H06260_T_10_1_1"].C != 0 || D["H06260_T_10_3_1"].C != 0) ? no_ : 0;

                        for (int i = 0; i < 6; i++) {
                            D[String.Format("H06260_T_6_6_{0}", 101 + i)].S = "";
                            D[String.Format("H06260_T_6_6_{0}", 2 + i * 4)].C = 0;
                            D[String.Format("H06260_T_6_6_{0}", 3 + i * 4)].C = 0;
                            D[String.Format("H06260_T_6_6_{0}", 4 + i * 4)].C = 0;
                        }
                        for (int i = 0; i <= 2; i++) {
                            if (D[String.Format("H06260_T_6_5_{0}", 1 + i)].I != 0) {
                                int no2_ = D[String.Format("H06260_T_6_5_{0}", 1 + i)].I - 1;
                                D[String.Format("H06260_T_6_6_{0}", 101 + (no2_ * 2))].S = D[String.Format("H06260_T_6_1_{0}", 109 + (i * 8))].S;
                                D[String.Format("H06260_T_6_6_{0}", 2 + (no2_ * 8))].C = D[String.Format("H06260_T_6_1_{0}", 10 + (i * 8))].C;
                                D[String.Format("H06260_T_6_6_{0}", 3 + (no2_ * 8))].C = D[String.Format("H06260_T_6_1_{0}", 11 + (i * 8))].C;
                                D[String.Format("H06260_T_6_6_{0}", 4 + (no2_ * 8))].C = D[String.Format("H06260_T_6_1_{0}", 12 + (i * 8))].C;
                                D[String.Format("H06260_T_6_6_{0}", 102 + (no2_ * 2))].S = D[String.Format("H06260_T_6_1_{0}", 113 + (i * 8))].S;
                                D[String.Format("H06260_T_6_6_{0}", 6 + (no2_ * 8))].C = D[String.Format("H06260_T_6_1_{0}", 14 + (i * 8))].C;
                                D[String.Format("H06260_T_6_6_{0}", 7 + (no2_ * 8))].C = D[String.Format("H06260_T_6_1_{0}", 15 + (i * 8))].C;
                                D[String.Format("H06260_T_6_6_{0}", 8 + (no2_ * 8))].C = D[String.Format("H06260_T_6_1_{0}", 16 + (i * 8))].C;

                                // This branch fills four amount tables per slot, where flag 0
                                // fills two.
                                D[String.Format("H06260_T_6_15_{0}", 1 + no2_)].C = D[String.Format("H06260_T_6_9_{0}", 1 + i)].C;
                                D[String.Format("H06260_T_6_16_{0}", 1 + no2_)].C = D[String.Format("H06260_T_6_19_{0}", 1 + i)].C;
                                D[String.Format("H06260_T_6_17_{0}", 1 + no2_)].C = D[String.Format("H06260_T_6_11_{0}", 1 + i)].C;
                                D[String.Format("H06260_T_6_18_{0}", 1 + no2_)].C = D[String.Format("H06260_T_6_12_{0}", 1 + i)].C;
                            }
                        }

                        int no3_;
                        if (D["H06260_T_6_5_4"].I != 0) {
                            no3_ = D["H06260_T_6_5_4"].I - 1;

                            D[String.Format("H06260_T_6_6_{0}", 101 + (no3_ * 2))].S = D["K01000_T_1_1_60"].S;
                            D[String.Format("H06260_T_6_6_{0}", 2 + (no3_ * 8))].C = D["X_JIGYONENDOFROMyy"].C;
                            D[String.Format("H06260_T_6_6_{0}", 3 + (no3_ * 8))].C = D["X_JIGYONENDOFROMmm"].C;
                            D[String.Format("H06260_T_6_6_{0}", 4 + (no3_ * 8))].C = D["X_JIGYONENDOFROMdd"].C;
                            D[String.Format("H06260_T_6_6_{0}", 102 + (no3_ * 2))].S = D["K01000_T_1_1_61"].S;
                            D[String.Format("H06260_T_6_6_{0}", 6 + (no3_ * 8))].C = D["X_JIGYONENDOTOyy"].C;
                            D[String.Format("H06260_T_6_6_{0}", 7 + (no3_ * 8))].C = D["X_JIGYONENDOTOmm"].C;
                            D[String.Format("H06260_T_6_6_{0}", 8 + (no3_ * 8))].C = D["X_JIGYONENDOTOdd"].C;

                            D[String.Format("H06260_T_6_15_{0}", 1 + no3_)].C = D["H06260_T_10_1_1"].C;
                            D[String.Format("H06260_T_6_16_{0}", 1 + no3_)].C = D["H06260_T_10_2_1"].C;
                            D[String.Format("H06260_T_6_17_{0}", 1 + no3_)].C = D["H06260_T_10_3_1"].C;
                            D[String.Format("H06260_T_6_18_{0}", 1 + no3_)].C = D["H06260_T_10_4_1"].C;
                        }
                    }
                    else {
                        // Flag 0 sets the four period amounts to 0.
                        D["H06260_T_10_1_1"].C = 0;
                        D["H06260_T_10_2_1"].C = 0;
                        D["H06260_T_10_3_1"].C = 0;
                        D["H06260_T_10_4_1"].C = 0;
                    }
                    #endregion

                    #endregion
                }
                #endregion
            }
            catch (Exception ex_) { throw ex_; }
        }
    }
}
