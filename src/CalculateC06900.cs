/*
 * Sets the attributes of the C06900 fields from K01000_T_1_1_1 and two CKYOTU flags, then fills
 * the form top to bottom in one Calculate call: the column-2 era numbers, the column-8 base, rate
 * and amount, the S1 and S2 fields copied from H07010 or cleared, and the credit columns. The
 * column-8 amount is spent down rows 1 to 10 of column 2 into column 11, and the C06110_T_3_3_10
 * amount down column 9 into column 10. Each row takes only what the rows before it left. The rest
 * moves into column 4. Unless X_SHINKOKUKBNkubunCD is 2, each nonzero column-4 row is numbered in
 * column 5 by its start date, and its dates and amount are copied into numbered slots of columns
 * 6, 7 and 12. Many steps read fields written earlier in the same call, so the statement order
 * matters.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06900 の計算。C06901 と同じ欄を、C06500・C06110・C06902 の値から求める（C06901 は C06501・C06111・C06903）。
    /// </summary>
    public class CalculateC06900 : Hand.Fendevio.Lambda.ICalculate
    {
        /// <summary>
        /// フォーム基底名称を取得します。
        /// </summary>
        public string FormName
        {
            get
            {
                return "C06900";
            }
        }

        /// <summary>
        ///	個別データ固有の算出処理を行います。
        /// </summary>
        /// <param name="D">個別データ</param>
        /// <param name="eventArgs_">イベント汎用引数</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // sh is true only when the CKYOTU_T_6_1_1 string equals the name of
                // JigyozeiKubun.外形標準課税法人; when true it forces the column-8 base to 0.
                bool sh = (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString());

                bool andoShisho = false;
                // Only the first MainMenu row for C06500 with KUBUN TIHOU is checked; andoShisho
                // stays false when there is no such row or its VISIBLE is false, and false zeroes
                // both the column-8 base and C06900_T_1_2_13.
                DataRow[] drAndoMT = D.T.Tables["MainMenu"].Select("ID = 'C06500' AND KUBUN = 'TIHOU'");
                if (drAndoMT.Length > 0 && (bool)drAndoMT[0]["VISIBLE"]) andoShisho = true;



                //計算する前に内外区分に応じて表示設定をする
                if (D["K01000_T_1_1_1"].I == 0)
                {
                    //内国法人
                    //S1
                    D["C06900_T_2_1_1"].A = FieldAttribute.非活性;
                    // With K01000_T_1_1_1 at 0, every S1 and S2 field is made 非活性 regardless of
                    // its state, while 1_2_11 moves to 保護 only if it is not already 非表示.
                    D["C06900_T_2_2_101"].A = FieldAttribute.非活性;
                    D["C06900_T_2_2_2"].A = FieldAttribute.非活性;
                    D["C06900_T_2_2_3"].A = FieldAttribute.非活性;
                    D["C06900_T_2_2_4"].A = FieldAttribute.非活性;
                    //S2
                    D["C06900_T_2_1_2"].A = FieldAttribute.非活性;
                    D["C06900_T_2_1_3"].A = FieldAttribute.非活性;
                    D["C06900_T_2_1_4"].A = FieldAttribute.非活性;
                    //法人税額の計算に係る特別控除額に関する明細書（監督指導 都道府県提出版）
                    if (D["C06900_T_1_2_11"].A != FieldAttribute.非表示)
                        D["C06900_T_1_2_11"].A = FieldAttribute.保護;
                }
                else
                {
                    // The 保護 branch needs CKYOTU_T_14_1_1 at 0 and CKYOTU_T_14_1_3 at 1; any other
                    // pair falls to the branch that sets every S1 and S2 field to 入力不可能.
                    if (D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_3"].I == 1)
                    {
                        //一部非課税のみ使用
                        //法人税額の計算に係る特別控除額に関する明細書（監督指導 都道府県提出版）
                        D["C06900_T_1_2_11"].A = FieldAttribute.非活性;
                        //S1
                        if (D["C06900_T_2_1_1"].A != FieldAttribute.非表示)
                            D["C06900_T_2_1_1"].A = FieldAttribute.保護;
                        // Each field is checked for 非表示 first so a hidden field stays hidden; the
                        // else branch below has no such check and overrides a hidden state.
                        if (D["C06900_T_2_2_101"].A != FieldAttribute.非表示)
                            D["C06900_T_2_2_101"].A = FieldAttribute.保護;
                        if (D["C06900_T_2_2_2"].A != FieldAttribute.非表示)
                            D["C06900_T_2_2_2"].A = FieldAttribute.保護;
                        if (D["C06900_T_2_2_3"].A != FieldAttribute.非表示)
                            D["C06900_T_2_2_3"].A = FieldAttribute.保護;
                        if (D["C06900_T_2_2_4"].A != FieldAttribute.非表示)
                            D["C06900_T_2_2_4"].A = FieldAttribute.保護;
                        //S2
                        if (D["C06900_T_2_1_2"].A != FieldAttribute.非表示)
                            D["C06900_T_2_1_2"].A = FieldAttribute.保護;
                        if (D["C06900_T_2_1_3"].A != FieldAttribute.非表示)
                            D["C06900_T_2_1_3"].A = FieldAttribute.保護;
                        if (D["C06900_T_2_1_4"].A != FieldAttribute.非表示)
                            D["C06900_T_2_1_4"].A = FieldAttribute.保護;
                    }
                    else
                    {
                        //法人税額の計算に係る特別控除額に関する明細書（監督指導 都道府県提出版）
                        D["C06900_T_1_2_11"].A = FieldAttribute.非活性;
                        //S1
                        D["C06900_T_2_1_1"].A = FieldAttribute.入力不可能;
                        D["C06900_T_2_2_101"].A = FieldAttribute.入力不可能;
                        D["C06900_T_2_2_2"].A = FieldAttribute.入力不可能;
                        D["C06900_T_2_2_3"].A = FieldAttribute.入力不可能;
                        D["C06900_T_2_2_4"].A = FieldAttribute.入力不可能;
                        //S2
                        D["C06900_T_2_1_2"].A = FieldAttribute.入力不可能;
                        D["C06900_T_2_1_3"].A = FieldAttribute.入力不可能;
                        D["C06900_T_2_1_4"].A = FieldAttribute.入力不可能;
                    }
                }




                //第六号様式別表六（十一）
                //第２欄
                for (int i = 0; i <= 19; i++)
                {
                    // Twenty era numbers come from date strings four fields apart: for i = 2,
                    // field 1_1_9 gets Utility.GengoNo of 1_1_109. The column-5 loop later reads
                    // 1_1_9, 1_1_17 and so on as kaishiGouki, so this loop must run first.
                    D["C06900_T_1_1_" + Convert.ToString(1 + 4 * i)].C =
                        Utility.GengoNo(D["C06900_T_1_1_" + Convert.ToString(101 + 4 * i)].S);    //年号
                }
                //第８欄
                D["C06900_T_1_8_1"].C =
                    (!andoShisho || sh) ? 0 : Utility.NegativeToZero(D["C06500_T_1_1_24"].C - D["C06110_T_1_2_4"].C - D["C06110_T_2_2_5"].C);    //課税標準
                // Above, column-8 row 1 became 0 when andoShisho is false or sh is true, and
                // otherwise C06500_T_1_1_24 less the two C06110 amounts, through NegativeToZero.
                // The rate is 50 only when H07010_T_6_1_1 is 0 and one of the listed conditions
                // holds; every other case, including any nonzero H07010_T_6_1_1, gives 100.
                if (D["H07010_T_6_1_1"].I == 0)
                {
                    if ((D["K01000_T_1_1_19"].I == 0 && D["H05010_T_3_5_1"].C > 100000000)   //資本等の金額が１億円超ならば
                        || D["K01000_T_1_1_48"].I == 1 || D["K01000_T_1_1_21"].I == 1)          //特定医療法人または人格のない社団等ならば
                        D["C06900_T_1_8_2"].I = 50;           //税率50% 
                    else D["C06900_T_1_8_2"].I = 100;       //税率100%
                }
                else D["C06900_T_1_8_2"].I = 100;           //税率100%
                // The rate is a percentage, hence the 0.01 factor: a base of 1,000,000 at rate 50
                // gives 500,000 before Utility.RoundDown to 0 digits.
                D["C06900_T_1_8_3"].C =
                    Utility.RoundDown(D["C06900_T_1_8_1"].C * D["C06900_T_1_8_2"].C * 0.01M, 0);

                //S1.
                if (D["K01000_T_1_1_1"].I == 0)
                {
                    // When K01000_T_1_1_1 is 0, the S1 fields are emptied or zeroed on every call,
                    // so values copied from H07010 do not remain after the flag changes.
                    D["C06900_T_2_1_1"].S = ""; //控除を受ける年分
                    D["C06900_T_2_2_101"].S = "";       //繰越控除を受ける事業年度開始日
                    D["C06900_T_2_2_2"].I = 0;
                    D["C06900_T_2_2_3"].I = 0;
                    D["C06900_T_2_2_4"].I = 0;
                }
                else
                {
                    D["C06900_T_2_1_1"].S = D["H07010_T_3_1_1"].S;          //控除を受ける年分
                    D["C06900_T_2_2_101"].S = D["H07010_T_3_3_22"].S;     //繰越控除を受ける事業年度開始日
                    D["C06900_T_2_2_2"].I = D["H07010_T_3_3_2"].I;
                    D["C06900_T_2_2_3"].I = D["H07010_T_3_3_3"].I;
                    D["C06900_T_2_2_4"].I = D["H07010_T_3_3_4"].I;
                }
                // Runs after 2_2_101 is written in either branch, so the era number is taken from
                // the start date just set.
                D["C06900_T_2_2_1"].I =
                    Utility.GengoNo(D["C06900_T_2_2_101"].S);           //年号
                //S２.
                if (D["K01000_T_1_1_1"].I == 0)
                {
                    // S2 follows the same rule as S1: zeros when K01000_T_1_1_1 is 0, and
                    // otherwise H07010_T_3_3_8 and H07010_T_3_3_9.
                    D["C06900_T_2_1_3"].C = 0;   //当期発生控除対象額
                    D["C06900_T_2_1_4"].C = 0;   //課税所得金額超過によるその年度以前の事業年度における制限額
                }
                else
                {
                    D["C06900_T_2_1_3"].C = D["H07010_T_3_3_8"].C;       //当期発生控除対象額
                    D["C06900_T_2_1_4"].C = D["H07010_T_3_3_9"].C;       //課税所得金額超過によるその年度以前の事業年度における制限額
                }


                // Sums column 3 rows 1 to 10 as they stand before the column-3 loop below rewrites
                // them, so 1_2_13 is built from the column-3 values present when the call starts.
                decimal kabushikiYojinto = 0;
                for (int i = 0; i < 10; i++)
                {
                    kabushikiYojinto += D["C06900_T_1_3_" + Convert.ToString(1 + i)].C;
                }


                //第六号様式別表八
                D["C06900_T_1_2_13"].C =
                    !andoShisho ? 0 : Utility.NegativeToZero(D["C06500_T_1_1_28"].C
                                                           + D["C06500_T_1_1_29"].C
                                                           + D["C06500_T_1_1_31"].C
                                                           + D["C06500_T_1_1_32"].C
                                                           + D["C06500_T_1_1_34"].C
                                                           - D["C06500_T_1_1_37"].C
                                                           + D["C06500_T_1_1_38"].C
                                                           + D["C06500_T_1_1_39"].C
                                                           + D["C06110_T_1_2_4"].C + D["C06110_T_2_2_5"].C
                                                           + kabushikiYojinto
                                                           - D["C06500_T_1_1_24"].C
                                                           );
                //S２.
                if (D["K01000_T_1_1_1"].I == 0)
                {
                    // Above, 1_2_13 became 0 when andoShisho is false, and otherwise the
                    // NegativeToZero of the C06500 and C06110 items plus kabushikiYojinto less
                    // C06500_T_1_1_24.
                    D["C06900_T_2_1_2"].C = 0;
                }
                else
                {
                    // S2 row 2 carries 1_2_13 only when 2_1_3 is nonzero: 2_1_3 = 0 gives 0 even
                    // if 1_2_13 is 5,000.
                    D["C06900_T_2_1_2"].C = D["C06900_T_2_1_3"].C != 0 ? D["C06900_T_1_2_13"].C : 0;    //控除しきれない金額
                }

                // 2_1_3 of 800 and 2_1_4 of 300 give 500; the difference passes through
                // NegativeToZero.
                D["C06900_T_2_2_5"].C =
                    Utility.NegativeToZero(D["C06900_T_2_1_3"].C - D["C06900_T_2_1_4"].C);

                // The smaller of S2 row 2 and 2_2_5: 1,200 and 500 give 500.
                D["C06900_T_2_2_6"].C =
                    Math.Min(D["C06900_T_2_1_2"].C, D["C06900_T_2_2_5"].C);
                // 1_2_14 and 1_2_11 (set next) split on K01000_T_1_1_1: 1 routes 2_2_6 into
                // 1_2_14, 0 routes 1_2_13 into 1_2_11, and any other value leaves both at 0.
                D["C06900_T_1_2_14"].C =
                    D["K01000_T_1_1_1"].C == 1 ? D["C06900_T_2_2_6"].C : 0;



                D["C06900_T_1_2_11"].C =
                    D["K01000_T_1_1_1"].C == 0 ? D["C06900_T_1_2_13"].C : 0;

                // Reset first because += adds to the stored field, which would otherwise grow on
                // every call; the total covers rows 1 to 10 only, not 1_2_11 to 1_2_14.
                D["C06900_T_1_2_12"].C = 0;
                for (int i = 1; i <= 10; ++i)
                {
                    D["C06900_T_1_2_12"].C += D["C06900_T_1_2_" + Convert.ToString(i)].C;               //法人税額の計算に係る特別控除額　合計
                }

                // The column-8 amount is spent down rows 1 to 10 into column 11, each row taking
                // at most what is left: a cap of 300 over rows of 200, 150 and 50 gives 200, 100
                // and 0 from Math.Min. temp is reused later for the column-10 cap and as the
                // column-5 slot counter.
                decimal temp = D["C06900_T_1_8_3"].C;
                for (int i = 0; i <= 9; ++i)
                {
                    D[String.Format("C06900_T_1_11_{0}", 1 + i)].C =
                        Utility.NegativeToZero(Math.Min(D[String.Format("C06900_T_1_2_{0}", 1 + i)].C, temp));
                    temp -= D[String.Format("C06900_T_1_11_{0}", 1 + i)].C;
                }
                for (int i = 0; i <= 9; ++i)
                {
                    // Column 3 is the amount credited here plus the matching row of the C06902
                    // schedule.
                    D[String.Format("C06900_T_1_3_{0}", 1 + i)].C =
                    D[String.Format("C06900_T_1_11_{0}", 1 + i)].C +
                    D[String.Format("C06902_T_3_7_{0}", 1 + i)].C;
                }
                // Reset before the += loop for the same reason as 1_2_12.
                D["C06900_T_1_3_11"].C = 0;
                for (int i = 1; i <= 10; ++i)
                {
                    D["C06900_T_1_3_11"].C += D["C06900_T_1_3_" + Convert.ToString(i)].C;
                }

                // Column 9 is each column-2 row less its column-3 amount, with no clamp, so it is
                // negative when column 3 is larger.
                for (int i = 1; i <= 10; ++i)
                {
                    D["C06900_T_1_9_" + Convert.ToString(i)].C =
                        D["C06900_T_1_2_" + Convert.ToString(i)].C -
                        D["C06900_T_1_3_" + Convert.ToString(i)].C;
                }

                // The cap from C06110 field 3_3_10 is spent the same way against column 9, row 1
                // first.
                temp = D["C06110_T_3_3_10"].C;
                for (int i = 1; i <= 10; ++i)
                {
                    // Same pattern as column 11: column-9 rows of 100 and 400 under a cap of 250
                    // get 100 and 150.
                    D["C06900_T_1_10_" + Convert.ToString(i)].C =
                        Utility.NegativeToZero(Math.Min(D["C06900_T_1_9_" + Convert.ToString(i)].C, temp));
                    temp -= D["C06900_T_1_10_" + Convert.ToString(i)].C;
                }

                // Column 4 is shifted by one row: 1_4_1 is 1_9_2 less 1_10_2, through
                // NegativeToZero, and so on up to row 9 from row 10. Row 1 of columns 9 and 10
                // never reaches column 4.
                for (int i = 0; i <= 8; ++i)
                {
                    D["C06900_T_1_4_" + Convert.ToString(1 + i)].C =
                      Utility.NegativeToZero(
                          D["C06900_T_1_9_" + Convert.ToString(2 + i)].C -
                          D["C06900_T_1_10_" + Convert.ToString(2 + i)].C);
                }

                // Covers rows 1 to 9 only; 1_4_10 and 1_4_12, set next, join in 1_4_13.
                D["C06900_T_1_4_11"].C = 0;
                for (int i = 1; i <= 9; ++i)
                {
                    D["C06900_T_1_4_11"].C += D["C06900_T_1_4_" + Convert.ToString(i)].C;
                }

                // When X_SHINKOKUKBNkubunCD is 2, both 1_4_12 and 1_4_10 are 0, so 1_4_13 reduces
                // to 1_4_11.
                D["C06900_T_1_4_12"].C =
                    D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["C06900_T_1_2_14"].C : 0;
                D["C06900_T_1_4_10"].C =
                    D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["C06900_T_1_2_11"].C : 0;
                D["C06900_T_1_4_13"].C =
                    D["C06900_T_1_4_10"].C + D["C06900_T_1_4_11"].C + D["C06900_T_1_4_12"].C;

                // When X_SHINKOKUKBNkubunCD is 2 this block is skipped, so columns 5, 6, 7 and 12
                // keep the values they held before the call.
                if (D["X_SHINKOKUKBNkubunCD"].I != 2)
                {
                    int i;
                    // temp now counts slot numbers from 2, because 1 marks rows grouped into slot
                    // 1 and 0 marks empty rows.
                    temp = 2;

                    //第八号様式
                    DateTime toukiHizuke = HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I);
                    // Each nonzero column-4 row is numbered by comparing its start date with
                    // toukiHizuke moved by addNengetsu years. An earlier start gives 1, and a
                    // start on or after that date gives the next number from temp. Row i reads
                    // fields 9+8i to 12+8i and string 109+8i of column 1, e.g. 17 to 20 and 117
                    // for i = 1.
                    for (i = 0; i <= 8; ++i)
                    {
                        if (D["C06900_T_1_4_" + Convert.ToString(1 + i)].C != 0)
                        {
                            int kaishiGouki = D["C06900_T_1_1_" + Convert.ToString(9 + 8 * i)].I;
                            int kaishiYY = D["C06900_T_1_1_" + Convert.ToString(10 + 8 * i)].I;
                            int kaishiMM = D["C06900_T_1_1_" + Convert.ToString(11 + 8 * i)].I;
                            int kaishiDD = D["C06900_T_1_1_" + Convert.ToString(12 + 8 * i)].I;
                            DateTime donyuHizuke = HojinUtility.ConvertToDateTime(D["C06900_T_1_1_" + Convert.ToString(109 + 8 * i)].S, kaishiYY, kaishiMM, kaishiDD);
                            // The offset is −8 when kaishiGouki is 4 and the start is before year
                            // 30 month 4, and −9 in every other case.
                            int addNengetsu = kaishiGouki == 4 && (kaishiYY < 30 || (kaishiYY == 30 && kaishiMM < 4)) ? -8 : -9;
                            if (donyuHizuke.CompareTo(HojinUtility.DateTimeAddYears(toukiHizuke, addNengetsu)) < 0)
                                D["C06900_T_1_5_" + Convert.ToString(1 + i)].C = 1;
                            else
                            {
                                D["C06900_T_1_5_" + Convert.ToString(1 + i)].C = temp++;
                                if (temp > 10) temp = 0;
                            }
                        }
                        else
                            D["C06900_T_1_5_" + Convert.ToString(1 + i)].C = 0;
                    }
                    // Row 10 takes the next unused number only when 1_4_10 or 1_4_12 is nonzero:
                    // after two rows numbered 2 and 3 above, temp is 4 here.
                    D["C06900_T_1_5_10"].C =
                        (D["C06900_T_1_4_10"].C != 0 || D["C06900_T_1_4_12"].C != 0) ? temp : 0;

                    decimal count = 0;
                    decimal sum = 0;
                    decimal tmp = 0;

                    // All ten slots are cleared before filling, so a slot used by an earlier
                    // calculation but not this one ends up empty. Slot k (from 1) uses strings
                    // 199+2k and 200+2k, numbers 8k−6 to 8k−4 and 8k−2 to 8k, then 1_12_k and
                    // 1_7_k.
                    for (i = 0; i <= 9; ++i)
                    {
                        D["C06900_T_1_6_" + Convert.ToString(201 + 2 * i)].S = "";
                        D["C06900_T_1_6_" + Convert.ToString(2 + 8 * i)].C = 0;
                        D["C06900_T_1_6_" + Convert.ToString(3 + 8 * i)].C = 0;
                        D["C06900_T_1_6_" + Convert.ToString(4 + 8 * i)].C = 0;
                        D["C06900_T_1_6_" + Convert.ToString(202 + 2 * i)].S = "";
                        D["C06900_T_1_6_" + Convert.ToString(6 + 8 * i)].C = 0;
                        D["C06900_T_1_6_" + Convert.ToString(7 + 8 * i)].C = 0;
                        D["C06900_T_1_6_" + Convert.ToString(8 + 8 * i)].C = 0;
                        D[String.Format("C06900_T_1_12_{0}", 1 + i)].I = 0;
                        D["C06900_T_1_7_" + Convert.ToString(1 + i)].C = 0;
                    }


                    for (i = 0; i <= 8; ++i)
                    {

                        if (D["C06900_T_1_5_" + Convert.ToString(1 + i)].C != 0)
                        {
                            // Rows numbered 1 share slot 1: only the first one's dates are copied,
                            // while every one adds its column-4 amount to sum, which goes to 1_7_1
                            // after the loop.
                            if (D["C06900_T_1_5_" + Convert.ToString(1 + i)].C == 1)
                            {
                                if (count == 0)
                                {
                                    D["C06900_T_1_6_201"].S = D["C06900_T_1_1_" + Convert.ToString(109 + 8 * i)].S;  //繰戻事業年度開始日
                                    D["C06900_T_1_6_2"].C = D["C06900_T_1_1_" + Convert.ToString(10 + 8 * i)].C;        //繰戻（始）_年(yy)
                                    D["C06900_T_1_6_3"].C = D["C06900_T_1_1_" + Convert.ToString(11 + 8 * i)].C;        //繰戻（始）_月(mm)
                                    D["C06900_T_1_6_4"].C = D["C06900_T_1_1_" + Convert.ToString(12 + 8 * i)].C;        //繰戻（始）_日(dd)
                                    D["C06900_T_1_6_202"].S = D["C06900_T_1_1_" + Convert.ToString(113 + 8 * i)].S; //繰戻事業年度終了日
                                    D["C06900_T_1_6_6"].C = D["C06900_T_1_1_" + Convert.ToString(14 + 8 * i)].C;        //繰戻（終）_年(yy)
                                    D["C06900_T_1_6_7"].C = D["C06900_T_1_1_" + Convert.ToString(15 + 8 * i)].C;        //繰戻（終）_月(mm)
                                    D["C06900_T_1_6_8"].C = D["C06900_T_1_1_" + Convert.ToString(16 + 8 * i)].C;        //繰戻（終）_日(dd)
                                    D["C06900_T_1_12_1"].I = 0;

                                    sum += D["C06900_T_1_4_" + Convert.ToString(1 + i)].C;
                                    count++;
                                }
                                else
                                {
                                    D["C06900_T_1_12_1"].I = 0;
                                    sum += D["C06900_T_1_4_" + Convert.ToString(1 + i)].C;
                                }
                                // Skips the numbered-slot copy below, so slot-1 rows fill nothing
                                // else.
                                continue;
                            }

                            // A row numbered n fills slot n, since tmp = n − 2 lines up with the
                            // cleared layout: n = 2 writes 1_6_203, 1_6_10 to 12, 1_6_204, 1_6_14
                            // to 16, 1_12_2 and 1_7_2.
                            tmp = D["C06900_T_1_5_" + Convert.ToString(1 + i)].C - 2;
                            D["C06900_T_1_6_" + Convert.ToString(203 + 2 * tmp)].S = D["C06900_T_1_1_" + Convert.ToString(109 + 8 * i)].S;  //繰戻事業年度開始日
                            D["C06900_T_1_6_" + Convert.ToString(10 + 8 * tmp)].C = D["C06900_T_1_1_" + Convert.ToString(10 + 8 * i)].C;        //繰戻（始）_年(yy)
                            D["C06900_T_1_6_" + Convert.ToString(11 + 8 * tmp)].C = D["C06900_T_1_1_" + Convert.ToString(11 + 8 * i)].C;        //繰戻（始）_月(mm)
                            D["C06900_T_1_6_" + Convert.ToString(12 + 8 * tmp)].C = D["C06900_T_1_1_" + Convert.ToString(12 + 8 * i)].C;        //繰戻（始）_日(dd)
                            D["C06900_T_1_6_" + Convert.ToString(204 + 2 * tmp)].S = D["C06900_T_1_1_" + Convert.ToString(113 + 8 * i)].S; //繰戻事業年度終了日
                            D["C06900_T_1_6_" + Convert.ToString(14 + 8 * tmp)].C = D["C06900_T_1_1_" + Convert.ToString(14 + 8 * i)].C;        //繰戻（終）_年(yy)
                            D["C06900_T_1_6_" + Convert.ToString(15 + 8 * tmp)].C = D["C06900_T_1_1_" + Convert.ToString(15 + 8 * i)].C;        //繰戻（終）_月(mm)
                            D["C06900_T_1_6_" + Convert.ToString(16 + 8 * tmp)].C = D["C06900_T_1_1_" + Convert.ToString(16 + 8 * i)].C;        //繰戻（終）_日(dd)
                            // The numbered slot copies column 12 from the C06902 schedule at the
                            // source row offset by one (2 + i), not from the slot index.
                            D[String.Format("C06900_T_1_12_{0}", 2 + tmp)].I = D[String.Format("C06902_T_3_8_{0}", 2 + i)].I;

                            D["C06900_T_1_7_" + Convert.ToString(2 + tmp)].C = D["C06900_T_1_4_" + Convert.ToString(1 + i)].C;
                        }
                    }
                    D["C06900_T_1_7_1"].C = sum;

                    if (D["C06900_T_1_5_10"].C != 0)
                    {
                        // Row 10 uses the same slot arithmetic, but its dates come from
                        // K01000_T_1_1_60, K01000_T_1_1_61 and the X_JIGYONENDO fields, not column
                        // 1, and its column-12 value is 0.
                        tmp = D["C06900_T_1_5_10"].C - 2;
                        D["C06900_T_1_6_" + Convert.ToString(203 + 2 * tmp)].S = D["K01000_T_1_1_60"].S;  //繰戻事業年度開始日
                        D["C06900_T_1_6_" + Convert.ToString(10 + 8 * tmp)].C = D["X_JIGYONENDOFROMyy"].C;        //繰戻（始）_年(yy)
                        D["C06900_T_1_6_" + Convert.ToString(11 + 8 * tmp)].C = D["X_JIGYONENDOFROMmm"].C;        //繰戻（始）_月(mm)
                        D["C06900_T_1_6_" + Convert.ToString(12 + 8 * tmp)].C = D["X_JIGYONENDOFROMdd"].C;        //繰戻（始）_日(dd)
                        D["C06900_T_1_6_" + Convert.ToString(204 + 2 * tmp)].S = D["K01000_T_1_1_61"].S; //繰戻事業年度終了日
                        D["C06900_T_1_6_" + Convert.ToString(14 + 8 * tmp)].C = D["X_JIGYONENDOTOyy"].C;        //繰戻（終）_年(yy)
                        D["C06900_T_1_6_" + Convert.ToString(15 + 8 * tmp)].C = D["X_JIGYONENDOTOmm"].C;        //繰戻（終）_月(mm)
                        D["C06900_T_1_6_" + Convert.ToString(16 + 8 * tmp)].C = D["X_JIGYONENDOTOdd"].C;        //繰戻（終）_日(dd)
                        D[String.Format("C06900_T_1_12_{0}", 2 + tmp)].I = 0;

                        // The amount is 1_4_10 plus 1_4_12, the two terms left out of 1_4_11.
                        D["C06900_T_1_7_" + Convert.ToString(2 + tmp)].C = D["C06900_T_1_4_10"].C + D["C06900_T_1_4_12"].C;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
