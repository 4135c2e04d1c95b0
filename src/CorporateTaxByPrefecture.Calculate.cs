/*
 * Computes, for every row of table C060001 reached through D.T, the prefectural inhabitant tax
 * (法人税割, 均等割) and enterprise tax columns, along with field attributes, 控除額 apportionment, refund
 * and bank fields, thousand-yen totals and interim filing figures. Values read through D's indexer
 * before the loop are shared by all rows. Each row adds its own category code C1, prefecture name
 * C2 and ratios C11 to C14. Inside a row the regions run in a fixed order because later columns
 * are derived from columns written earlier in the same pass. Each row is edited between BeginEdit
 * and EndEdit, and an exception ends the loop.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 都道府県民税・事業税（C060001）の計算処理
    /// </summary>
    public partial class CorporateTaxByPrefecture : ICalculate
    {

        #region メソッドの実装 -- ユーザーコードの実行

        /// <summary>
        /// The loop body reads and writes only the row for the current index, and the eventArgs_
        /// parameter is not read. Every column is looked up by string name and unboxed with an
        /// explicit cast. Renaming a column, or storing a different type in it, therefore shows up
        /// as an exception at run time rather than at compile time, and the catch below passes that
        /// exception straight to the caller.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // The handler only rethrows, so an exception in any row abandons every row after it.
            // Rows already finished keep their new values, and the failing row has already had
            // BeginEdit called on it.
            try //例外はそのままスロー
            {
                int i;  //ループ変数（帳票行の走査用）
                System.Data.DataRow schemaRow;  //入出力ファイルにアクセスするDataRow
                // F_GYOSU takes the table's row count once, before the loop. The loop therefore
                // visits exactly the rows present at that moment, and the body neither adds nor
                // removes rows.
                int F_GYOSU = 0;

                #region 入力項目定義の取得

                // The inputs in this region are read once and reused for every row. shihonkin is
                // used three ways: as the default for C26, as shotokukingaku in the C28 and
                // C47/C50 rate tests, and as the value copied into C46 or C49 for categories 48
                // and 49. That copy happens when tokyokubetukechi is false and the matching C11 or
                // C12 is nonzero.
                decimal shihonkin = D[(object)"CKYOTU_T_1_1_7"].C;
                // kihonkin chooses the 均等割 band in the C39 and C206 tables, and replaces
                // gokeitokuyoigai in the C28 test for categories 6 and 8. The band tests use a
                // strict greater-than, so an amount of exactly 100,000,000 falls in the band above
                // 10,000,000, not the band above 100,000,000.
                decimal kihonkin = D[(object)"CKYOTU_T_8_1_6"].C;
                // tsukisu scales every annual threshold to the period: an amount such as 40000000m
                // * tsukisu / 12 becomes 20,000,000 when tsukisu is 6. It also divides the interim
                // amounts in the 予定申告 region. There a zero tsukisu is tested first and yields 0
                // instead of a division error.
                decimal tsukisu = D[(object)"K01000_T_3_1_1"].C;
                // gokeitokuyoigai comes from H05010_T_3_5_1, the same input that shihonkinTou uses
                // when the business year starts on or before the reference date. Here it is the
                // amount compared against 100,000,000, 200,000,000 and similar thresholds in the
                // C28, C47 and C50 rate choices.
                decimal gokeitokuyoigai = D[(object)"H05010_T_3_5_1"].C;
                // When tokyokubetukechi is true, shafumenseki is multiplied by the row's C11 or
                // C12 to give C27, C46 and C49. For example, 1,000 times a C11 of 3 gives 3,000
                // before RoundDown with 3 digits.
                decimal shafumenseki = D[(object)"CKKISO_T_2_1_2"].C;
                decimal chihohojintokubetuwariai = D[(object)"CKKISO_T_3_1_1"].C;
                // The enterprise tax rate and non-uniform tests compare shoriwariai, the value
                // after Utility.RoundDown with 3 digits. C65 receives the unrounded
                // chihohojintokubetuwariai, so changing one use does not change the other.
                decimal shoriwariai = Utility.RoundDown(chihohojintokubetuwariai, 3);
                // chihozozokigaku is used only in the C807 thresholds, compared against amounts
                // such as 320000000m * tsukisu / 12.
                decimal chihozozokigaku = Utility.RoundDown(D[(object)"CKKISO_T_3_1_13"].C, 3);
                // Each flag is true only for an exact string match, so an empty or differently
                // spelled value yields false. Several later blocks re-read CKKISO_T_1_1_4, _5, _6
                // and _8 directly instead of using these locals, so the meaning of these inputs is
                // spread across both forms. tokyotokubetukechi is true on the value 不一致, not on
                // 該当.
                bool tokyokubetukechi = D[(object)"CKKISO_T_1_1_4"].S == "該当";
                bool tokyogaikechi = D[(object)"CKKISO_T_1_1_5"].S == "該当";
                bool kankogakechi = D[(object)"CKKISO_T_1_1_6"].S == "該当";
                bool tokyotokubetukechi = D[(object)"CKKISO_T_1_1_8"].S == "不一致";
                // wariwakeflg matters only for category 49. With the flag set, C39 and C206 become
                // 0, and C40 and C207 are copied from C06430 form values instead of being computed
                // from the annual amount.
                bool wariwakeflg = D[(object)"CKKISO_T_5_1_1"].S == "有";

                JigyozeiKubun jigyozeikubun = JigyozeiKubun.その他の法人;
                // An empty CKYOTU_T_6_1_1 leaves jigyozeikubun at その他の法人. Any other text goes to
                // Enum.Parse, which throws when the text cannot be parsed as a JigyozeiKubun value
                // and ends the whole run through the catch. The standard-rate check in the 事業税の税率
                // region compares the raw string of the same input rather than this enum.
                if (D[(object)"CKYOTU_T_6_1_1"].S != string.Empty)
                {
                    jigyozeikubun = (JigyozeiKubun)System.Enum.Parse(typeof(JigyozeiKubun), D[(object)"CKYOTU_T_6_1_1"].S);
                }
                // tsusoKyufu is computed once for all rows and gates the C184 and C30 attributes.
                // The C07300 test for C180 and C181 below is instead repeated inside the loop for
                // each row, although it has no row input.
                bool tsusoKyufu = MenuUtility.IsFormSelected(D, "C07100", "TIHOU");
                // shinkokuKubunCD comes from the integer form of X_SHINKOKUKBNkubunCD. It triggers
                // the zeroing of C44, C118 onward and C168 for 訂正申告等, and the C59 refund for 中間申告.
                // The attribute block, C147 and C149 compare the same input with the number 3
                // directly instead.
                ShinkokuKubunCD shinkokuKubunCD = LambdaMainProperty.ShinkokuKubun(D[(object)"X_SHINKOKUKBNkubunCD"].I);
                #endregion // 入力項目定義の取得

                //帳票行数分だけループする
                F_GYOSU = D.T.Tables["C060001"].Rows.Count;
                // Rows are visited in index order, and each iteration works only on the row at
                // that index.
                for (i = 0; i < F_GYOSU; i++)
                {
                    // schemaRow is reassigned at the start of every iteration, so no column value
                    // carries over from the previous row.
                    schemaRow = D.T.Tables["C060001"].Rows[i];      //アクセスするDataRow

                    // BeginEdit holds the row's changes until EndEdit at the end of the body.
                    // Reads of schemaRow in between return the values written earlier in the same
                    // pass, and every later region depends on that.
                    schemaRow.BeginEdit();

                    // For return category 3, the listed attribute columns are forced on every
                    // pass: the first group becomes 入力可 and the rest 利用不可. For other categories
                    // these attributes keep whatever value they already hold. This test reads the
                    // decimal form of X_SHINKOKUKBNkubunCD, while C147 and C149 read its integer
                    // form.
                    if (D[(object)"X_SHINKOKUKBNkubunCD"].C == 3)
                    {
                        // The 入力可 group covers the attributes of C34, C41, C109 to C111, C810,
                        // C1033 to C1036 and C165. These are the totals that the paired amounts in
                        // the next group add up to further down.
                        schemaRow["A_C34"] = FieldAttribute.入力可;
                        schemaRow["A_C41"] = FieldAttribute.入力可;
                        schemaRow["A_C109"] = FieldAttribute.入力可;
                        schemaRow["A_C110"] = FieldAttribute.入力可;
                        schemaRow["A_C111"] = FieldAttribute.入力可;
                        schemaRow["A_C810"] = FieldAttribute.入力可;
                        schemaRow["A_C1033"] = FieldAttribute.入力可;
                        schemaRow["A_C1034"] = FieldAttribute.入力可;
                        schemaRow["A_C1035"] = FieldAttribute.入力可;
                        schemaRow["A_C1036"] = FieldAttribute.入力可;
                        schemaRow["A_C165"] = FieldAttribute.入力可;
                        // The 利用不可 group covers the attributes of the paired amounts C127 to C140,
                        // C819/C820, C1054 to C1064, C1542 to C1549 and C170/C171. Each of these
                        // pairs feeds one of the totals enabled above.
                        schemaRow["A_C127"] = FieldAttribute.利用不可;
                        schemaRow["A_C128"] = FieldAttribute.利用不可;
                        schemaRow["A_C130"] = FieldAttribute.利用不可;
                        schemaRow["A_C131"] = FieldAttribute.利用不可;
                        schemaRow["A_C133"] = FieldAttribute.利用不可;
                        schemaRow["A_C134"] = FieldAttribute.利用不可;
                        schemaRow["A_C136"] = FieldAttribute.利用不可;
                        schemaRow["A_C137"] = FieldAttribute.利用不可;
                        schemaRow["A_C139"] = FieldAttribute.利用不可;
                        schemaRow["A_C140"] = FieldAttribute.利用不可;
                        schemaRow["A_C819"] = FieldAttribute.利用不可;
                        schemaRow["A_C820"] = FieldAttribute.利用不可;
                        schemaRow["A_C1054"] = FieldAttribute.利用不可;
                        schemaRow["A_C1055"] = FieldAttribute.利用不可;
                        schemaRow["A_C1057"] = FieldAttribute.利用不可;
                        schemaRow["A_C1058"] = FieldAttribute.利用不可;
                        schemaRow["A_C1060"] = FieldAttribute.利用不可;
                        schemaRow["A_C1061"] = FieldAttribute.利用不可;
                        schemaRow["A_C1063"] = FieldAttribute.利用不可;
                        schemaRow["A_C1064"] = FieldAttribute.利用不可;
                        schemaRow["A_C1542"] = FieldAttribute.利用不可;
                        schemaRow["A_C1543"] = FieldAttribute.利用不可;
                        schemaRow["A_C1545"] = FieldAttribute.利用不可;
                        schemaRow["A_C1546"] = FieldAttribute.利用不可;
                        schemaRow["A_C1548"] = FieldAttribute.利用不可;
                        schemaRow["A_C1549"] = FieldAttribute.利用不可;
                        schemaRow["A_C170"] = FieldAttribute.利用不可;
                        schemaRow["A_C171"] = FieldAttribute.利用不可;
                    }

                    // When form C07300 is selected under TIHOU, C180 and C181 are set to 入力可 only
                    // if their attribute differs from it. Otherwise both are set to 利用不可
                    // unconditionally.
                    if (MenuUtility.IsFormSelected(D, "C07300", "TIHOU"))
                    {
                        if ((FieldAttribute)schemaRow["A_C180"] != FieldAttribute.入力可)
                        {
                            schemaRow["A_C180"] = FieldAttribute.入力可;
                        }

                        if ((FieldAttribute)schemaRow["A_C181"] != FieldAttribute.入力可)
                        {
                            schemaRow["A_C181"] = FieldAttribute.入力可;
                        }
                    }
                    else
                    {
                        schemaRow["A_C180"] = FieldAttribute.利用不可;
                        schemaRow["A_C181"] = FieldAttribute.利用不可;
                    }

                    // The same pattern applies to C184 and C30, keyed on tsusoKyufu, which was
                    // computed before the loop.
                    if (tsusoKyufu)
                    {
                        if ((FieldAttribute)schemaRow["A_C184"] != FieldAttribute.入力可)
                        {
                            schemaRow["A_C184"] = FieldAttribute.入力可;
                        }

                        if ((FieldAttribute)schemaRow["A_C30"] != FieldAttribute.入力可)
                        {
                            schemaRow["A_C30"] = FieldAttribute.入力可;
                        }
                    }
                    else
                    {
                        schemaRow["A_C184"] = FieldAttribute.利用不可;
                        schemaRow["A_C30"] = FieldAttribute.利用不可;
                    }

                    // A 東京都 row enables only the total C194 and disables its parts C195 to C197,
                    // and every other prefecture gets the opposite. The test is an exact
                    // comparison on C2's ToString, so a name with extra spaces counts as a
                    // non-Tokyo row.
                    if (schemaRow["C2"].ToString() == "東京都")
                    {
                        schemaRow["A_C194"] = FieldAttribute.入力可;
                        schemaRow["A_C195"] = FieldAttribute.利用不可;
                        schemaRow["A_C196"] = FieldAttribute.利用不可;
                        schemaRow["A_C197"] = FieldAttribute.利用不可;
                    }
                    else
                    {
                        schemaRow["A_C194"] = FieldAttribute.利用不可;
                        schemaRow["A_C195"] = FieldAttribute.入力可;
                        schemaRow["A_C196"] = FieldAttribute.入力可;
                        schemaRow["A_C197"] = FieldAttribute.入力可;
                    }

                    #region 法人税割

                    // F_Wariki is scratch space reused for several differences (C37, C42, C114
                    // onward, C167, C216). Each use assigns it before reading it, so no value
                    // passes from one use to the next.
                    decimal F_Wariki = 0;         //作業用

                    // C26 defaults to the shared capital amount shihonkin whenever
                    // DataFieldInputCheck reports true for it. Otherwise the row's existing C26 is
                    // kept, and it is that value which C29 and C613 later use.
                    if (Utility.DataFieldInputCheck(schemaRow, "C26"))
                    {
                        schemaRow["C26"] = shihonkin;
                    }

                    // auxCategory is the row's numeric category from C1 and selects most of the
                    // switches below. An empty C1 becomes 0, which falls into every default
                    // branch. Text that is not an integer makes int.Parse throw and stops the run.
                    int auxCategory = int.Parse(schemaRow["C1"].ToString() == "" ? "0" : schemaRow["C1"].ToString());
                    // The amount returned by CalcHoujinzeiGaku for this category is scaled to the
                    // period. For example, 24,000,000 with tsukisu 6 gives 24,000,000 × 6 / 12 =
                    // 12,000,000 for hojinzeigakuryo.
                    decimal hojinzeigaku = CalcHoujinzeiGaku(auxCategory, D);
                    decimal hojinzeigakuryo = hojinzeigaku * tsukisu / 12;
                    // shotokukingaku is simply shihonkin, so each test shotokukingaku >
                    // hojinzeigakuryo below compares the shared capital input with the scaled
                    // amount from CalcHoujinzeiGaku.
                    decimal shotokukingaku = shihonkin;

                    // 税率
                    if (Utility.DataFieldInputCheck(schemaRow, "C28"))
                    {
                        // Chooses the 法人税割 rate C28 by category. Most cases give 1.8 when either
                        // test holds. Category 27 gives 2.0, category 22 is always 1.0, category
                        // 19 ignores the income test, category 34 requires both tests, and
                        // categories 6 and 8 test kihonkin. In the default case, gokeitokuyoigai
                        // of 150,000,000 exceeds 100,000,000 and gives 1.8 whatever the income
                        // test says.
                        switch (auxCategory)
                        {
                            case 6:
                            case 8:
                                schemaRow["C28"] = (kihonkin > 100000000 || shotokukingaku > hojinzeigakuryo) ? 1.8m : 1.0m;
                                break;
                            case 14:
                                schemaRow["C28"] = (gokeitokuyoigai > 200000000 || shotokukingaku > hojinzeigakuryo) ? 1.8m : 1.0m;
                                break;
                            case 19:
                                schemaRow["C28"] = (gokeitokuyoigai > 100000000) ? 1.8m : 1.0m;
                                break;
                            case 22:
                                schemaRow["C28"] = 1.0m;
                                break;
                            case 26:
                                schemaRow["C28"] = (gokeitokuyoigai > 300000000 || shotokukingaku > hojinzeigakuryo) ? 1.8m : 1.0m;
                                break;
                            case 27:
                                schemaRow["C28"] = (gokeitokuyoigai > 100000000 || shotokukingaku > hojinzeigakuryo) ? 2.0m : 1.0m;
                                break;
                            case 34:
                                schemaRow["C28"] = (gokeitokuyoigai > 20000000 && shotokukingaku > hojinzeigakuryo) ? 1.8m : 1.0m;
                                break;
                            case 48:
                            case 49:
                                // Categories 48 and 49 get 0 because their rate is split into C47
                                // and C50. For them, C29 adds C48 and C51 instead of using C28.
                                schemaRow["C28"] = 0;
                                break;
                            default:
                                schemaRow["C28"] = (gokeitokuyoigai > 100000000 || shotokukingaku > hojinzeigakuryo) ? 1.8m : 1.0m;
                                break;
                        }
                    }

                    if (Utility.DataFieldInputCheck(schemaRow, "C47"))
                    {
                        // C47 applies only to categories 48 and 49: 10.4 when either test holds,
                        // else 7.0; all other categories store 0. C863 later uses C47 − C50, which
                        // is 8.4 for the upper pair (10.4 − 2.0) and 6.0 for the lower pair (7.0 −
                        // 1.0).
                        if (auxCategory == 48 || auxCategory == 49)
                        {
                            schemaRow["C47"] = (gokeitokuyoigai > 100000000 || shotokukingaku > hojinzeigakuryo) ? 10.4m : 7.0m;
                        }
                        else
                        {
                            schemaRow["C47"] = 0.0m;
                        }
                    }

                    if (Utility.DataFieldInputCheck(schemaRow, "C50"))
                    {
                        // C50 is the second rate of the 48/49 pair: 2.0 or 1.0 under the same
                        // tests as C47, and 0 for every other category.
                        if (auxCategory == 48 || auxCategory == 49)
                        {
                            schemaRow["C50"] = (gokeitokuyoigai > 100000000 || shotokukingaku > hojinzeigakuryo) ? 2.0m : 1.0m;
                        }
                        else
                        {
                            schemaRow["C50"] = 0.0m;
                        }
                    }

                    //課税標準額
                    if (Utility.DataFieldInputCheck(schemaRow, "C46"))
                    {
                        // C46 is the base matched with C47. With tokyokubetukechi, it is
                        // shafumenseki times C11 after RoundDown with 3 digits. Without it, the
                        // whole shihonkin goes in when C11 is nonzero, otherwise 0. Other
                        // categories store 0.
                        if (auxCategory == 48 || auxCategory == 49)
                        {
                            if (tokyokubetukechi)
                            {
                                schemaRow["C46"] = Utility.RoundDown(shafumenseki * (decimal)schemaRow["C11"], 3);
                            }
                            else
                            {
                                schemaRow["C46"] = ((decimal)schemaRow["C11"] != 0) ? shihonkin : 0m;
                            }
                        }
                        else
                        {
                            schemaRow["C46"] = 0;
                        }
                    }

                    // 税額
                    if (Utility.DataFieldInputCheck(schemaRow, "C48"))
                    {
                        // C48 = C46 × C47 / 100, passed through RoundDown with 0 digits; for
                        // instance, 10,000,000 × 7.0 / 100 = 700,000. It reads C46 and C47 as
                        // written by their blocks above, so those blocks must stay earlier.
                        schemaRow["C48"] = Utility.RoundDown((decimal)schemaRow["C46"] * (decimal)schemaRow["C47"] / 100, 0);
                    }

                    if (Utility.DataFieldInputCheck(schemaRow, "C49"))
                    {
                        // C49 mirrors C46 using C12 instead of C11, and pairs with the C50 rate.
                        if (auxCategory == 48 || auxCategory == 49)
                        {
                            if (tokyokubetukechi)
                            {
                                schemaRow["C49"] = Utility.RoundDown(shafumenseki * (decimal)schemaRow["C12"], 3);
                            }
                            else
                            {
                                schemaRow["C49"] = ((decimal)schemaRow["C12"] != 0) ? shihonkin : 0m;
                            }
                        }
                        else
                        {
                            schemaRow["C49"] = 0;
                        }
                    }

                    // 税額
                    if (Utility.DataFieldInputCheck(schemaRow, "C51"))
                    {
                        // C51 = C49 × C50 / 100 through RoundDown with 0 digits; it is the second
                        // part of the 48/49 法人税割.
                        schemaRow["C51"] = Utility.RoundDown((decimal)schemaRow["C49"] * (decimal)schemaRow["C50"] / 100, 0);
                    }

                    if (Utility.DataFieldInputCheck(schemaRow, "C27"))
                    {
                        // C27 is filled only when tokyokubetukechi is true. For 48/49 it is the
                        // sum of the two bases C46 and C49; otherwise it is shafumenseki times C11
                        // after RoundDown with 3 digits. Without the flag it is 0, and C29 then
                        // uses C26 instead.
                        if (tokyokubetukechi)
                        {
                            if (auxCategory == 48 || auxCategory == 49)
                            {
                                schemaRow["C27"] = (decimal)schemaRow["C46"] + (decimal)schemaRow["C49"];
                            }
                            else
                            {
                                schemaRow["C27"] = Utility.RoundDown(shafumenseki * (decimal)schemaRow["C11"], 3);
                            }
                        }
                        else
                        {
                            schemaRow["C27"] = 0;
                        }
                    }

                    // 税額
                    if (Utility.DataFieldInputCheck(schemaRow, "C29"))
                    {
                        // C29 is the 法人税割 amount, reached in three ways. For 48/49 it is the sum
                        // C48 + C51. With tokyokubetukechi it is C27 × C28 / 100. Otherwise it is
                        // C26 × C28 / 100 when C11 is nonzero, else 0; for example, C26 of
                        // 10,000,000 at 1.8 gives 180,000. The last two products are stored
                        // without RoundDown, unlike C48 and C51.
                        if (auxCategory == 48 || auxCategory == 49)
                        {
                            schemaRow["C29"] = (decimal)schemaRow["C48"] + (decimal)schemaRow["C51"];
                        }
                        else if (tokyokubetukechi)
                        {
                            schemaRow["C29"] = (decimal)schemaRow["C27"] * (decimal)schemaRow["C28"] / 100;
                        }
                        else
                        {
                            schemaRow["C29"] = ((decimal)schemaRow["C11"] != 0) ? (decimal)schemaRow["C26"] * (decimal)schemaRow["C28"] / 100 : 0m;
                        }
                    }

                    #endregion

                    #region 控除額の計算

                    // C751 copies the prefecture name, so the 控除額 section carries its own label.
                    schemaRow["C751"] = schemaRow["C2"];

                    // C752 records which ratios are present for categories 48 and 49: 1 when both
                    // C11 and C12 are nonzero, 2 for C11 only, 3 for C12 only, and 0 for neither.
                    // Every other category gets 0. The apportionment steps below all branch on
                    // this value.
                    if ((auxCategory == 48) || (auxCategory == 49))
                    {
                        decimal aux751_1 = (decimal)schemaRow["C11"];
                        decimal aux751_2 = (decimal)schemaRow["C12"];

                        if (aux751_1 != 0 && aux751_2 != 0)
                        {
                            schemaRow["C752"] = 1;
                        }
                        else if (aux751_1 != 0 && aux751_2 == 0)
                        {
                            schemaRow["C752"] = 2;
                        }
                        else if (aux751_1 == 0 && aux751_2 != 0)
                        {
                            schemaRow["C752"] = 3;
                        }
                        else
                        {
                            schemaRow["C752"] = 0;
                        }
                    }
                    else
                    {
                        schemaRow["C752"] = 0;
                    }

                    // Only in class 1 are the two ratios kept separately in C754 and C755. All
                    // other classes zero them, so C757 and C758 also come out as 0.
                    if ((decimal)schemaRow["C752"] == 1)
                    {
                        schemaRow["C754"] = (decimal)schemaRow["C11"];
                        schemaRow["C755"] = (decimal)schemaRow["C12"];
                    }
                    else
                    {
                        schemaRow["C754"] = 0;
                        schemaRow["C755"] = 0;
                    }

                    // C777 and C753 are filled for class 1, or when CKKISO_T_1_1_4 reads 該当 (the
                    // same input as tokyokubetukechi). C753 is then C11 + C12, which C756 uses as
                    // a combined ratio outside class 1.
                    if (((decimal)schemaRow["C752"] == 1) || D[(object)"CKKISO_T_1_1_4"].S == "該当")
                    {
                        schemaRow["C777"] = D[(object)"CKKISO_T_1_1_1"].C;
                        schemaRow["C753"] = (decimal)schemaRow["C11"] + (decimal)schemaRow["C12"];
                    }
                    else
                    {
                        schemaRow["C777"] = 0;
                        schemaRow["C753"] = 0;
                    }

                    if ((decimal)schemaRow["C752"] == 1)
                    {
                        // For class 1, each ratio is multiplied by CKKISO_T_2_1_4 and passed
                        // through RoundDown separately, then the two are added. For example,
                        // ratios 2 and 3 with a value of 100,000 give 200,000 + 300,000 = 500,000
                        // in C756. Outside class 1, C756 is C753 times the same value when 該当 is
                        // set, else 0.
                        schemaRow["C757"] = Utility.RoundDown((decimal)schemaRow["C754"] * D[(object)"CKKISO_T_2_1_4"].C, 0);
                        schemaRow["C758"] = Utility.RoundDown((decimal)schemaRow["C755"] * D[(object)"CKKISO_T_2_1_4"].C, 0);
                        schemaRow["C756"] = (decimal)schemaRow["C757"] + (decimal)schemaRow["C758"];
                    }
                    else
                    {
                        schemaRow["C757"] = 0;
                        schemaRow["C758"] = 0;
                        schemaRow["C756"] = D[(object)"CKKISO_T_1_1_4"].S == "該当" ? (Utility.RoundDown((decimal)schemaRow["C753"] * D[(object)"CKKISO_T_2_1_4"].C, 0)) : (0m);
                    }

                    // C759 is the base for categories other than 48 and 49. It is C756 when class
                    // 1 or 該当 applies, and otherwise the input CKKISO_T_2_1_3 directly.
                    if (((decimal)schemaRow["C752"] == 1) || D[(object)"CKKISO_T_1_1_4"].S == "該当")
                    {
                        schemaRow["C759"] = (decimal)schemaRow["C756"];
                    }
                    else
                    {
                        schemaRow["C759"] = D[(object)"CKKISO_T_2_1_3"].C;
                    }

                    if ((auxCategory == 48) || (auxCategory == 49))
                    {
                        // For 48/49, C761 is the part tied to C11. In class 1 it is C757.
                        // Otherwise, when C11 is nonzero, it is C756 if 該当 is set and
                        // CKKISO_T_2_1_3 if not; when C11 is zero it is 0. Other categories get 0.
                        if ((decimal)schemaRow["C752"] == 1)
                        {
                            schemaRow["C761"] = (decimal)schemaRow["C757"];
                        }
                        else if ((decimal)schemaRow["C11"] != 0)
                        {
                            schemaRow["C761"] = (D[(object)"CKKISO_T_1_1_4"].S == "該当") ? (decimal)schemaRow["C756"] : D[(object)"CKKISO_T_2_1_3"].C;
                        }
                        else
                        {
                            schemaRow["C761"] = 0;
                        }
                    }
                    else
                    {
                        schemaRow["C761"] = 0;
                    }

                    // C783 is a fixed 40 percent applied to C761; for example, 500,000 × 40 / 100
                    // = 200,000 in C762 after RoundDown with 0 digits.
                    schemaRow["C783"] = 40;

                    schemaRow["C762"] = Utility.RoundDown((decimal)schemaRow["C761"] * (decimal)schemaRow["C783"] / 100, 0);

                    if ((auxCategory == 48) || (auxCategory == 49))
                    {
                        // C763 is the C12 counterpart of C761. It uses C758 in class 1 and the
                        // same fallback rule otherwise, keyed on whether C12 is nonzero.
                        if ((decimal)schemaRow["C752"] == 1)
                        {
                            schemaRow["C763"] = (decimal)schemaRow["C758"];
                        }
                        else if ((decimal)schemaRow["C12"] != 0)
                        {
                            schemaRow["C763"] = (D[(object)"CKKISO_T_1_1_4"].S == "該当") ? (decimal)schemaRow["C756"] : D[(object)"CKKISO_T_2_1_3"].C;
                        }
                        else
                        {
                            schemaRow["C763"] = 0;
                        }
                    }
                    else
                    {
                        schemaRow["C763"] = 0;
                    }

                    // C781 is a fixed 5.7 percent for the C12 part; for example, 300,000 × 5.7 /
                    // 100 = 17,100 in C764.
                    schemaRow["C781"] = 5.7m;

                    schemaRow["C764"] = Utility.RoundDown((decimal)schemaRow["C763"] * (decimal)schemaRow["C781"] / 100, 0);

                    // C780 is the 5.7 percent used for categories other than 48 and 49, where C760
                    // = C759 × 5.7 / 100 after RoundDown. For 48/49, C760 is C762 + C764 instead.
                    // C766 and C767 below read C760, so it must be set first.
                    schemaRow["C780"] = 5.7m;

                    if ((auxCategory == 48) || (auxCategory == 49))
                    {
                        schemaRow["C760"] = (decimal)schemaRow["C762"] + (decimal)schemaRow["C764"];
                    }
                    else
                    {
                        schemaRow["C760"] = Utility.RoundDown((decimal)schemaRow["C759"] * (decimal)schemaRow["C780"] / 100, 0);
                    }

                    // 控除限度額の計算
                    schemaRow["C765"] = (decimal)schemaRow["C29"];
                    // C766 is 20 percent of C765, which holds the 法人税割 C29. With C29 of 1,000,000
                    // it is 200,000 after RoundDown with 0 digits.
                    schemaRow["C766"] = Utility.RoundDown((decimal)schemaRow["C765"] * 0.2m, 0);
                    // C767 is the lesser of the computed amount C760 and the 20 percent limit
                    // C766, but only when K01000_T_1_1_1 is 0; any other value makes it 0. For
                    // example, 228,000 against a limit of 200,000 gives 200,000.
                    schemaRow["C767"] = (D[(object)"K01000_T_1_1_1"].I == 0) ? System.Math.Min((decimal)schemaRow["C760"], (decimal)schemaRow["C766"]) : 0m;

                    // C180 takes C767 only when it is computed. A kept C180 still feeds C29 − C180
                    // in the balances below and the class 3 case of C874.
                    if (Utility.DataFieldInputCheck(schemaRow, "C180")) schemaRow["C180"] = (decimal)schemaRow["C767"];

                    // When computed, C195 to C197 are reset to 0. A computed C194 is their sum, so
                    // it is 0 unless some of the parts were kept with their own values.
                    if (Utility.DataFieldInputCheck(schemaRow, "C195")) schemaRow["C195"] = 0;
                    if (Utility.DataFieldInputCheck(schemaRow, "C196")) schemaRow["C196"] = 0;
                    if (Utility.DataFieldInputCheck(schemaRow, "C197")) schemaRow["C197"] = 0;

                    if (Utility.DataFieldInputCheck(schemaRow, "C194")) schemaRow["C194"] = (decimal)schemaRow["C195"] + (decimal)schemaRow["C196"] + (decimal)schemaRow["C197"];

                    // C851 marks the row's 48/49 role as 1 or 2, and is 0 otherwise. The section
                    // label C854, the ratio C855 and the rate C857 are all chosen from it.
                    switch (auxCategory)
                    {
                        case 48:
                            schemaRow["C851"] = 1;
                            break;
                        case 49:
                            schemaRow["C851"] = 2;
                            break;
                        default:
                            schemaRow["C851"] = 0;
                            break;
                    }

                    // C852 is 1 for category 48, and 2 for category 49 only when CKKISO_T_1_1_10
                    // reads 都内分割法人. C853 is set only in that split case, with the roles swapped: 1
                    // for 49 and 2 for 48. C852 drives the C860 section and C853 the C866 section.
                    schemaRow["C852"] = (auxCategory == 48) ? 1 :
                        ((auxCategory == 49) && (D[(object)"CKKISO_T_1_1_10"].S == "都内分割法人")) ? 2 : 0;
                    if (D[(object)"CKKISO_T_1_1_10"].S == "都内分割法人")
                    {
                        schemaRow["C853"] = (auxCategory == 49) ? 1 :
                            ((auxCategory == 48)) ? 2 : 0;
                    }
                    else
                    {
                        schemaRow["C853"] = 0;
                    }

                    string kubunMei;
                    // The label is fixed text for the two 48/49 roles and the row's own C2 for
                    // everything else.
                    switch ((int)schemaRow["C851"])
                    {
                        case 1:
                            kubunMei = "東京都・特別区分";
                            break;
                        case 2:
                            kubunMei = "東京都・市町村分";
                            break;
                        default:
                            kubunMei = schemaRow["C2"].ToString();
                            break;
                    }
                    schemaRow["C854"] = kubunMei;

                    // C855 is the ratio that belongs to the section: C12 for role 2, and C11 for
                    // every other row.
                    schemaRow["C855"] = (int)schemaRow["C851"] == 2 ? schemaRow["C12"] : schemaRow["C11"];

                    // C856 multiplies the section ratio by CGKISO_T_1_1_2 and applies RoundDown
                    // with 0 digits.
                    schemaRow["C856"] = Utility.RoundDown(D[(object)"CGKISO_T_1_1_2"].C * (decimal)schemaRow["C855"], 0);

                    // C857 is the section rate: C50 for both 48/49 roles, and C28 for other rows.
                    switch ((int)schemaRow["C851"])
                    {
                        case 1:
                        case 2:
                            schemaRow["C857"] = schemaRow["C50"];
                            break;
                        default:
                            schemaRow["C857"] = schemaRow["C28"];
                            break;
                    }

                    // When CKKISO_T_1_1_4 is 該当 or CKKISO_T_1_1_9 is 都内分割法人, C858 is C856 × C857 /
                    // 100. Otherwise it applies the same rate to the single amount CGKISO_T_1_1_1,
                    // but only when the section ratio C855 is nonzero. This test reads
                    // CKKISO_T_1_1_9, while C852 and C853 read CKKISO_T_1_1_10.
                    if ((D[(object)"CKKISO_T_1_1_4"].S == "該当") || (D[(object)"CKKISO_T_1_1_9"].S == "都内分割法人"))
                    {
                        schemaRow["C858"] = Utility.RoundDown((decimal)schemaRow["C856"] * (decimal)schemaRow["C857"] / 100.0m, 0);
                    }
                    else
                    {
                        schemaRow["C858"] = ((decimal)schemaRow["C855"] != 0) ? Utility.RoundDown(D[(object)"CGKISO_T_1_1_1"].C * (decimal)schemaRow["C857"] / 100.0m, 0) : 0m;
                    }

                    // Dividing by 1.0m leaves the rate unchanged, so C859 is C857 × C855. A rate
                    // of 1.8 with a ratio of 3 gives 5.4 before RoundDown with 0 digits. C877 may
                    // use this value instead of the bare ratio.
                    schemaRow["C859"] = Utility.RoundDown((decimal)schemaRow["C857"] / 1.0m * (decimal)schemaRow["C855"], 0);

                    // The second section, C860 to C865, is filled only when C852 is nonzero, and
                    // its label is always the special-ward text. Its rate C863 is the gap C47 −
                    // C50, for example 10.4 − 2.0 = 8.4.
                    schemaRow["C860"] = ((int)schemaRow["C852"] != 0) ? "東京都・特別区分" : "";
                    schemaRow["C861"] = ((int)schemaRow["C852"] != 0) ? schemaRow["C11"] : (object)0;
                    schemaRow["C862"] = Utility.RoundDown(D[(object)"CGKISO_T_1_1_2"].C * (decimal)schemaRow["C861"], 0);
                    schemaRow["C863"] = ((int)schemaRow["C852"] != 0) ? (decimal)schemaRow["C47"] - (decimal)schemaRow["C50"] : 0m;
                    schemaRow["C864"] = Utility.RoundDown((decimal)schemaRow["C862"] * (decimal)schemaRow["C863"] / 100.0m, 0);
                    // C865 divides the rate gap by 6.0 before multiplying by C861: 8.4 / 6 = 1.4,
                    // and times a ratio of 5 that gives 7.
                    schemaRow["C865"] = Utility.RoundDown((decimal)schemaRow["C863"] / 6.0m * (decimal)schemaRow["C861"], 0);

                    string kubunMei866;
                    // The third section, C866 to C871, is keyed on C853. Role 1 takes C11 and the
                    // special-ward label, role 2 takes C12 and the municipal label, and 0 leaves
                    // blank text and zero amounts.
                    switch ((int)schemaRow["C853"])
                    {
                        case 1:
                            kubunMei866 = "東京都・特別区分";
                            break;
                        case 2:
                            kubunMei866 = "東京都・市町村分";
                            break;
                        default:
                            kubunMei866 = "";
                            break;
                    }
                    schemaRow["C866"] = kubunMei866;
                    switch ((int)schemaRow["C853"])
                    {
                        case 1:
                            schemaRow["C867"] = schemaRow["C11"];
                            break;
                        case 2:
                            schemaRow["C867"] = schemaRow["C12"];
                            break;
                        default:
                            schemaRow["C867"] = 0;
                            break;
                    }
                    schemaRow["C868"] = Utility.RoundDown(D[(object)"CGKISO_T_1_1_2"].C * (decimal)schemaRow["C867"], 0);
                    // Both C853 roles use C50 as their rate. C870 and C871 then follow the same
                    // formulas as C858 and C859.
                    switch ((int)schemaRow["C853"])
                    {
                        case 1:
                        case 2:
                            schemaRow["C869"] = schemaRow["C50"];
                            break;
                        default:
                            schemaRow["C869"] = 0;
                            break;
                    }
                    schemaRow["C870"] = Utility.RoundDown((decimal)schemaRow["C868"] * (decimal)schemaRow["C869"] / 100.0m, 0);
                    schemaRow["C871"] = Utility.RoundDown((decimal)schemaRow["C869"] / 1.0m * (decimal)schemaRow["C867"], 0);

                    // 特別区分・市町村分の控除額の按分
                    decimal fromTokkWariai = 5.7m;
                    // 5.7 and 34.3 add up to the 40.0 divisor, so the two shares split the amount
                    // completely before rounding; for example, 200,000 splits into 28,500 and
                    // 171,500.
                    decimal fromTsumotaWariai = 34.3m;
                    decimal toWariai = 40.0m;
                    decimal kojoTokubetsu;
                    decimal kojoShichoson;

                    // Apportionment happens only for 48/49. Class 2 splits the capped amount C767.
                    // Class 1 splits C762 when the cap did not bind (C760 ≤ C766); otherwise it
                    // first scales C767 by C762 / (C762 + C764). Classes 0 and 3 leave both shares
                    // at 0.
                    if ((auxCategory == 48) || (auxCategory == 49))
                    {
                        decimal kubun752 = (decimal)schemaRow["C752"];
                        if (kubun752 == 2)
                        {
                            decimal num767 = (decimal)schemaRow["C767"];
                            kojoTokubetsu = num767 * fromTokkWariai / toWariai;
                            kojoShichoson = num767 * fromTsumotaWariai / toWariai;
                        }
                        else if (kubun752 == 1)
                        {
                            decimal num762 = (decimal)schemaRow["C762"];
                            if ((decimal)schemaRow["C760"] <= (decimal)schemaRow["C766"])
                            {
                                kojoTokubetsu = num762 * fromTokkWariai / toWariai;
                                kojoShichoson = num762 * fromTsumotaWariai / toWariai;
                            }
                            else
                            {
                                // When the 20 percent cap bound, C767 is reduced to C762's share
                                // of the uncapped total. With C762 200,000, C764 17,100 and C767
                                // 150,000, that share is 150,000 × 200,000 / 217,100 ≈ 138,185.17,
                                // which gives about 19,691.39 and 118,493.78 for the two parts.
                                // The cc == 0 test avoids dividing by zero when both parts are 0.
                                decimal aa = (decimal)schemaRow["C764"];
                                decimal bb = (decimal)schemaRow["C767"];
                                decimal cc = num762 + aa;
                                if (cc == 0)
                                {
                                    kojoTokubetsu = 0;
                                    kojoShichoson = 0;
                                }
                                else
                                {
                                    kojoTokubetsu = bb * num762 / cc * fromTokkWariai / toWariai;
                                    kojoShichoson = bb * num762 / cc * fromTsumotaWariai / toWariai;
                                }
                            }
                        }
                        else
                        {
                            kojoTokubetsu = 0;
                            kojoShichoson = 0;
                        }
                    }
                    else
                    {
                        kojoTokubetsu = 0;
                        kojoShichoson = 0;
                    }

                    // The shares are stored only after RoundDown with 0 digits. The remainder
                    // computed for C874 therefore takes up whatever separates the unrounded shares
                    // from C872 and C873.
                    schemaRow["C872"] = Utility.RoundDown(kojoTokubetsu, 0);
                    schemaRow["C873"] = Utility.RoundDown(kojoShichoson, 0);

                    decimal kojo874;
                    if ((auxCategory == 48) || (auxCategory == 49))
                    {
                        decimal kubun752 = (decimal)schemaRow["C752"];
                        if (kubun752 == 1)
                        {
                            // In class 1, C874 is what is left of C767 after the two stored
                            // shares; with 19,691 and 118,493 stored, that is 150,000 − 19,691 −
                            // 118,493 = 11,816. Class 3 uses C180 whole, and other classes and
                            // categories store 0.
                            kojo874 = (decimal)schemaRow["C767"] - (decimal)schemaRow["C872"] - (decimal)schemaRow["C873"];
                        }
                        else if (kubun752 == 3)
                        {
                            kojo874 = (decimal)schemaRow["C180"];
                        }
                        else
                        {
                            kojo874 = 0;
                        }
                    }
                    else
                    {
                        kojo874 = 0;
                    }
                    schemaRow["C874"] = kojo874;
                    // C875 and C876 copy C191 and C5 unchanged for the first section.
                    schemaRow["C875"] = schemaRow["C191"];
                    schemaRow["C876"] = schemaRow["C5"];
                    // CKYOTU_T_12_1_1 chooses the basis for C878: the bare ratio C855 when it is
                    // 1, and the rate-weighted C859 for any other value.
                    schemaRow["C877"] = D[(object)"CKYOTU_T_12_1_1"].I == 1 ? schemaRow["C855"] : schemaRow["C859"];
                    // C878 scales C877 by CGKISO_T_1_1_5 / CGKISO_T_1_1_3 and is 0 when the
                    // divisor is 0; for example, 300 / 1,000 × 5 = 1.5 before RoundDown with 0
                    // digits. C884, C890, C894, C897 and C900 follow the same guarded pattern with
                    // other inputs.
                    schemaRow["C878"] = D[(object)"CGKISO_T_1_1_3"].C == 0 ? 0m : Utility.RoundDown(D[(object)"CGKISO_T_1_1_5"].C / D[(object)"CGKISO_T_1_1_3"].C * (decimal)schemaRow["C877"], 0);

                    decimal zeigaku879;
                    // C879 is the tax left in the first section. Role 1 recomputes C46 × C50 /
                    // 100, less its share C872, plus C195. Role 2 uses C51, less C874, plus C197.
                    // Other rows use C29 − C180 + C194. C880 then takes the lesser of this amount
                    // and the limit C878.
                    switch ((int)schemaRow["C851"])
                    {
                        case 1:
                            zeigaku879 = (decimal)schemaRow["C46"] * (decimal)schemaRow["C50"] / 100.0m - (decimal)schemaRow["C872"] + (decimal)schemaRow["C195"];
                            break;
                        case 2:
                            zeigaku879 = (decimal)schemaRow["C51"] - (decimal)schemaRow["C874"] + (decimal)schemaRow["C197"];
                            break;
                        default:
                            zeigaku879 = (decimal)schemaRow["C29"] - (decimal)schemaRow["C180"] + (decimal)schemaRow["C194"];
                            break;
                    }
                    schemaRow["C879"] = zeigaku879;
                    schemaRow["C880"] = System.Math.Min((decimal)schemaRow["C878"], (decimal)schemaRow["C879"]);

                    // C881 and C882 copy C191 and C5 for role 1, and C192 and C193 for role 2;
                    // with no role they are blank strings.
                    switch ((int)schemaRow["C852"])
                    {
                        case 1:
                            schemaRow["C881"] = schemaRow["C191"];
                            schemaRow["C882"] = schemaRow["C5"];
                            break;
                        case 2:
                            schemaRow["C881"] = schemaRow["C192"];
                            schemaRow["C882"] = schemaRow["C193"];
                            break;
                        default:
                            schemaRow["C881"] = "";
                            schemaRow["C882"] = "";
                            break;
                    }
                    // This is the same choice as C877, but for the second section: CKYOTU_T_12_1_2
                    // picks between C861 and C865.
                    schemaRow["C883"] = D[(object)"CKYOTU_T_12_1_2"].I == 1 ? schemaRow["C861"] : schemaRow["C865"];
                    schemaRow["C884"] = D[(object)"CGKISO_T_1_1_4"].C == 0 ? 0m : Utility.RoundDown(D[(object)"CGKISO_T_1_1_7"].C / D[(object)"CGKISO_T_1_1_4"].C * (decimal)schemaRow["C883"], 0);
                    // The second section's tax is the C46 base at the rate gap C47 − C50, less the
                    // municipal share C873, plus C196; it is 0 when C852 is 0. C886 caps it by
                    // C884.
                    schemaRow["C885"] = ((int)schemaRow["C852"] != 0) ? (decimal)schemaRow["C46"] * ((decimal)schemaRow["C47"] - (decimal)schemaRow["C50"]) / 100.0m - (decimal)schemaRow["C873"] + (decimal)schemaRow["C196"] : 0m;
                    schemaRow["C886"] = System.Math.Min((decimal)schemaRow["C884"], (decimal)schemaRow["C885"]);

                    // The third section copies C192 and C193 whenever C853 is nonzero, whatever
                    // its role.
                    if ((int)schemaRow["C853"] != 0)
                    {
                        schemaRow["C887"] = schemaRow["C192"];
                        schemaRow["C888"] = schemaRow["C193"];
                    }
                    else
                    {
                        schemaRow["C887"] = "";
                        schemaRow["C888"] = "";
                    }
                    // C889 uses the same CKYOTU_T_12_1_1 switch as C877, applied to the third
                    // section's C867 or C871.
                    schemaRow["C889"] = D[(object)"CKYOTU_T_12_1_1"].I == 1 ? schemaRow["C867"] : schemaRow["C871"];
                    schemaRow["C890"] = D[(object)"CGKISO_T_1_1_3"].C == 0 ? 0m : Utility.RoundDown(D[(object)"CGKISO_T_1_1_5"].C / D[(object)"CGKISO_T_1_1_3"].C * (decimal)schemaRow["C889"], 0);

                    decimal zeigaku891;
                    // The third section's tax uses the same formulas as C879's roles 1 and 2, but
                    // is 0 when C853 is 0. C892 caps it by C890.
                    switch ((int)schemaRow["C853"])
                    {
                        case 1:
                            zeigaku891 = (decimal)schemaRow["C46"] * (decimal)schemaRow["C50"] / 100.0m - (decimal)schemaRow["C872"] + (decimal)schemaRow["C195"];
                            break;
                        case 2:
                            zeigaku891 = (decimal)schemaRow["C51"] - (decimal)schemaRow["C874"] + (decimal)schemaRow["C197"];
                            break;
                        default:
                            zeigaku891 = 0;
                            break;
                    }
                    schemaRow["C891"] = zeigaku891;
                    schemaRow["C892"] = System.Math.Min((decimal)schemaRow["C890"], (decimal)schemaRow["C891"]);

                    // For 48/49, the CKKISO_T_1_1_9 value decides kojoGaku893. 東京都特別区のみ or 東京都外のみ
                    // take C07101_T_1_2_5. 都内分割法人, or the 該当 flag, add the capped section amount
                    // (C892 for role 1, C880 for role 2) to two C07101 values. Any other value
                    // leaves the initial 0.
                    decimal kojoGaku893 = 0;
                    if ((auxCategory == 48) || (auxCategory == 49))
                    {
                        string bunkatsu = D[(object)"CKKISO_T_1_1_9"].S;
                        if (bunkatsu == "東京都特別区のみ" || bunkatsu == "東京都外のみ")
                        {
                            kojoGaku893 = D[(object)"C07101_T_1_2_5"].C;
                        }
                        else if (bunkatsu == "都内分割法人" || D[(object)"CKKISO_T_1_1_4"].S == "該当")
                        {
                            switch ((int)schemaRow["C851"])
                            {
                                case 1:
                                    kojoGaku893 = (decimal)schemaRow["C892"] + D[(object)"C07101_T_2_6_2"].C + D[(object)"C07101_T_2_10_2"].C;
                                    break;
                                case 2:
                                    kojoGaku893 = (decimal)schemaRow["C880"] + D[(object)"C07101_T_2_6_2"].C + D[(object)"C07101_T_2_10_2"].C;
                                    break;
                            }
                        }
                        else if ((decimal)schemaRow["C11"] == 0 && (decimal)schemaRow["C12"] == 0)
                        {
                            kojoGaku893 = 0;
                        }
                    }
                    else
                    {
                        // For other categories, the 該当 flag takes C880. Otherwise a nonzero C11
                        // takes C07100_T_1_2_4, and a zero C11 gives 0.
                        kojoGaku893 = D[(object)"CKKISO_T_1_1_4"].S == "該当" ? (decimal)schemaRow["C880"] : ((decimal)schemaRow["C11"] != 0 ? D[(object)"C07100_T_1_2_4"].C : 0m);
                    }
                    // C893 limits the amount to the tax still owed after C180 and C194, so 80,000
                    // against a balance of 50,000 yields 50,000.
                    decimal zeigaku893 = (decimal)schemaRow["C29"] - (decimal)schemaRow["C180"] + (decimal)schemaRow["C194"];
                    schemaRow["C893"] = System.Math.Min(kojoGaku893, zeigaku893);
                    // A computed C184 takes C893. A kept C184 is still subtracted in C895, C903,
                    // C33 and C216.
                    if (Utility.DataFieldInputCheck(schemaRow, "C184")) schemaRow["C184"] = schemaRow["C893"];

                    // The second round, C894 to C903, repeats this structure with CGKISO_T_1_1_8
                    // and the C07201 inputs. Each balance in it subtracts the amount already
                    // assigned in the first round.
                    schemaRow["C894"] = D[(object)"CGKISO_T_1_1_3"].C == 0 ? 0m : Utility.RoundDown(D[(object)"CGKISO_T_1_1_8"].C / D[(object)"CGKISO_T_1_1_3"].C * (decimal)schemaRow["C877"], 0);

                    decimal zeigaku895;
                    // Role 1 subtracts C07101_T_2_6_2, role 2 subtracts C880, and other rows
                    // subtract C184 from the same balances used for C879. The second round
                    // therefore assigns only what the first round left.
                    switch ((int)schemaRow["C851"])
                    {
                        case 1:
                            zeigaku895 = (decimal)schemaRow["C46"] * (decimal)schemaRow["C50"] / 100.0m - (decimal)schemaRow["C872"] + (decimal)schemaRow["C195"] - D[(object)"C07101_T_2_6_2"].C;
                            break;
                        case 2:
                            zeigaku895 = (decimal)schemaRow["C51"] - (decimal)schemaRow["C874"] + (decimal)schemaRow["C197"] - (decimal)schemaRow["C880"];
                            break;
                        default:
                            zeigaku895 = (decimal)schemaRow["C29"] - (decimal)schemaRow["C180"] + (decimal)schemaRow["C194"] - (decimal)schemaRow["C184"];
                            break;
                    }
                    schemaRow["C895"] = zeigaku895;
                    schemaRow["C896"] = System.Math.Min((decimal)schemaRow["C894"], (decimal)schemaRow["C895"]);
                    // C897 and C898 are the second-round versions of C884 and C885; C898 also
                    // subtracts C07101_T_2_10_2. C899 takes the lesser of the two.
                    schemaRow["C897"] = D[(object)"CGKISO_T_1_1_4"].C == 0 ? 0m : Utility.RoundDown(D[(object)"CGKISO_T_1_1_9"].C / D[(object)"CGKISO_T_1_1_4"].C * (decimal)schemaRow["C883"], 0);
                    schemaRow["C898"] = ((int)schemaRow["C852"] != 0) ? (decimal)schemaRow["C46"] * ((decimal)schemaRow["C47"] - (decimal)schemaRow["C50"]) / 100.0m - (decimal)schemaRow["C873"] + (decimal)schemaRow["C196"] - D[(object)"C07101_T_2_10_2"].C : 0m;
                    schemaRow["C899"] = System.Math.Min((decimal)schemaRow["C897"], (decimal)schemaRow["C898"]);
                    // C900 scales the third section's C889 by the same CGKISO_T_1_1_8 ratio that
                    // C894 uses.
                    schemaRow["C900"] = D[(object)"CGKISO_T_1_1_3"].C == 0 ? 0m : Utility.RoundDown(D[(object)"CGKISO_T_1_1_8"].C / D[(object)"CGKISO_T_1_1_3"].C * (decimal)schemaRow["C889"], 0);

                    decimal zeigaku901;
                    // This follows the same pattern as C895, except that role 2 subtracts the
                    // third section's first-round C892.
                    switch ((int)schemaRow["C853"])
                    {
                        case 1:
                            zeigaku901 = (decimal)schemaRow["C46"] * (decimal)schemaRow["C50"] / 100.0m - (decimal)schemaRow["C872"] + (decimal)schemaRow["C195"] - D[(object)"C07101_T_2_6_2"].C;
                            break;
                        case 2:
                            zeigaku901 = (decimal)schemaRow["C51"] - (decimal)schemaRow["C874"] + (decimal)schemaRow["C197"] - (decimal)schemaRow["C892"];
                            break;
                        default:
                            zeigaku901 = 0;
                            break;
                    }
                    schemaRow["C901"] = zeigaku901;
                    schemaRow["C902"] = System.Math.Min((decimal)schemaRow["C900"], (decimal)schemaRow["C901"]);

                    // kojoGaku903 follows the kojoGaku893 rules, using the C07201 inputs and the
                    // second-round amounts C902 and C896.
                    decimal kojoGaku903 = 0;
                    if ((auxCategory == 48) || (auxCategory == 49))
                    {
                        string bunkatsu = D[(object)"CKKISO_T_1_1_9"].S;
                        if (bunkatsu == "東京都特別区のみ" || bunkatsu == "東京都外のみ")
                        {
                            kojoGaku903 = D[(object)"C07201_T_1_1_19"].C;
                        }
                        else if (bunkatsu == "都内分割法人" || D[(object)"CKKISO_T_1_1_4"].S == "該当")
                        {
                            switch ((int)schemaRow["C851"])
                            {
                                case 1:
                                    kojoGaku903 = (decimal)schemaRow["C902"] + D[(object)"C07201_T_3_6_2"].C + D[(object)"C07201_T_3_10_2"].C;
                                    break;
                                case 2:
                                    kojoGaku903 = (decimal)schemaRow["C896"] + D[(object)"C07201_T_3_6_2"].C + D[(object)"C07201_T_3_10_2"].C;
                                    break;
                            }
                        }
                        else if ((decimal)schemaRow["C11"] == 0 && (decimal)schemaRow["C12"] == 0)
                        {
                            kojoGaku903 = 0;
                        }
                    }
                    else
                    {
                        kojoGaku903 = D[(object)"CKKISO_T_1_1_4"].S == "該当" ? (decimal)schemaRow["C896"] : ((decimal)schemaRow["C11"] != 0 ? D[(object)"C07200_T_1_1_12"].C : 0m);
                    }
                    // C903 caps the second-round amount at the tax left after C180, C194 and C184,
                    // and a computed C30 takes it.
                    decimal zeigaku903 = (decimal)schemaRow["C29"] - (decimal)schemaRow["C180"] + (decimal)schemaRow["C194"] - (decimal)schemaRow["C184"];
                    schemaRow["C903"] = System.Math.Min(kojoGaku903, zeigaku903);
                    if (Utility.DataFieldInputCheck(schemaRow, "C30")) schemaRow["C30"] = schemaRow["C903"];

                    #endregion

                    #region 法人税割額・均等割額

                    // C33 is the net 法人税割 after every deduction: C29 − C180 + C194 − C184 − C30 −
                    // C31. For example, 1,000,000 − 200,000 + 0 − 50,000 − 30,000 − 0 = 720,000.
                    if (Utility.DataFieldInputCheck(schemaRow, "C33")) schemaRow["C33"] = Utility.RoundDown((decimal)schemaRow["C29"] - (decimal)schemaRow["C180"] + (decimal)schemaRow["C194"] - (decimal)schemaRow["C184"] - (decimal)schemaRow["C30"] - (decimal)schemaRow["C31"], 2);

                    // Each of C127 and C128 is reset to 0 when computed, while a kept value goes
                    // through RoundDown with 2 digits. C129 adds them, and a computed C34 takes
                    // C129. The same pattern repeats for C130 to C132 with C41, and for the 事業税
                    // pairs later.
                    if (Utility.DataFieldInputCheck(schemaRow, "C127")) schemaRow["C127"] = 0;
                    else schemaRow["C127"] = Utility.RoundDown((decimal)schemaRow["C127"], 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C128")) schemaRow["C128"] = 0;
                    else schemaRow["C128"] = Utility.RoundDown((decimal)schemaRow["C128"], 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C129")) schemaRow["C129"] = (decimal)schemaRow["C127"] + (decimal)schemaRow["C128"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C34")) schemaRow["C34"] = (decimal)schemaRow["C129"];
                    else schemaRow["C34"] = Utility.RoundDown((decimal)schemaRow["C34"], 2);

                    // C37 = C33 − C34 − C35. Positive results go through RoundDown with 2 digits;
                    // negative results are stored as they are, and C43, C59 and C147 read the
                    // sign. For example, 720,000 − 800,000 − 0 = −80,000.
                    if (Utility.DataFieldInputCheck(schemaRow, "C37"))
                    {
                        F_Wariki = (decimal)schemaRow["C33"] - (decimal)schemaRow["C34"] - (decimal)schemaRow["C35"];
                        schemaRow["C37"] = (F_Wariki > 0) ? Utility.RoundDown(F_Wariki, 2) : F_Wariki;
                    }

                    // 均等割の月数
                    if (Utility.DataFieldInputCheck(schemaRow, "C38"))
                    {
                        // C38 is the month count for 均等割. When C6 is 1 it takes the whole-period
                        // count K01000_T_3_1_2. Otherwise it is computed from a start date built
                        // from C915 and C15 to C17 and an end date built from C918 and C18 to C20.
                        if ((int)schemaRow["C6"] == 1)
                        {
                            schemaRow["C38"] = D[(object)"K01000_T_3_1_2"].C;
                        }
                        else
                        {
                            int tsukisu38 = HojinUtility.CalculateDifferenceOfMonths(
                                HojinUtility.ConvertToDateTime(schemaRow["C915"].ToString(), (int)schemaRow["C15"], (int)schemaRow["C16"], (int)schemaRow["C17"]),
                                HojinUtility.ConvertToDateTime(schemaRow["C918"].ToString(), (int)schemaRow["C18"], (int)schemaRow["C19"], (int)schemaRow["C20"]));
                            // One month is added when the start day C17 is 1 and
                            // IsYMLastDay_Wareki reports the end date as a month's last day.
                            if ((int)schemaRow["C17"] == 1 && Utility.IsYMLastDay_Wareki(schemaRow["C918"].ToString(), (int)schemaRow["C18"], (int)schemaRow["C19"], (int)schemaRow["C20"]))
                            {
                                tsukisu38++;
                            }
                            // One month is taken off when the start day is not 1, the end date is
                            // not reported as a last day, and the start day exceeds the end day
                            // plus one. For example, start day 20 and end day 10 give 20 > 11.
                            if ((int)schemaRow["C17"] != 1 && !Utility.IsYMLastDay_Wareki(schemaRow["C918"].ToString(), (int)schemaRow["C18"], (int)schemaRow["C19"], (int)schemaRow["C20"]) && (int)schemaRow["C17"] > (int)schemaRow["C20"] + 1)
                            {
                                tsukisu38--;
                            }
                            // The zero test runs before the negative test, so a count of 0 becomes
                            // 1 while a negative count becomes 0.
                            if (tsukisu38 == 0)
                            {
                                tsukisu38 = 1;
                            }
                            if (tsukisu38 < 0)
                            {
                                tsukisu38 = 0;
                            }
                            // The count is kept when C7 + 1 is at least the count, and otherwise
                            // replaced by C7. With C7 of 11, a count of 12 stays 12 (12 ≥ 12),
                            // while a count of 13 becomes 11.
                            schemaRow["C38"] = ((decimal)schemaRow["C7"] + 1 >= tsukisu38) ? (decimal)tsukisu38 : (decimal)schemaRow["C7"];
                        }
                    }

                    // 均等割の税率
                    if (Utility.DataFieldInputCheck(schemaRow, "C39"))
                    {
                        // C39 is the annual 均等割 amount, taken from a table per category group.
                        // Each table has five bands on kihonkin, split at 10,000,000, 100,000,000,
                        // 1,000,000,000 and 5,000,000,000 with strict comparisons. Category 16
                        // adds a sixth band above 10,000,000,000, category 48 gets 0, and unlisted
                        // categories use the default table. The same values appear again for C206.
                        switch (auxCategory)
                        {
                            case 27:
                                if (kihonkin > 5000000000) schemaRow["C39"] = 1600000;
                                else if (kihonkin > 1000000000) schemaRow["C39"] = 1080000;
                                else if (kihonkin > 100000000) schemaRow["C39"] = 260000;
                                else if (kihonkin > 10000000) schemaRow["C39"] = 75000;
                                else schemaRow["C39"] = 20000;
                                break;
                            case 39:
                                if (kihonkin > 5000000000) schemaRow["C39"] = 800500;
                                else if (kihonkin > 1000000000) schemaRow["C39"] = 540500;
                                else if (kihonkin > 100000000) schemaRow["C39"] = 130500;
                                else if (kihonkin > 10000000) schemaRow["C39"] = 50500;
                                else schemaRow["C39"] = 20500;
                                break;
                            case 17:
                            case 19:
                            case 20:
                            case 22:
                            case 23:
                            case 29:
                            case 30:
                            case 31:
                            case 32:
                            case 33:
                            case 34:
                            case 35:
                            case 40:
                            case 41:
                            case 42:
                            case 43:
                            case 44:
                            case 45:
                            case 46:
                                if (kihonkin > 5000000000) schemaRow["C39"] = 840000;
                                else if (kihonkin > 1000000000) schemaRow["C39"] = 567000;
                                else if (kihonkin > 100000000) schemaRow["C39"] = 136500;
                                else if (kihonkin > 10000000) schemaRow["C39"] = 52500;
                                else schemaRow["C39"] = 21000;
                                break;
                            case 48:
                                schemaRow["C39"] = 0;
                                break;
                            case 3:
                            case 4:
                            case 6:
                            case 7:
                            case 8:
                            case 21:
                            case 24:
                            case 28:
                                if (kihonkin > 5000000000) schemaRow["C39"] = 880000;
                                else if (kihonkin > 1000000000) schemaRow["C39"] = 594000;
                                else if (kihonkin > 100000000) schemaRow["C39"] = 143000;
                                else if (kihonkin > 10000000) schemaRow["C39"] = 55000;
                                else schemaRow["C39"] = 22000;
                                break;
                            case 25:
                                if (kihonkin > 5000000000) schemaRow["C39"] = 888000;
                                else if (kihonkin > 1000000000) schemaRow["C39"] = 599400;
                                else if (kihonkin > 100000000) schemaRow["C39"] = 144300;
                                else if (kihonkin > 10000000) schemaRow["C39"] = 55500;
                                else schemaRow["C39"] = 22200;
                                break;
                            case 9:
                            case 10:
                            case 38:
                                if (kihonkin > 5000000000) schemaRow["C39"] = 856000;
                                else if (kihonkin > 1000000000) schemaRow["C39"] = 577800;
                                else if (kihonkin > 100000000) schemaRow["C39"] = 139100;
                                else if (kihonkin > 10000000) schemaRow["C39"] = 53500;
                                else schemaRow["C39"] = 21400;
                                break;
                            case 5:
                                if (kihonkin > 5000000000) schemaRow["C39"] = 864000;
                                else if (kihonkin > 1000000000) schemaRow["C39"] = 583200;
                                else if (kihonkin > 100000000) schemaRow["C39"] = 140400;
                                else if (kihonkin > 10000000) schemaRow["C39"] = 54000;
                                else schemaRow["C39"] = 21600;
                                break;
                            case 16:
                                if (kihonkin > 10000000000L) schemaRow["C39"] = 900000;
                                else if (kihonkin > 5000000000) schemaRow["C39"] = 880000;
                                else if (kihonkin > 1000000000) schemaRow["C39"] = 580500;
                                else if (kihonkin > 100000000) schemaRow["C39"] = 136500;
                                else if (kihonkin > 10000000) schemaRow["C39"] = 52500;
                                else schemaRow["C39"] = 21000;
                                break;
                            default:
                                // In the default table, category 49 with wariwakeflg set gets 0;
                                // C40 then comes from a C06430 form value.
                                if (auxCategory == 49 && wariwakeflg) schemaRow["C39"] = 0;
                                else if (kihonkin > 5000000000) schemaRow["C39"] = 800000;
                                else if (kihonkin > 1000000000) schemaRow["C39"] = 540000;
                                else if (kihonkin > 100000000) schemaRow["C39"] = 130000;
                                else if (kihonkin > 10000000) schemaRow["C39"] = 50000;
                                else schemaRow["C39"] = 20000;
                                break;
                        }
                    }

                    if (Utility.DataFieldInputCheck(schemaRow, "C40"))
                    {
                        // && binds tighter than ||, so the computed path covers categories other
                        // than 48 and 49, plus 49 without wariwakeflg. It prorates C39 by months:
                        // 20,000 × 6 / 12 = 10,000. Category 48, and category 49 with the flag,
                        // copy C06430_T_5_8_6 instead.
                        if (auxCategory != 48 && auxCategory != 49 || auxCategory == 49 && !wariwakeflg)
                        {
                            schemaRow["C40"] = Utility.RoundDown((decimal)schemaRow["C39"] * System.Convert.ToDecimal(schemaRow["C38"]) / 12, 2);
                        }
                        else
                        {
                            schemaRow["C40"] = D[(object)"C06430_T_5_8_6"].C;
                        }
                    }

                    if (Utility.DataFieldInputCheck(schemaRow, "C130")) schemaRow["C130"] = 0;
                    else schemaRow["C130"] = Utility.RoundDown((decimal)schemaRow["C130"], 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C131")) schemaRow["C131"] = 0;
                    else schemaRow["C131"] = Utility.RoundDown((decimal)schemaRow["C131"], 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C132")) schemaRow["C132"] = (decimal)schemaRow["C130"] + (decimal)schemaRow["C131"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C41")) schemaRow["C41"] = (decimal)schemaRow["C132"];
                    else schemaRow["C41"] = Utility.RoundDown((decimal)schemaRow["C41"], 2);

                    // C42 = C40 − C41, with the same sign handling as C37.
                    if (Utility.DataFieldInputCheck(schemaRow, "C42"))
                    {
                        F_Wariki = (decimal)schemaRow["C40"] - (decimal)schemaRow["C41"];
                        schemaRow["C42"] = (F_Wariki > 0) ? Utility.RoundDown(F_Wariki, 2) : F_Wariki;
                    }

                    // C43 adds only the positive parts of C37 and C42, so C37 of −80,000 and C42
                    // of 10,000 give 10,000. Negative parts are picked up by C59 for 中間申告.
                    if (Utility.DataFieldInputCheck(schemaRow, "C43")) schemaRow["C43"] = ((decimal)schemaRow["C37"] > 0 ? (decimal)schemaRow["C37"] : 0m) + ((decimal)schemaRow["C42"] > 0 ? (decimal)schemaRow["C42"] : 0m);

                    // For 訂正申告等, C44 is forced to 0 without any field check. For other kinds, a
                    // value already in C44 is kept and subtracted in C45.
                    if (shinkokuKubunCD == ShinkokuKubunCD.訂正申告等)
                    {
                        schemaRow["C44"] = 0;
                    }

                    if (Utility.DataFieldInputCheck(schemaRow, "C45")) schemaRow["C45"] = (decimal)schemaRow["C43"] - (decimal)schemaRow["C44"];

                    #endregion

                    #region 事業税の課税標準

                    // C65 receives the unrounded ratio, unlike shoriwariai, which the rate tests
                    // use.
                    if (Utility.DataFieldInputCheck(schemaRow, "C65")) schemaRow["C65"] = chihohojintokubetuwariai;

                    // The check results are taken once and reused in all three branches below. The
                    // C1002 to C1514 columns are written in every branch without any check.
                    bool check66 = Utility.DataFieldInputCheck(schemaRow, "C66");
                    bool check70 = Utility.DataFieldInputCheck(schemaRow, "C70");
                    bool check74 = Utility.DataFieldInputCheck(schemaRow, "C74");
                    bool check79 = Utility.DataFieldInputCheck(schemaRow, "C79");
                    bool check84 = Utility.DataFieldInputCheck(schemaRow, "C84");
                    bool check89 = Utility.DataFieldInputCheck(schemaRow, "C89");
                    bool check802 = Utility.DataFieldInputCheck(schemaRow, "C802");

                    // 1: 分割基準による按分 2: 全額 0: なし
                    int keitai = D[(object)"CKYOTU_T_3_1_2"].I;
                    int kazeiHyojunKubun;
                    // kazeiHyojunKubun picks how the first set of bases is filled: 1 apportions by
                    // the row ratio C13, 2 copies full amounts, and 0 zeroes them. keitai 0, 3 and
                    // 4 consider all three flags and either of C13 or C14; other keitai consider
                    // only tokyogaikechi and C13. The | operator evaluates every operand, which
                    // gives the same result as || for these bool locals.
                    if (keitai == 0 || keitai == 3 || keitai == 4)
                    {
                        if (tokyogaikechi | kankogakechi | tokyotokubetukechi) kazeiHyojunKubun = 1;
                        else if ((decimal)schemaRow["C13"] != 0 || (decimal)schemaRow["C14"] != 0) kazeiHyojunKubun = 2;
                        else kazeiHyojunKubun = 0;
                    }
                    else
                    {
                        if (tokyogaikechi) kazeiHyojunKubun = 1;
                        else if ((decimal)schemaRow["C13"] != 0) kazeiHyojunKubun = 2;
                        else kazeiHyojunKubun = 0;
                    }

                    if (kazeiHyojunKubun == 1)
                    {
                        // Each base is a total from D times C13, passed through RoundDown with 3
                        // digits; for example, 50,000,000 × 0.25 gives 12,500,000.
                        decimal bunkatsu13 = (decimal)schemaRow["C13"];
                        if (check66) schemaRow["C66"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_1"].C * bunkatsu13, 3);
                        if (check70) schemaRow["C70"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_3"].C * bunkatsu13, 3);
                        if (check74) schemaRow["C74"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_5"].C * bunkatsu13, 3);
                        if (check79) schemaRow["C79"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_7"].C * bunkatsu13, 3);
                        if (check84) schemaRow["C84"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_9"].C * bunkatsu13, 3);
                        if (check89) schemaRow["C89"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_11"].C * bunkatsu13, 3);
                        if (check802) schemaRow["C802"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_13"].C * bunkatsu13, 3);
                        schemaRow["C1002"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_17"].C * bunkatsu13, 3);
                        schemaRow["C1008"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_19"].C * bunkatsu13, 3);
                        schemaRow["C1014"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_21"].C * bunkatsu13, 3);
                        schemaRow["C1020"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_23"].C * bunkatsu13, 3);
                        schemaRow["C1502"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_25"].C * bunkatsu13, 3);
                        schemaRow["C1508"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_27"].C * bunkatsu13, 3);
                        schemaRow["C1514"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_29"].C * bunkatsu13, 3);
                    }
                    else if (kazeiHyojunKubun == 2)
                    {
                        // In the full-amount case the bases are copied from the CKKISO_T_3_1_x
                        // inputs without any ratio.
                        if (check66) schemaRow["C66"] = D[(object)"CKKISO_T_3_1_3"].C;
                        if (check70) schemaRow["C70"] = D[(object)"CKKISO_T_3_1_5"].C;
                        if (check74) schemaRow["C74"] = D[(object)"CKKISO_T_3_1_6"].C;
                        if (check79) schemaRow["C79"] = D[(object)"CKKISO_T_3_1_7"].C;
                        if (check84) schemaRow["C84"] = D[(object)"CKKISO_T_3_1_8"].C;
                        if (check89) schemaRow["C89"] = D[(object)"CKKISO_T_3_1_9"].C;
                        if (check802) schemaRow["C802"] = D[(object)"CKKISO_T_3_1_13"].C;
                        schemaRow["C1002"] = D[(object)"CKKISO_T_3_1_14"].C;
                        schemaRow["C1008"] = D[(object)"CKKISO_T_3_1_15"].C;
                        schemaRow["C1014"] = D[(object)"CKKISO_T_3_1_16"].C;
                        schemaRow["C1020"] = D[(object)"CKKISO_T_3_1_17"].C;
                        schemaRow["C1502"] = D[(object)"CKKISO_T_3_1_18"].C;
                        schemaRow["C1508"] = D[(object)"CKKISO_T_3_1_19"].C;
                        schemaRow["C1514"] = D[(object)"CKKISO_T_3_1_20"].C;
                    }
                    else
                    {
                        // When neither case applies, the first half of every base group is set to
                        // 0.
                        if (check66) schemaRow["C66"] = 0;
                        if (check70) schemaRow["C70"] = 0;
                        if (check74) schemaRow["C74"] = 0;
                        if (check79) schemaRow["C79"] = 0;
                        if (check84) schemaRow["C84"] = 0;
                        if (check89) schemaRow["C89"] = 0;
                        if (check802) schemaRow["C802"] = 0;
                        schemaRow["C1002"] = 0;
                        schemaRow["C1008"] = 0;
                        schemaRow["C1014"] = 0;
                        schemaRow["C1020"] = 0;
                        schemaRow["C1502"] = 0;
                        schemaRow["C1508"] = 0;
                        schemaRow["C1514"] = 0;
                    }

                    bool check67 = Utility.DataFieldInputCheck(schemaRow, "C67");
                    bool check71 = Utility.DataFieldInputCheck(schemaRow, "C71");
                    bool check75 = Utility.DataFieldInputCheck(schemaRow, "C75");
                    bool check80 = Utility.DataFieldInputCheck(schemaRow, "C80");
                    bool check85 = Utility.DataFieldInputCheck(schemaRow, "C85");
                    bool check90 = Utility.DataFieldInputCheck(schemaRow, "C90");
                    bool check803 = Utility.DataFieldInputCheck(schemaRow, "C803");

                    keitai = D[(object)"CKYOTU_T_3_1_2"].I;
                    // The second set, C67 onward, is apportioned by C14 only under keitai 0, 3 or
                    // 4 with one of the three flags set. In every other case, including the
                    // full-amount case, it is zeroed, so the C66 side then carries the whole
                    // amount.
                    if ((keitai == 0 || keitai == 3 || keitai == 4) && (tokyogaikechi | kankogakechi | tokyotokubetukechi))
                    {
                        decimal bunkatsu14 = (decimal)schemaRow["C14"];
                        if (check67) schemaRow["C67"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_2"].C * bunkatsu14, 3);
                        if (check71) schemaRow["C71"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_4"].C * bunkatsu14, 3);
                        if (check75) schemaRow["C75"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_6"].C * bunkatsu14, 3);
                        if (check80) schemaRow["C80"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_8"].C * bunkatsu14, 3);
                        if (check85) schemaRow["C85"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_10"].C * bunkatsu14, 3);
                        if (check90) schemaRow["C90"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_12"].C * bunkatsu14, 3);
                        if (check803) schemaRow["C803"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_14"].C * bunkatsu14, 3);
                        schemaRow["C1003"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_18"].C * bunkatsu14, 3);
                        schemaRow["C1009"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_20"].C * bunkatsu14, 3);
                        schemaRow["C1015"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_22"].C * bunkatsu14, 3);
                        schemaRow["C1021"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_24"].C * bunkatsu14, 3);
                        schemaRow["C1503"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_26"].C * bunkatsu14, 3);
                        schemaRow["C1509"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_28"].C * bunkatsu14, 3);
                        schemaRow["C1515"] = Utility.RoundDown(D[(object)"CKKISO_T_4_1_30"].C * bunkatsu14, 3);
                    }
                    else
                    {
                        if (check67) schemaRow["C67"] = 0;
                        if (check71) schemaRow["C71"] = 0;
                        if (check75) schemaRow["C75"] = 0;
                        if (check80) schemaRow["C80"] = 0;
                        if (check85) schemaRow["C85"] = 0;
                        if (check90) schemaRow["C90"] = 0;
                        if (check803) schemaRow["C803"] = 0;
                        schemaRow["C1003"] = 0;
                        schemaRow["C1009"] = 0;
                        schemaRow["C1015"] = 0;
                        schemaRow["C1021"] = 0;
                        schemaRow["C1503"] = 0;
                        schemaRow["C1509"] = 0;
                        schemaRow["C1515"] = 0;
                    }

                    // Each pair of halves is added, and the net base subtracts its deduction
                    // column (C173 for C68) before RoundDown with 3 digits and NegativeToZero.
                    // With C68 of 12,500,000 and C173 of 500,000, C69 is 12,000,000.
                    if (Utility.DataFieldInputCheck(schemaRow, "C68")) schemaRow["C68"] = (decimal)schemaRow["C66"] + (decimal)schemaRow["C67"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C69")) schemaRow["C69"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C68"] - (decimal)schemaRow["C173"], 3));
                    if (Utility.DataFieldInputCheck(schemaRow, "C72")) schemaRow["C72"] = (decimal)schemaRow["C70"] + (decimal)schemaRow["C71"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C73")) schemaRow["C73"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C72"] - (decimal)schemaRow["C174"], 3));
                    if (Utility.DataFieldInputCheck(schemaRow, "C76")) schemaRow["C76"] = (decimal)schemaRow["C74"] + (decimal)schemaRow["C75"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C77")) schemaRow["C77"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C76"] - (decimal)schemaRow["C175"], 3));
                    // C179 adds the gross bases C68, C72 and C76, while C78 adds the net bases.
                    // Any difference between the two later sets C150.
                    if (Utility.DataFieldInputCheck(schemaRow, "C179")) schemaRow["C179"] = (decimal)schemaRow["C68"] + (decimal)schemaRow["C72"] + (decimal)schemaRow["C76"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C78")) schemaRow["C78"] = (decimal)schemaRow["C69"] + (decimal)schemaRow["C73"] + (decimal)schemaRow["C77"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C81")) schemaRow["C81"] = (decimal)schemaRow["C79"] + (decimal)schemaRow["C80"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C82")) schemaRow["C82"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C81"] - (decimal)schemaRow["C176"], 3));
                    // C83 and C88 are filled from C06520 values only for 外形標準課税法人 with
                    // CKYOTU_T_14_1_1 equal to 1; otherwise they are 0.
                    if (Utility.DataFieldInputCheck(schemaRow, "C83")) schemaRow["C83"] = (jigyozeikubun == JigyozeiKubun.外形標準課税法人 && D[(object)"CKYOTU_T_14_1_1"].I == 1) ? D[(object)"C06520_T_1_1_10"].C : 0m;
                    // C86 is written without a field check, so its value is recomputed on every
                    // pass.
                    schemaRow["C86"] = (decimal)schemaRow["C84"] + (decimal)schemaRow["C85"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C87")) schemaRow["C87"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C86"] - (decimal)schemaRow["C177"], 3));
                    if (Utility.DataFieldInputCheck(schemaRow, "C88")) schemaRow["C88"] = (jigyozeikubun == JigyozeiKubun.外形標準課税法人 && D[(object)"CKYOTU_T_14_1_1"].I == 1) ? D[(object)"C06520_T_1_2_9"].C : 0m;
                    if (Utility.DataFieldInputCheck(schemaRow, "C91")) schemaRow["C91"] = (decimal)schemaRow["C89"] + (decimal)schemaRow["C90"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C92")) schemaRow["C92"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C91"] - (decimal)schemaRow["C178"], 3));

                    // Each further base group (C801 onward, C1001 onward, C1501 onward) uses the
                    // same gross-and-net layout. Its source values are gated by CKYOTU_T_14_1_2,
                    // _3 or _4 respectively, and none of these columns is checked before it is
                    // written.
                    schemaRow["C801"] = (D[(object)"CKYOTU_T_14_1_2"].I == 1) ? D[(object)"C06600_T_1_2_21"].C + D[(object)"C06601_T_1_2_21"].C : 0m;
                    schemaRow["C804"] = (decimal)schemaRow["C802"] + (decimal)schemaRow["C803"];
                    schemaRow["C806"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C804"] - (decimal)schemaRow["C805"], 3));
                    // C1001 is nonzero only for kinds other than 外形標準課税法人 when CKYOTU_T_14_1_3 is
                    // not 0. C1007 and C1013 are nonzero only for 外形標準課税法人 when the same flag is
                    // 1.
                    schemaRow["C1001"] = (jigyozeikubun == JigyozeiKubun.外形標準課税法人 || D[(object)"CKYOTU_T_14_1_3"].I == 0) ? 0m : D[(object)"C06501_T_1_1_33"].C;
                    schemaRow["C1004"] = (decimal)schemaRow["C1002"] + (decimal)schemaRow["C1003"];
                    schemaRow["C1006"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1004"] - (decimal)schemaRow["C1005"], 3));
                    schemaRow["C1007"] = (jigyozeikubun == JigyozeiKubun.外形標準課税法人 && D[(object)"CKYOTU_T_14_1_3"].I == 1) ? D[(object)"C06521_T_1_1_10"].C : 0m;
                    schemaRow["C1010"] = (decimal)schemaRow["C1008"] + (decimal)schemaRow["C1009"];
                    schemaRow["C1012"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1010"] - (decimal)schemaRow["C1011"], 3));
                    schemaRow["C1013"] = (jigyozeikubun == JigyozeiKubun.外形標準課税法人 && D[(object)"CKYOTU_T_14_1_3"].I == 1) ? D[(object)"C06521_T_1_2_9"].C : 0m;
                    schemaRow["C1016"] = (decimal)schemaRow["C1014"] + (decimal)schemaRow["C1015"];
                    schemaRow["C1018"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1016"] - (decimal)schemaRow["C1017"], 3));
                    schemaRow["C1019"] = (D[(object)"CKYOTU_T_14_1_3"].I == 1) ? D[(object)"C06602_T_1_2_21"].C + D[(object)"C06603_T_1_2_21"].C : 0m;
                    schemaRow["C1022"] = (decimal)schemaRow["C1020"] + (decimal)schemaRow["C1021"];
                    schemaRow["C1024"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1022"] - (decimal)schemaRow["C1023"], 3));
                    schemaRow["C1501"] = (D[(object)"CKYOTU_T_14_1_4"].I == 1) ? D[(object)"C06526_T_1_1_10"].C : 0m;
                    schemaRow["C1504"] = (decimal)schemaRow["C1502"] + (decimal)schemaRow["C1503"];
                    schemaRow["C1506"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1504"] - (decimal)schemaRow["C1505"], 3));
                    schemaRow["C1507"] = (D[(object)"CKYOTU_T_14_1_4"].I == 1) ? D[(object)"C06526_T_1_2_9"].C : 0m;
                    schemaRow["C1510"] = (decimal)schemaRow["C1508"] + (decimal)schemaRow["C1509"];
                    schemaRow["C1512"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1510"] - (decimal)schemaRow["C1511"], 3));
                    schemaRow["C1513"] = (D[(object)"CKYOTU_T_14_1_4"].I == 1) ? D[(object)"C06604_T_1_2_21"].C + D[(object)"C06605_T_1_2_21"].C : 0m;
                    schemaRow["C1516"] = (decimal)schemaRow["C1514"] + (decimal)schemaRow["C1515"];
                    schemaRow["C1518"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1516"] - (decimal)schemaRow["C1517"], 3));

                    #endregion

                    #region 事業税の税率

                    // shotokuGokei is the net base C78 + C82 taken after the base region. The C150
                    // rules set 1 only when it is positive.
                    decimal shotokuGokei = (decimal)schemaRow["C78"] + (decimal)schemaRow["C82"];

                    // C150 is reset when computed, so a kind not handled by the branches below
                    // leaves it at 0.
                    if (Utility.DataFieldInputCheck(schemaRow, "C150")) schemaRow["C150"] = 0;

                    DateTime jigyoNendoKaishi = HojinUtility.ConvertToDateTime(D[(object)"K01000_T_1_1_60"].S, D[(object)"X_JIGYONENDOFROMyy"].I, D[(object)"X_JIGYONENDOFROMmm"].I, D[(object)"X_JIGYONENDOFROMdd"].I);
                    DateTime kijunbi = HojinUtility.ConvertToDateTime(D[(object)"CKYOTU_T_7_1_101"].S, D[(object)"CKYOTU_T_7_1_2"].I, D[(object)"CKYOTU_T_7_1_3"].I, D[(object)"CKYOTU_T_7_1_4"].I);
                    decimal shihonkinTou;
                    // shihonkinTou uses H05010_T_3_5_1 when the business year starts on or before
                    // kijunbi, or when all four parts of the reference date are empty or 0.
                    // Otherwise it uses CKYOTU_T_7_1_5. && binds tighter than ||, so the emptiness
                    // test forms a single operand of the ||. Both dates are built before this test
                    // runs.
                    if (jigyoNendoKaishi.CompareTo(kijunbi) <= 0 || D[(object)"CKYOTU_T_7_1_101"].S == "" && D[(object)"CKYOTU_T_7_1_2"].I == 0 && D[(object)"CKYOTU_T_7_1_3"].I == 0 && D[(object)"CKYOTU_T_7_1_4"].I == 0)
                    {
                        shihonkinTou = D[(object)"H05010_T_3_5_1"].C;
                    }
                    else
                    {
                        shihonkinTou = D[(object)"CKYOTU_T_7_1_5"].C;
                    }
                    // kazeiShotoku takes the larger of two amounts, each passed through RoundDown
                    // with 3 digits. It is used only in the category 26 tests for C98 and C1027.
                    decimal kazeiShotoku = System.Math.Max(Utility.RoundDown(D[(object)"C06520_T_2_4_2"].C + D[(object)"C06523_T_2_1_6"].C - D[(object)"C06523_T_2_1_4"].C, 3), Utility.RoundDown(D[(object)"C06520_T_2_4_3"].C, 3));

                    // C93 is the first income-band rate. When CKYOTU_T_14_1_1 is 0 it is 0.
                    // Otherwise each kind has a per-category table whose upper rate applies when
                    // shihonkinTou or shoriwariai passes its threshold, the shoriwariai threshold
                    // being scaled by tsukisu / 12. For case 4 with tsukisu 6, shoriwariai of
                    // 25,000,000 exceeds 20,000,000 and gives 3.75. A kind outside the three
                    // branches leaves C93 untouched.
                    if (Utility.DataFieldInputCheck(schemaRow, "C93"))
                    {
                        if (D[(object)"CKYOTU_T_14_1_1"].I == 0)
                        {
                            schemaRow["C93"] = 0.0000m;
                        }
                        else if (jigyozeikubun == JigyozeiKubun.その他の法人)
                        {
                            switch (auxCategory)
                            {
                                case 4: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 3.7500m : 3.5000m; break;
                                case 14: schemaRow["C93"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 3.7100m : 3.5000m; break;
                                case 22: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 3.7500m : 3.5000m; break;
                                case 23: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 3.6500m : 3.5000m; break;
                                case 26: schemaRow["C93"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? 3.7500m : 3.5000m; break;
                                case 27: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 3.7500m : 3.5000m; break;
                                case 28: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 3.7500m : 3.5000m; break;
                                case 48:
                                case 49: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 25000000m * tsukisu / 12) ? 3.7500m : 3.5000m; break;
                                default: schemaRow["C93"] = 3.5000m; break;
                            }
                        }
                        else if (jigyozeikubun == JigyozeiKubun.特別法人 || jigyozeikubun == JigyozeiKubun.特定の協同組合等)
                        {
                            // For 特別法人 and 特定の協同組合等, categories 23, 27, 48 and 49 test only
                            // shoriwariai, not shihonkinTou.
                            switch (auxCategory)
                            {
                                case 4: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 3.7500m : 3.5000m; break;
                                case 14: schemaRow["C93"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 3.7100m : 3.5000m; break;
                                case 22: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 3.7500m : 3.5000m; break;
                                case 23: schemaRow["C93"] = (shoriwariai > 50000000m * tsukisu / 12) ? 3.6500m : 3.5000m; break;
                                case 26: schemaRow["C93"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? 3.7500m : 3.5000m; break;
                                case 27: schemaRow["C93"] = (shoriwariai > 50000000m * tsukisu / 12) ? 3.7500m : 3.5000m; break;
                                case 28: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 3.7500m : 3.5000m; break;
                                case 48:
                                case 49: schemaRow["C93"] = (shoriwariai > 25000000m * tsukisu / 12) ? 3.7500m : 3.5000m; break;
                                default: schemaRow["C93"] = 3.5000m; break;
                            }
                        }
                        else if (jigyozeikubun == JigyozeiKubun.外形標準課税法人)
                        {
                            // For 外形標準課税法人, categories 48 and 49 take the upper rate 1.18 without
                            // any test.
                            switch (auxCategory)
                            {
                                case 48:
                                case 49: schemaRow["C93"] = 1.1800m; break;
                                case 4: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 14: schemaRow["C93"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 22: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 23: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 1.2160m : 1.0000m; break;
                                case 26: schemaRow["C93"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 27: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 28: schemaRow["C93"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                default: schemaRow["C93"] = 1.0000m; break;
                            }
                        }
                    }

                    // C94 uses the same structure and thresholds as C93, with the rates of the
                    // second band.
                    if (Utility.DataFieldInputCheck(schemaRow, "C94"))
                    {
                        if (D[(object)"CKYOTU_T_14_1_1"].I == 0)
                        {
                            schemaRow["C94"] = 0.0000m;
                        }
                        else if (jigyozeikubun == JigyozeiKubun.その他の法人)
                        {
                            switch (auxCategory)
                            {
                                case 4: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 5.6650m : 5.3000m; break;
                                case 14: schemaRow["C94"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 5.6180m : 5.3000m; break;
                                case 22: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 5.6650m : 5.3000m; break;
                                case 23: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 5.5190m : 5.3000m; break;
                                case 26: schemaRow["C94"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? 5.6650m : 5.3000m; break;
                                case 27: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 5.6650m : 5.3000m; break;
                                case 28: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 5.6650m : 5.3000m; break;
                                case 48:
                                case 49: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 25000000m * tsukisu / 12) ? 5.6650m : 5.3000m; break;
                                default: schemaRow["C94"] = 5.3000m; break;
                            }
                        }
                        else if (jigyozeikubun == JigyozeiKubun.特別法人 || jigyozeikubun == JigyozeiKubun.特定の協同組合等)
                        {
                            switch (auxCategory)
                            {
                                case 4: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 5.2300m : 4.9000m; break;
                                case 14: schemaRow["C94"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 5.1940m : 4.9000m; break;
                                case 22: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 5.2300m : 4.9000m; break;
                                case 23: schemaRow["C94"] = (shoriwariai > 50000000m * tsukisu / 12) ? 5.0980m : 4.9000m; break;
                                case 26: schemaRow["C94"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? 5.2300m : 4.9000m; break;
                                case 27: schemaRow["C94"] = (shoriwariai > 50000000m * tsukisu / 12) ? 5.2300m : 4.9000m; break;
                                case 28: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 5.2300m : 4.9000m; break;
                                case 48:
                                case 49: schemaRow["C94"] = (shoriwariai > 25000000m * tsukisu / 12) ? 5.2300m : 4.9000m; break;
                                default: schemaRow["C94"] = 4.9000m; break;
                            }
                        }
                        else if (jigyozeikubun == JigyozeiKubun.外形標準課税法人)
                        {
                            switch (auxCategory)
                            {
                                case 48:
                                case 49: schemaRow["C94"] = 1.1800m; break;
                                case 4: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 14: schemaRow["C94"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 22: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 23: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 1.2160m : 1.0000m; break;
                                case 26: schemaRow["C94"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 27: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 28: schemaRow["C94"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                default: schemaRow["C94"] = 1.0000m; break;
                            }
                        }
                    }

                    // C95 follows the same structure for the third band.
                    if (Utility.DataFieldInputCheck(schemaRow, "C95"))
                    {
                        if (D[(object)"CKYOTU_T_14_1_1"].I == 0)
                        {
                            schemaRow["C95"] = 0.0000m;
                        }
                        else if (jigyozeikubun == JigyozeiKubun.その他の法人)
                        {
                            switch (auxCategory)
                            {
                                case 4: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 7.4800m : 7.0000m; break;
                                case 14: schemaRow["C95"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 7.4200m : 7.0000m; break;
                                case 22: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 7.4800m : 7.0000m; break;
                                case 23: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 7.2880m : 7.0000m; break;
                                case 26: schemaRow["C95"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? 7.4800m : 7.0000m; break;
                                case 27: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 7.4800m : 7.0000m; break;
                                case 28: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 7.4800m : 7.0000m; break;
                                case 48:
                                case 49: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 25000000m * tsukisu / 12) ? 7.4800m : 7.0000m; break;
                                default: schemaRow["C95"] = 7.0000m; break;
                            }
                        }
                        else if (jigyozeikubun == JigyozeiKubun.特別法人 || jigyozeikubun == JigyozeiKubun.特定の協同組合等)
                        {
                            // 特別法人 gets 0 in every case of this band, while 特定の協同組合等 uses 5.7 as
                            // its standard rate and higher values when a threshold is passed.
                            bool tokubetsuHojin = jigyozeikubun == JigyozeiKubun.特別法人;
                            decimal hyojunZeiritsu = tokubetsuHojin ? 0.00000m : 5.7000m;
                            switch (auxCategory)
                            {
                                case 4: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? (tokubetsuHojin ? 0.00000m : 6.0950m) : hyojunZeiritsu; break;
                                case 14: schemaRow["C95"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? (tokubetsuHojin ? 0.00000m : 6.0420m) : hyojunZeiritsu; break;
                                case 22: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? (tokubetsuHojin ? 0.00000m : 6.0950m) : hyojunZeiritsu; break;
                                case 23: schemaRow["C95"] = (shoriwariai > 50000000m * tsukisu / 12) ? (tokubetsuHojin ? 0.00000m : 5.9370m) : hyojunZeiritsu; break;
                                case 26: schemaRow["C95"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? (tokubetsuHojin ? 0.00000m : 5.7000m) : hyojunZeiritsu; break;
                                case 27: schemaRow["C95"] = (shoriwariai > 50000000m * tsukisu / 12) ? (tokubetsuHojin ? 0.00000m : 6.0950m) : hyojunZeiritsu; break;
                                case 28: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? (tokubetsuHojin ? 0.00000m : 6.0950m) : hyojunZeiritsu; break;
                                case 48:
                                case 49: schemaRow["C95"] = (shoriwariai > 25000000m * tsukisu / 12) ? (tokubetsuHojin ? 0.00000m : 6.0950m) : hyojunZeiritsu; break;
                                default: schemaRow["C95"] = hyojunZeiritsu; break;
                            }
                        }
                        else if (jigyozeikubun == JigyozeiKubun.外形標準課税法人)
                        {
                            switch (auxCategory)
                            {
                                case 48:
                                case 49: schemaRow["C95"] = 1.1800m; break;
                                case 4: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 14: schemaRow["C95"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 22: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 23: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 1.2160m : 1.0000m; break;
                                case 26: schemaRow["C95"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 27: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 28: schemaRow["C95"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                default: schemaRow["C95"] = 1.0000m; break;
                            }
                        }
                    }

                    // C96 is the rate matched with the C82 base and follows the C93 structure. Its
                    // 外形 table lists the cases in a different order but with the same conditions.
                    if (Utility.DataFieldInputCheck(schemaRow, "C96"))
                    {
                        if (D[(object)"CKYOTU_T_14_1_1"].I == 0)
                        {
                            schemaRow["C96"] = 0.0000m;
                        }
                        else if (jigyozeikubun == JigyozeiKubun.その他の法人)
                        {
                            switch (auxCategory)
                            {
                                case 4: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 7.4800m : 7.0000m; break;
                                case 14: schemaRow["C96"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 7.4200m : 7.0000m; break;
                                case 22: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 7.4800m : 7.0000m; break;
                                case 23: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 7.2880m : 7.0000m; break;
                                case 26: schemaRow["C96"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? 7.4800m : 7.0000m; break;
                                case 27: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 7.4800m : 7.0000m; break;
                                case 28: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 7.4800m : 7.0000m; break;
                                case 48:
                                case 49: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 25000000m * tsukisu / 12) ? 7.4800m : 7.0000m; break;
                                default: schemaRow["C96"] = 7.0000m; break;
                            }
                        }
                        else if (jigyozeikubun == JigyozeiKubun.特別法人 || jigyozeikubun == JigyozeiKubun.特定の協同組合等)
                        {
                            switch (auxCategory)
                            {
                                case 4: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 5.2300m : 4.9000m; break;
                                case 14: schemaRow["C96"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 5.1940m : 4.9000m; break;
                                case 22: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 5.2300m : 4.9000m; break;
                                case 23: schemaRow["C96"] = (shoriwariai > 50000000m * tsukisu / 12) ? 5.0980m : 4.9000m; break;
                                case 26: schemaRow["C96"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? 5.2300m : 4.9000m; break;
                                case 27: schemaRow["C96"] = (shoriwariai > 50000000m * tsukisu / 12) ? 5.2300m : 4.9000m; break;
                                case 28: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 5.2300m : 4.9000m; break;
                                case 48:
                                case 49: schemaRow["C96"] = (shoriwariai > 25000000m * tsukisu / 12) ? 5.2300m : 4.9000m; break;
                                default: schemaRow["C96"] = 4.9000m; break;
                            }
                        }
                        else if (jigyozeikubun == JigyozeiKubun.外形標準課税法人)
                        {
                            switch (auxCategory)
                            {
                                case 4: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 14: schemaRow["C96"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 48:
                                case 49: schemaRow["C96"] = 1.1800m; break;
                                case 22: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 23: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 1.2160m : 1.0000m; break;
                                case 26: schemaRow["C96"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 27: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                case 28: schemaRow["C96"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 1.1800m : 1.0000m; break;
                                default: schemaRow["C96"] = 1.0000m; break;
                            }
                        }
                    }

                    // C97 is 0 for every kind except 外形標準課税法人. In that table, category 26 tests
                    // the rounded C06520_T_1_1_10 against 140,000,000 scaled by months, instead of
                    // testing shoriwariai.
                    if (Utility.DataFieldInputCheck(schemaRow, "C97"))
                    {
                        if (D[(object)"CKYOTU_T_14_1_1"].I == 0)
                        {
                            schemaRow["C97"] = 0.0000m;
                        }
                        else if (jigyozeikubun == JigyozeiKubun.その他の法人)
                        {
                            schemaRow["C97"] = 0.0m;
                        }
                        else if (jigyozeikubun == JigyozeiKubun.特別法人 || jigyozeikubun == JigyozeiKubun.特定の協同組合等)
                        {
                            schemaRow["C97"] = 0.0m;
                        }
                        else if (jigyozeikubun == JigyozeiKubun.外形標準課税法人)
                        {
                            switch (auxCategory)
                            {
                                case 48:
                                case 49: schemaRow["C97"] = 1.2600m; break;
                                case 4: schemaRow["C97"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 1.2600m : 1.2000m; break;
                                case 14: schemaRow["C97"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 1.2600m : 1.2000m; break;
                                case 22: schemaRow["C97"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 1.2600m : 1.2000m; break;
                                case 23: schemaRow["C97"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 1.2144m : 1.2000m; break;
                                case 26: schemaRow["C97"] = (shihonkinTou > 300000000 || Utility.RoundDown(D[(object)"C06520_T_1_1_10"].C, 3) > 140000000m * tsukisu / 12) ? 1.2600m : 1.2000m; break;
                                case 27: schemaRow["C97"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 1.2600m : 1.2000m; break;
                                case 28: schemaRow["C97"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 1.2600m : 1.2000m; break;
                                default: schemaRow["C97"] = 1.2000m; break;
                            }
                        }
                    }

                    // C98 follows C97. Its category 26 test compares kazeiShotoku with a fixed
                    // 160,000,000 that is not scaled by tsukisu.
                    if (Utility.DataFieldInputCheck(schemaRow, "C98"))
                    {
                        if (D[(object)"CKYOTU_T_14_1_1"].I == 0)
                        {
                            schemaRow["C98"] = 0.0000m;
                        }
                        else if (jigyozeikubun == JigyozeiKubun.その他の法人)
                        {
                            schemaRow["C98"] = 0.0m;
                        }
                        else if (jigyozeikubun == JigyozeiKubun.特別法人 || jigyozeikubun == JigyozeiKubun.特定の協同組合等)
                        {
                            schemaRow["C98"] = 0.0m;
                        }
                        else if (jigyozeikubun == JigyozeiKubun.外形標準課税法人)
                        {
                            switch (auxCategory)
                            {
                                case 48:
                                case 49: schemaRow["C98"] = 0.5250m; break;
                                case 4: schemaRow["C98"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? 0.5250m : 0.5000m; break;
                                case 14: schemaRow["C98"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? 0.5250m : 0.5000m; break;
                                case 22: schemaRow["C98"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? 0.5250m : 0.5000m; break;
                                case 23: schemaRow["C98"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 0.5060m : 0.5000m; break;
                                case 26: schemaRow["C98"] = (shihonkinTou > 300000000 || kazeiShotoku > 160000000) ? 0.5250m : 0.5000m; break;
                                case 27: schemaRow["C98"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? 0.5250m : 0.5000m; break;
                                case 28: schemaRow["C98"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? 0.5250m : 0.5000m; break;
                                default: schemaRow["C98"] = 0.5000m; break;
                            }
                        }
                    }

                    // 不均一課税の判定
                    if (Utility.DataFieldInputCheck(schemaRow, "C150"))
                    {
                        // C150 becomes 1 when the category's upper-rate condition holds and
                        // shotokuGokei is positive; a shotokuGokei of 0 leaves 0 even when capital
                        // is over the threshold. For 外形 rows, categories 48 and 49 need only a
                        // positive shotokuGokei.
                        if (jigyozeikubun == JigyozeiKubun.その他の法人)
                        {
                            switch (auxCategory)
                            {
                                case 4: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 14: schemaRow["C150"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 22: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 23: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 26: schemaRow["C150"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 27: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 28: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 48:
                                case 49: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 25000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                default: schemaRow["C150"] = 0; break;
                            }
                        }
                        else if (jigyozeikubun == JigyozeiKubun.特別法人 || jigyozeikubun == JigyozeiKubun.特定の協同組合等)
                        {
                            switch (auxCategory)
                            {
                                case 4: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 14: schemaRow["C150"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 22: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 23: schemaRow["C150"] = (shoriwariai > 50000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 26: schemaRow["C150"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 27: schemaRow["C150"] = (shoriwariai > 50000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 28: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 48:
                                case 49: schemaRow["C150"] = (shoriwariai > 25000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                default: schemaRow["C150"] = 0; break;
                            }
                        }
                        else if (jigyozeikubun == JigyozeiKubun.外形標準課税法人)
                        {
                            switch (auxCategory)
                            {
                                case 4: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 40000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 14: schemaRow["C150"] = (shihonkinTou > 200000000 || shoriwariai > 150000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 48:
                                case 49: schemaRow["C150"] = (shotokuGokei > 0) ? 1 : 0; break;
                                case 22: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 30000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 23: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 26: schemaRow["C150"] = (shihonkinTou > 300000000 || shoriwariai > 40000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 27: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 50000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                case 28: schemaRow["C150"] = (shihonkinTou > 100000000 || shoriwariai > 70000000m * tsukisu / 12) ? (shotokuGokei > 0 ? 1 : 0) : 0; break;
                                default: schemaRow["C150"] = 0; break;
                            }
                        }
                    }

                    // kazeiHyojun806 is the net base from the earlier region. zeiritsu807 stays 0
                    // unless CKYOTU_T_14_1_2 is 1; in that case it starts at 1.000 and is raised
                    // for categories that pass their chihozozokigaku or capital threshold.
                    // fukinitsu808 becomes 1 only when the rate was raised and the base is
                    // positive.
                    decimal kazeiHyojun806 = (decimal)schemaRow["C806"];
                    decimal zeiritsu807 = 0.000m;
                    decimal fukinitsu808 = 0;
                    if (Utility.DataFieldInputCheck(schemaRow, "C807"))
                    {
                        if (D[(object)"CKYOTU_T_14_1_2"].I == 1)
                        {
                            zeiritsu807 = 1.000m;
                            switch (auxCategory)
                            {
                                case 4:
                                    if (shihonkinTou > 100000000 || chihozozokigaku > 320000000m * tsukisu / 12)
                                    {
                                        zeiritsu807 = 1.065m;
                                        if (kazeiHyojun806 > 0) fukinitsu808 = 1;
                                    }
                                    break;
                                case 14:
                                    if (shihonkinTou > 200000000 || chihozozokigaku > 1200000000m * tsukisu / 12)
                                    {
                                        zeiritsu807 = 1.060m;
                                        if (kazeiHyojun806 > 0) fukinitsu808 = 1;
                                    }
                                    break;
                                case 22:
                                    if (shihonkinTou > 100000000 || chihozozokigaku > 240000000m * tsukisu / 12)
                                    {
                                        zeiritsu807 = 1.065m;
                                        if (kazeiHyojun806 > 0) fukinitsu808 = 1;
                                    }
                                    break;
                                case 23:
                                    if (shihonkinTou > 100000000 || chihozozokigaku > 400000000m * tsukisu / 12)
                                    {
                                        zeiritsu807 = 1.039m;
                                        if (kazeiHyojun806 > 0) fukinitsu808 = 1;
                                    }
                                    break;
                                case 26:
                                    if (shihonkinTou > 300000000 || chihozozokigaku > 320000000m * tsukisu / 12)
                                    {
                                        zeiritsu807 = 1.065m;
                                        if (kazeiHyojun806 > 0) fukinitsu808 = 1;
                                    }
                                    break;
                                case 27:
                                    if (shihonkinTou > 100000000 || chihozozokigaku > 400000000m * tsukisu / 12)
                                    {
                                        zeiritsu807 = 1.065m;
                                        if (kazeiHyojun806 > 0) fukinitsu808 = 1;
                                    }
                                    break;
                                case 28:
                                    if (shihonkinTou > 100000000 || chihozozokigaku > 560000000m * tsukisu / 12)
                                    {
                                        zeiritsu807 = 1.065m;
                                        if (kazeiHyojun806 > 0) fukinitsu808 = 1;
                                    }
                                    break;
                                case 48:
                                case 49:
                                    if (shihonkinTou > 100000000 || chihozozokigaku > 200000000m * tsukisu / 12)
                                    {
                                        zeiritsu807 = 1.065m;
                                        if (kazeiHyojun806 > 0) fukinitsu808 = 1;
                                    }
                                    break;
                            }
                        }
                        // C807 is written only when computed, but C808 is written on every pass
                        // from fukinitsu808, which stays 0 when C807 was not computed.
                        schemaRow["C807"] = zeiritsu807;
                    }
                    schemaRow["C808"] = fukinitsu808;

                    // C1025 to C1028 are four rates and C1068 is their non-uniform flag, all gated
                    // by CKYOTU_T_14_1_3. Each branch first writes the kind's default rates and
                    // then overwrites them when the category's threshold is passed. C1068 becomes
                    // 1 only when C1024 is positive.
                    bool check1025 = Utility.DataFieldInputCheck(schemaRow, "C1025");
                    bool check1026 = Utility.DataFieldInputCheck(schemaRow, "C1026");
                    bool check1027 = Utility.DataFieldInputCheck(schemaRow, "C1027");
                    bool check1028 = Utility.DataFieldInputCheck(schemaRow, "C1028");
                    if (D[(object)"CKYOTU_T_14_1_3"].I == 1)
                    {
                        if (jigyozeikubun == JigyozeiKubun.外形標準課税法人)
                        {
                            if (check1025) schemaRow["C1025"] = 0.0000m;
                            if (check1026) schemaRow["C1026"] = 0.3700m;
                            if (check1027) schemaRow["C1027"] = 0.1500m;
                            if (check1028) schemaRow["C1028"] = 0.7500m;
                            schemaRow["C1068"] = 0;
                            switch (auxCategory)
                            {
                                case 48:
                                case 49:
                                    if (check1025) schemaRow["C1025"] = 0.0000m;
                                    if (check1026) schemaRow["C1026"] = 0.3885m;
                                    if (check1027) schemaRow["C1027"] = 0.1575m;
                                    if (check1028) schemaRow["C1028"] = 0.8025m;
                                    if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    break;
                                case 4:
                                    if (shihonkinTou > 100000000 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 320000000m * tsukisu / 12)
                                    {
                                        if (check1025) schemaRow["C1025"] = 0.0000m;
                                        if (check1026) schemaRow["C1026"] = 0.3885m;
                                        if (check1027) schemaRow["C1027"] = 0.1575m;
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                                case 14:
                                    if (shihonkinTou > 200000000 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 1200000000m * tsukisu / 12)
                                    {
                                        if (check1025) schemaRow["C1025"] = 0.0000m;
                                        if (check1026) schemaRow["C1026"] = 0.3885m;
                                        if (check1027) schemaRow["C1027"] = 0.1575m;
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                                case 22:
                                    if (shihonkinTou > 100000000 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 240000000m * tsukisu / 12)
                                    {
                                        if (check1025) schemaRow["C1025"] = 0.0000m;
                                        if (check1026) schemaRow["C1026"] = 0.3885m;
                                        if (check1027) schemaRow["C1027"] = 0.1575m;
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                                case 23:
                                    if (shihonkinTou > 100000000 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 400000000m * tsukisu / 12)
                                    {
                                        if (check1025) schemaRow["C1025"] = 0.0000m;
                                        if (check1026) schemaRow["C1026"] = 0.3700m;
                                        if (check1027) schemaRow["C1027"] = 0.1500m;
                                        if (check1028) schemaRow["C1028"] = 0.7890m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                                case 26:
                                    // Category 26 tests each rate separately: C1026 on
                                    // C06521_T_1_1_10, C1027 on kazeiShotoku, and C1028 with C1068
                                    // on CKKISO_T_3_1_17. Any combination of raised rates can
                                    // therefore result.
                                    if (check1025) schemaRow["C1025"] = 0.0000m;
                                    if (check1026)
                                    {
                                        if (shihonkinTou > 300000000 || Utility.RoundDown(D[(object)"C06521_T_1_1_10"].C, 3) > 140000000m * tsukisu / 12)
                                        {
                                            schemaRow["C1026"] = 0.3885m;
                                        }
                                    }
                                    if (check1027)
                                    {
                                        if (shihonkinTou > 300000000 || kazeiShotoku > 160000000)
                                        {
                                            schemaRow["C1027"] = 0.1575m;
                                        }
                                    }
                                    if (shihonkinTou > 300000000 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 320000000m * tsukisu / 12)
                                    {
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                                case 27:
                                    if (shihonkinTou > 100000000 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 400000000m * tsukisu / 12)
                                    {
                                        if (check1025) schemaRow["C1025"] = 0.0000m;
                                        if (check1026) schemaRow["C1026"] = 0.3885m;
                                        if (check1027) schemaRow["C1027"] = 0.1575m;
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                                case 28:
                                    if (shihonkinTou > 100000000 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 560000000m * tsukisu / 12)
                                    {
                                        if (check1025) schemaRow["C1025"] = 0.0000m;
                                        if (check1026) schemaRow["C1026"] = 0.3885m;
                                        if (check1027) schemaRow["C1027"] = 0.1575m;
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Kinds other than 外形標準課税法人 default to 1.85 for C1025 and 0.75 for
                            // C1028, with the middle two rates at 0.
                            if (check1025) schemaRow["C1025"] = 1.8500m;
                            if (check1026) schemaRow["C1026"] = 0.0000m;
                            if (check1027) schemaRow["C1027"] = 0.0000m;
                            if (check1028) schemaRow["C1028"] = 0.7500m;
                            schemaRow["C1068"] = 0;
                            switch (auxCategory)
                            {
                                case 4:
                                    if (Utility.RoundDown(D[(object)"CKKISO_T_3_1_14"].C, 3) > 40000000m * tsukisu / 12 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 320000000m * tsukisu / 12)
                                    {
                                        if (check1025) schemaRow["C1025"] = 1.9425m;
                                        if (check1026) schemaRow["C1026"] = 0.0000m;
                                        if (check1027) schemaRow["C1027"] = 0.0000m;
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                                case 14:
                                    if (Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 1200000000m * tsukisu / 12)
                                    {
                                        if (check1025) schemaRow["C1025"] = 1.9425m;
                                        if (check1026) schemaRow["C1026"] = 0.0000m;
                                        if (check1027) schemaRow["C1027"] = 0.0000m;
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                                case 22:
                                    if (Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 240000000m * tsukisu / 12)
                                    {
                                        if (check1025) schemaRow["C1025"] = 1.9425m;
                                        if (check1026) schemaRow["C1026"] = 0.0000m;
                                        if (check1027) schemaRow["C1027"] = 0.0000m;
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                                case 23:
                                    if (Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 400000000m * tsukisu / 12)
                                    {
                                        if (check1025) schemaRow["C1025"] = 1.8500m;
                                        if (check1026) schemaRow["C1026"] = 0.0000m;
                                        if (check1027) schemaRow["C1027"] = 0.0000m;
                                        if (check1028) schemaRow["C1028"] = 0.7890m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                                case 26:
                                    // Category 26 raises C1025 on the CKKISO_T_3_1_14 test and
                                    // raises C1028 with C1068 on the CKKISO_T_3_1_17 test,
                                    // independently of each other.
                                    if (check1025 && Utility.RoundDown(D[(object)"CKKISO_T_3_1_14"].C, 3) > 40000000m * tsukisu / 12) schemaRow["C1025"] = 1.9425m;
                                    if (check1026) schemaRow["C1026"] = 0.0000m;
                                    if (check1027) schemaRow["C1027"] = 0.0000m;
                                    if (Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 320000000m * tsukisu / 12)
                                    {
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                                case 27:
                                    if (Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 400000000m * tsukisu / 12)
                                    {
                                        if (check1025) schemaRow["C1025"] = 1.9425m;
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    // Category 27 writes C1026 and C1027 as 0 after the threshold
                                    // block, which gives the same result as writing them inside
                                    // it.
                                    if (check1026) schemaRow["C1026"] = 0.0000m;
                                    if (check1027) schemaRow["C1027"] = 0.0000m;
                                    break;
                                case 28:
                                    if (Utility.RoundDown(D[(object)"CKKISO_T_3_1_14"].C, 3) > 70000000m * tsukisu / 12 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 560000000m * tsukisu / 12)
                                    {
                                        if (check1025) schemaRow["C1025"] = 1.9425m;
                                        if (check1026) schemaRow["C1026"] = 0.0000m;
                                        if (check1027) schemaRow["C1027"] = 0.0000m;
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                                case 48:
                                case 49:
                                    if (check1025 && Utility.RoundDown(D[(object)"CKKISO_T_3_1_14"].C, 3) > 25000000m * tsukisu / 12) schemaRow["C1025"] = 1.9425m;
                                    if (check1026) schemaRow["C1026"] = 0.0000m;
                                    if (check1027) schemaRow["C1027"] = 0.0000m;
                                    if (Utility.RoundDown(D[(object)"CKKISO_T_3_1_17"].C, 3) > 200000000m * tsukisu / 12)
                                    {
                                        if (check1028) schemaRow["C1028"] = 0.8025m;
                                        if ((decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // When CKYOTU_T_14_1_3 is not 1, all four rates become 0 when computed,
                        // and C1068 is 0.
                        if (check1025) schemaRow["C1025"] = 0.0000m;
                        if (check1026) schemaRow["C1026"] = 0.0000m;
                        if (check1027) schemaRow["C1027"] = 0.0000m;
                        if (check1028) schemaRow["C1028"] = 0.0000m;
                        schemaRow["C1068"] = 0;
                    }

                    bool check1519 = Utility.DataFieldInputCheck(schemaRow, "C1519");
                    bool check1520 = Utility.DataFieldInputCheck(schemaRow, "C1520");
                    bool check1521 = Utility.DataFieldInputCheck(schemaRow, "C1521");
                    // The third rate group, C1519 to C1521 with flag C1553, follows the same
                    // default-then-raise pattern, gated by CKYOTU_T_14_1_4. Categories 23, 27, 48
                    // and 49 raise without a threshold test, and category 23 raises only C1521.
                    if (D[(object)"CKYOTU_T_14_1_4"].I == 1)
                    {
                        if (check1519) schemaRow["C1519"] = 0.7700m;
                        if (check1520) schemaRow["C1520"] = 0.3200m;
                        if (check1521) schemaRow["C1521"] = 0.4800m;
                        schemaRow["C1553"] = 0;
                        switch (auxCategory)
                        {
                            case 4:
                                if (shihonkinTou > 100000000 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_20"].C, 3) > 320000000m * tsukisu / 12)
                                {
                                    if (check1519) schemaRow["C1519"] = 0.8085m;
                                    if (check1520) schemaRow["C1520"] = 0.3360m;
                                    if (check1521) schemaRow["C1521"] = 0.5190m;
                                    if ((decimal)schemaRow["C1518"] > 0) schemaRow["C1553"] = 1;
                                }
                                break;
                            case 14:
                                if (shihonkinTou > 200000000 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_20"].C, 3) > 1200000000m * tsukisu / 12)
                                {
                                    if (check1519) schemaRow["C1519"] = 0.8085m;
                                    if (check1520) schemaRow["C1520"] = 0.3360m;
                                    if (check1521) schemaRow["C1521"] = 0.5184m;
                                    if ((decimal)schemaRow["C1518"] > 0) schemaRow["C1553"] = 1;
                                }
                                break;
                            case 22:
                                if (shihonkinTou > 100000000 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_20"].C, 3) > 240000000m * tsukisu / 12)
                                {
                                    if (check1519) schemaRow["C1519"] = 0.8085m;
                                    if (check1520) schemaRow["C1520"] = 0.3360m;
                                    if (check1521) schemaRow["C1521"] = 0.5190m;
                                    if ((decimal)schemaRow["C1518"] > 0) schemaRow["C1553"] = 1;
                                }
                                break;
                            case 23:
                                if (check1519) schemaRow["C1519"] = 0.7700m;
                                if (check1520) schemaRow["C1520"] = 0.3200m;
                                if (check1521) schemaRow["C1521"] = 0.5190m;
                                if ((decimal)schemaRow["C1518"] > 0) schemaRow["C1553"] = 1;
                                break;
                            case 26:
                                if (shihonkinTou > 300000000)
                                {
                                    if (check1519) schemaRow["C1519"] = 0.8085m;
                                    if (check1520) schemaRow["C1520"] = 0.3360m;
                                    if (check1521) schemaRow["C1521"] = 0.5190m;
                                    if ((decimal)schemaRow["C1518"] > 0) schemaRow["C1553"] = 1;
                                }
                                break;
                            case 27:
                                if (check1519) schemaRow["C1519"] = 0.8085m;
                                if (check1520) schemaRow["C1520"] = 0.3360m;
                                if (check1521) schemaRow["C1521"] = 0.5190m;
                                if ((decimal)schemaRow["C1518"] > 0) schemaRow["C1553"] = 1;
                                break;
                            case 28:
                                if (shihonkinTou > 100000000 || Utility.RoundDown(D[(object)"CKKISO_T_3_1_20"].C, 3) > 560000000m * tsukisu / 12)
                                {
                                    if (check1519) schemaRow["C1519"] = 0.8085m;
                                    if (check1520) schemaRow["C1520"] = 0.3360m;
                                    if (check1521) schemaRow["C1521"] = 0.5190m;
                                    if ((decimal)schemaRow["C1518"] > 0) schemaRow["C1553"] = 1;
                                }
                                break;
                            case 48:
                            case 49:
                                if (check1519) schemaRow["C1519"] = 0.8085m;
                                if (check1520) schemaRow["C1520"] = 0.3360m;
                                if (check1521) schemaRow["C1521"] = 0.5190m;
                                if ((decimal)schemaRow["C1518"] > 0) schemaRow["C1553"] = 1;
                                break;
                        }
                    }
                    else
                    {
                        if (check1519) schemaRow["C1519"] = 0.0000m;
                        if (check1520) schemaRow["C1520"] = 0.0000m;
                        if (check1521) schemaRow["C1521"] = 0.0000m;
                        schemaRow["C1553"] = 0;
                    }

                    // 標準税率以外の税率を入力した場合
                    if ((decimal)schemaRow["C78"] + (decimal)schemaRow["C82"] > 0)
                    {
                        // When the net income bases are positive, a rate different from the kind's
                        // standard sets C150 to 1. When CKYOTU_T_3_1_1 is 1 the check is on C93;
                        // for any other value it is on C96. This catches both upper rates chosen
                        // above and user values that were kept.
                        if (D[(object)"CKYOTU_T_6_1_1"].S == "その他の法人")
                        {
                            if (D[(object)"CKYOTU_T_3_1_1"].I == 1)
                            {
                                if ((decimal)schemaRow["C93"] != 3.5000m) schemaRow["C150"] = 1;
                            }
                            else if ((decimal)schemaRow["C96"] != 7.0000m)
                            {
                                schemaRow["C150"] = 1;
                            }
                        }
                        else if (D[(object)"CKYOTU_T_6_1_1"].S == "特別法人" || D[(object)"CKYOTU_T_6_1_1"].S == "特定の協同組合等")
                        {
                            if (D[(object)"CKYOTU_T_3_1_1"].I == 1)
                            {
                                if ((decimal)schemaRow["C93"] != 3.5000m) schemaRow["C150"] = 1;
                            }
                            else if ((decimal)schemaRow["C96"] != 4.9000m)
                            {
                                schemaRow["C150"] = 1;
                            }
                        }
                        else if (D[(object)"CKYOTU_T_6_1_1"].S == "外形標準課税法人")
                        {
                            if (D[(object)"CKYOTU_T_3_1_1"].I == 1)
                            {
                                if ((decimal)schemaRow["C93"] != 1.0000m) schemaRow["C150"] = 1;
                            }
                            else if ((decimal)schemaRow["C96"] != 1.0000m)
                            {
                                schemaRow["C150"] = 1;
                            }
                        }
                    }
                    // The other three flags are set the same way, comparing C807, C1028 and C1521
                    // with 1.000, 0.7500 and 0.4800 and requiring a positive net base. These and
                    // the following checks only ever set a flag to 1; none of them clears one.
                    if (D[(object)"CKYOTU_T_14_1_2"].I == 1 && (decimal)schemaRow["C807"] != 1.000m && (decimal)schemaRow["C806"] > 0) schemaRow["C808"] = 1;
                    if (D[(object)"CKYOTU_T_14_1_3"].I == 1 && (decimal)schemaRow["C1028"] != 0.7500m && (decimal)schemaRow["C1024"] > 0) schemaRow["C1068"] = 1;
                    if (D[(object)"CKYOTU_T_14_1_4"].I == 1 && (decimal)schemaRow["C1521"] != 0.4800m && (decimal)schemaRow["C1518"] > 0) schemaRow["C1553"] = 1;
                    // Any deduction between a gross base and its net base also marks non-uniform
                    // taxation. With C179 of 12,500,000 and C78 of 12,000,000, C150 becomes 1.
                    if ((decimal)schemaRow["C179"] != (decimal)schemaRow["C78"]) schemaRow["C150"] = 1;
                    if ((decimal)schemaRow["C81"] != (decimal)schemaRow["C82"]) schemaRow["C150"] = 1;
                    if ((decimal)schemaRow["C804"] != (decimal)schemaRow["C806"]) schemaRow["C808"] = 1;
                    if ((decimal)schemaRow["C1022"] != (decimal)schemaRow["C1024"]) schemaRow["C1068"] = 1;
                    if ((decimal)schemaRow["C1516"] != (decimal)schemaRow["C1518"]) schemaRow["C1553"] = 1;

                    #endregion

                    #region 事業税額

                    // Each tax is base × rate / 100 through RoundDown with 2 digits; for example,
                    // C69 of 4,000,000 at 3.5 gives 140,000.
                    if (Utility.DataFieldInputCheck(schemaRow, "C99")) schemaRow["C99"] = Utility.RoundDown((decimal)schemaRow["C69"] * (decimal)schemaRow["C93"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C100")) schemaRow["C100"] = Utility.RoundDown((decimal)schemaRow["C73"] * (decimal)schemaRow["C94"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C101")) schemaRow["C101"] = Utility.RoundDown((decimal)schemaRow["C77"] * (decimal)schemaRow["C95"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C102")) schemaRow["C102"] = (decimal)schemaRow["C99"] + (decimal)schemaRow["C100"] + (decimal)schemaRow["C101"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C103")) schemaRow["C103"] = Utility.RoundDown((decimal)schemaRow["C82"] * (decimal)schemaRow["C96"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C104")) schemaRow["C104"] = Utility.RoundDown((decimal)schemaRow["C87"] * (decimal)schemaRow["C97"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C105")) schemaRow["C105"] = Utility.RoundDown((decimal)schemaRow["C92"] * (decimal)schemaRow["C98"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C809")) schemaRow["C809"] = Utility.RoundDown((decimal)schemaRow["C806"] * (decimal)schemaRow["C807"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C1029")) schemaRow["C1029"] = Utility.RoundDown((decimal)schemaRow["C1006"] * (decimal)schemaRow["C1025"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C1030")) schemaRow["C1030"] = Utility.RoundDown((decimal)schemaRow["C1012"] * (decimal)schemaRow["C1026"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C1031")) schemaRow["C1031"] = Utility.RoundDown((decimal)schemaRow["C1018"] * (decimal)schemaRow["C1027"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C1032")) schemaRow["C1032"] = Utility.RoundDown((decimal)schemaRow["C1024"] * (decimal)schemaRow["C1028"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C1522")) schemaRow["C1522"] = Utility.RoundDown((decimal)schemaRow["C1506"] * (decimal)schemaRow["C1519"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C1523")) schemaRow["C1523"] = Utility.RoundDown((decimal)schemaRow["C1512"] * (decimal)schemaRow["C1520"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C1524")) schemaRow["C1524"] = Utility.RoundDown((decimal)schemaRow["C1518"] * (decimal)schemaRow["C1521"] / 100, 2);

                    // C106 sums the groups in use. With CKYOTU_T_14_1_4 equal to 1 it adds all
                    // twelve parts; with only CKYOTU_T_14_1_3 equal to 1 it adds the first nine;
                    // otherwise it adds the first five. The same flag tests decide the totals
                    // C108, C113, C117 and C163.
                    if (Utility.DataFieldInputCheck(schemaRow, "C106"))
                    {
                        if (D[(object)"CKYOTU_T_14_1_4"].I == 1)
                        {
                            schemaRow["C106"] = (decimal)schemaRow["C102"] + (decimal)schemaRow["C103"] + (decimal)schemaRow["C104"] + (decimal)schemaRow["C105"] + (decimal)schemaRow["C809"]
                                + (decimal)schemaRow["C1029"] + (decimal)schemaRow["C1030"] + (decimal)schemaRow["C1031"] + (decimal)schemaRow["C1032"]
                                + (decimal)schemaRow["C1522"] + (decimal)schemaRow["C1523"] + (decimal)schemaRow["C1524"];
                        }
                        else if (D[(object)"CKYOTU_T_14_1_3"].I == 1 && D[(object)"CKYOTU_T_14_1_4"].I == 0)
                        {
                            schemaRow["C106"] = (decimal)schemaRow["C102"] + (decimal)schemaRow["C103"] + (decimal)schemaRow["C104"] + (decimal)schemaRow["C105"] + (decimal)schemaRow["C809"]
                                + (decimal)schemaRow["C1029"] + (decimal)schemaRow["C1030"] + (decimal)schemaRow["C1031"] + (decimal)schemaRow["C1032"];
                        }
                        else
                        {
                            schemaRow["C106"] = (decimal)schemaRow["C102"] + (decimal)schemaRow["C103"] + (decimal)schemaRow["C104"] + (decimal)schemaRow["C105"] + (decimal)schemaRow["C809"];
                        }
                    }

                    // 事業税の控除額
                    if (D[(object)"CKKISO_T_1_1_5"].S == "該当" || D[(object)"CKKISO_T_1_1_6"].S == "該当" || D[(object)"CKKISO_T_1_1_8"].S == "不一致")
                    {
                        // The branch condition reads the same three inputs as tokyogaikechi,
                        // kankogakechi and tokyotokubetukechi. keitai 0, 3 and 4 copy C13 and C14
                        // together with two D values. Other keitai move C13 into the second slot
                        // with CKKISO_T_1_1_2 and leave the first slot at 0.
                        keitai = D[(object)"CKYOTU_T_3_1_2"].I;
                        if (keitai == 0 || keitai == 3 || keitai == 4)
                        {
                            schemaRow["C768"] = (decimal)schemaRow["C13"];
                            schemaRow["C769"] = (decimal)schemaRow["C14"];
                            schemaRow["C778"] = D[(object)"CKKISO_T_1_1_2"].C;
                            schemaRow["C779"] = D[(object)"CKKISO_T_1_1_3"].C;
                        }
                        else
                        {
                            schemaRow["C768"] = 0;
                            schemaRow["C769"] = (decimal)schemaRow["C13"];
                            schemaRow["C778"] = 0;
                            schemaRow["C779"] = D[(object)"CKKISO_T_1_1_2"].C;
                        }
                    }
                    else
                    {
                        schemaRow["C768"] = 0;
                        schemaRow["C769"] = 0;
                        schemaRow["C778"] = 0;
                        schemaRow["C779"] = 0;
                    }

                    keitai = D[(object)"CKYOTU_T_3_1_2"].I;
                    // The second slot uses CKKISO_T_4_1_16 under keitai 0, 3 and 4, but
                    // CKKISO_T_4_1_15 otherwise, which matches the C13 value placed there for
                    // those keitai.
                    if (keitai == 0 || keitai == 3 || keitai == 4)
                    {
                        schemaRow["C770"] = Utility.RoundDown((decimal)schemaRow["C768"] * D[(object)"CKKISO_T_4_1_15"].C, 0);
                        schemaRow["C771"] = Utility.RoundDown((decimal)schemaRow["C769"] * D[(object)"CKKISO_T_4_1_16"].C, 0);
                    }
                    else
                    {
                        schemaRow["C770"] = 0;
                        schemaRow["C771"] = Utility.RoundDown((decimal)schemaRow["C769"] * D[(object)"CKKISO_T_4_1_15"].C, 0);
                    }

                    // Without any of the three flags, C772 comes whole from C07300_T_1_1_1 instead
                    // of from the ratio-based C770 + C771.
                    if (D[(object)"CKKISO_T_1_1_5"].S == "該当" || D[(object)"CKKISO_T_1_1_6"].S == "該当" || D[(object)"CKKISO_T_1_1_8"].S == "不一致")
                    {
                        schemaRow["C772"] = (decimal)schemaRow["C770"] + (decimal)schemaRow["C771"];
                    }
                    else
                    {
                        schemaRow["C772"] = D[(object)"C07300_T_1_1_1"].C;
                    }

                    // C782 is a fixed 20 percent, so a C772 of 1,000,000 gives 200,000 in C773.
                    schemaRow["C782"] = 20;

                    schemaRow["C773"] = Utility.RoundDown((decimal)schemaRow["C772"] * (decimal)schemaRow["C782"] / 100, 0);

                    // C775 is 20 percent of the rounded 事業税 total, with no further RoundDown. C776
                    // is the lesser of C773 and C775 when K01000_T_1_1_1 is 0, else 0, and a
                    // computed C181 takes it.
                    schemaRow["C774"] = Utility.RoundDown((decimal)schemaRow["C106"], 2);
                    schemaRow["C775"] = (decimal)schemaRow["C774"] * 0.2m;
                    schemaRow["C776"] = (D[(object)"K01000_T_1_1_1"].I == 0) ? System.Math.Min((decimal)schemaRow["C773"], (decimal)schemaRow["C775"]) : (0m);

                    if (Utility.DataFieldInputCheck(schemaRow, "C181")) schemaRow["C181"] = (decimal)schemaRow["C776"];

                    // C182 is the 事業税 after C181 and C107, through RoundDown with 2 digits, and it
                    // is written without a check.
                    schemaRow["C182"] = Utility.RoundDown((decimal)schemaRow["C106"] - (decimal)schemaRow["C181"] - (decimal)schemaRow["C107"], 2);

                    // Each of the pairs C133 to C141 and C819/C820 is reset to 0 when computed, or
                    // keeps a user value after RoundDown with 2 digits. The two members of each
                    // pair are then added.
                    if (Utility.DataFieldInputCheck(schemaRow, "C133")) schemaRow["C133"] = 0;
                    else schemaRow["C133"] = Utility.RoundDown((decimal)schemaRow["C133"], 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C134")) schemaRow["C134"] = 0;
                    else schemaRow["C134"] = Utility.RoundDown((decimal)schemaRow["C134"], 2);

                    if (Utility.DataFieldInputCheck(schemaRow, "C135")) schemaRow["C135"] = (decimal)schemaRow["C133"] + (decimal)schemaRow["C134"];

                    if (Utility.DataFieldInputCheck(schemaRow, "C136")) schemaRow["C136"] = 0;
                    else schemaRow["C136"] = Utility.RoundDown((decimal)schemaRow["C136"], 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C137")) schemaRow["C137"] = 0;
                    else schemaRow["C137"] = Utility.RoundDown((decimal)schemaRow["C137"], 2);

                    if (Utility.DataFieldInputCheck(schemaRow, "C138")) schemaRow["C138"] = (decimal)schemaRow["C136"] + (decimal)schemaRow["C137"];

                    if (Utility.DataFieldInputCheck(schemaRow, "C139")) schemaRow["C139"] = 0;
                    else schemaRow["C139"] = Utility.RoundDown((decimal)schemaRow["C139"], 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C140")) schemaRow["C140"] = 0;
                    else schemaRow["C140"] = Utility.RoundDown((decimal)schemaRow["C140"], 2);

                    if (Utility.DataFieldInputCheck(schemaRow, "C141")) schemaRow["C141"] = (decimal)schemaRow["C139"] + (decimal)schemaRow["C140"];

                    if (Utility.DataFieldInputCheck(schemaRow, "C819")) schemaRow["C819"] = 0;
                    else schemaRow["C819"] = Utility.RoundDown((decimal)schemaRow["C819"], 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C820")) schemaRow["C820"] = 0;
                    else schemaRow["C820"] = Utility.RoundDown((decimal)schemaRow["C820"], 2);

                    schemaRow["C821"] = (decimal)schemaRow["C819"] + (decimal)schemaRow["C820"];

                    // The C1054 to C1550 pairs use the same rule, written as conditional
                    // expressions, and their sums are always recalculated.
                    schemaRow["C1054"] = Utility.DataFieldInputCheck(schemaRow, "C1054") ? 0m : Utility.RoundDown((decimal)schemaRow["C1054"], 2);
                    schemaRow["C1055"] = Utility.DataFieldInputCheck(schemaRow, "C1055") ? 0m : Utility.RoundDown((decimal)schemaRow["C1055"], 2);

                    schemaRow["C1056"] = (decimal)schemaRow["C1054"] + (decimal)schemaRow["C1055"];

                    schemaRow["C1057"] = Utility.DataFieldInputCheck(schemaRow, "C1057") ? 0m : Utility.RoundDown((decimal)schemaRow["C1057"], 2);
                    schemaRow["C1058"] = Utility.DataFieldInputCheck(schemaRow, "C1058") ? 0m : Utility.RoundDown((decimal)schemaRow["C1058"], 2);

                    schemaRow["C1059"] = (decimal)schemaRow["C1057"] + (decimal)schemaRow["C1058"];

                    schemaRow["C1060"] = Utility.DataFieldInputCheck(schemaRow, "C1060") ? 0m : Utility.RoundDown((decimal)schemaRow["C1060"], 2);
                    schemaRow["C1061"] = Utility.DataFieldInputCheck(schemaRow, "C1061") ? 0m : Utility.RoundDown((decimal)schemaRow["C1061"], 2);

                    schemaRow["C1062"] = (decimal)schemaRow["C1060"] + (decimal)schemaRow["C1061"];

                    schemaRow["C1063"] = Utility.DataFieldInputCheck(schemaRow, "C1063") ? 0m : Utility.RoundDown((decimal)schemaRow["C1063"], 2);
                    schemaRow["C1064"] = Utility.DataFieldInputCheck(schemaRow, "C1064") ? 0m : Utility.RoundDown((decimal)schemaRow["C1064"], 2);

                    schemaRow["C1065"] = (decimal)schemaRow["C1063"] + (decimal)schemaRow["C1064"];

                    schemaRow["C1542"] = Utility.DataFieldInputCheck(schemaRow, "C1542") ? 0m : Utility.RoundDown((decimal)schemaRow["C1542"], 2);
                    schemaRow["C1543"] = Utility.DataFieldInputCheck(schemaRow, "C1543") ? 0m : Utility.RoundDown((decimal)schemaRow["C1543"], 2);

                    schemaRow["C1544"] = (decimal)schemaRow["C1542"] + (decimal)schemaRow["C1543"];

                    schemaRow["C1545"] = Utility.DataFieldInputCheck(schemaRow, "C1545") ? 0m : Utility.RoundDown((decimal)schemaRow["C1545"], 2);
                    schemaRow["C1546"] = Utility.DataFieldInputCheck(schemaRow, "C1546") ? 0m : Utility.RoundDown((decimal)schemaRow["C1546"], 2);

                    schemaRow["C1547"] = (decimal)schemaRow["C1545"] + (decimal)schemaRow["C1546"];

                    schemaRow["C1548"] = Utility.DataFieldInputCheck(schemaRow, "C1548") ? 0m : Utility.RoundDown((decimal)schemaRow["C1548"], 2);
                    schemaRow["C1549"] = Utility.DataFieldInputCheck(schemaRow, "C1549") ? 0m : Utility.RoundDown((decimal)schemaRow["C1549"], 2);

                    schemaRow["C1550"] = (decimal)schemaRow["C1548"] + (decimal)schemaRow["C1549"];

                    if (Utility.DataFieldInputCheck(schemaRow, "C170")) schemaRow["C170"] = 0;
                    else schemaRow["C170"] = Utility.RoundDown((decimal)schemaRow["C170"], 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C171")) schemaRow["C171"] = 0;
                    else schemaRow["C171"] = Utility.RoundDown((decimal)schemaRow["C171"], 2);

                    if (Utility.DataFieldInputCheck(schemaRow, "C172")) schemaRow["C172"] = ((decimal)schemaRow["C170"] + (decimal)schemaRow["C171"]);

                    // C142 adds the first column of every pair, C143 the second column, and C144
                    // the pair sums, across all groups whatever the CKYOTU_T_14_1_x flags say.
                    if (Utility.DataFieldInputCheck(schemaRow, "C142")) schemaRow["C142"] = (decimal)schemaRow["C133"] + (decimal)schemaRow["C136"] + (decimal)schemaRow["C139"] + (decimal)schemaRow["C819"] + (decimal)schemaRow["C1054"] + (decimal)schemaRow["C1057"] + (decimal)schemaRow["C1060"] + (decimal)schemaRow["C1063"]
                                                                                 + (decimal)schemaRow["C1542"] + (decimal)schemaRow["C1545"] + (decimal)schemaRow["C1548"] + (decimal)schemaRow["C170"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C143")) schemaRow["C143"] = (decimal)schemaRow["C134"] + (decimal)schemaRow["C137"] + (decimal)schemaRow["C140"] + (decimal)schemaRow["C820"] + (decimal)schemaRow["C1055"] + (decimal)schemaRow["C1058"] + (decimal)schemaRow["C1061"] + (decimal)schemaRow["C1064"]
                                                                                 + (decimal)schemaRow["C1543"] + (decimal)schemaRow["C1546"] + (decimal)schemaRow["C1549"] + (decimal)schemaRow["C171"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C144")) schemaRow["C144"] = (decimal)schemaRow["C135"] + (decimal)schemaRow["C138"] + (decimal)schemaRow["C141"] + (decimal)schemaRow["C821"] + (decimal)schemaRow["C1056"] + (decimal)schemaRow["C1059"] + (decimal)schemaRow["C1062"] + (decimal)schemaRow["C1065"]
                                                                                 + (decimal)schemaRow["C1544"] + (decimal)schemaRow["C1547"] + (decimal)schemaRow["C1550"] + (decimal)schemaRow["C172"];
                    // C109, C110, C111, C810 and the C1033 to C1527 columns take their group's
                    // pair sum when computed, or keep a user value after RoundDown with 2 digits.
                    // C108 then totals them with the same grouping as C106.
                    if (Utility.DataFieldInputCheck(schemaRow, "C109")) schemaRow["C109"] = (decimal)schemaRow["C135"];
                    else schemaRow["C109"] = Utility.RoundDown((decimal)schemaRow["C109"], 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C110")) schemaRow["C110"] = (decimal)schemaRow["C138"];
                    else schemaRow["C110"] = Utility.RoundDown((decimal)schemaRow["C110"], 2);

                    if (Utility.DataFieldInputCheck(schemaRow, "C111")) schemaRow["C111"] = (decimal)schemaRow["C141"];
                    else schemaRow["C111"] = Utility.RoundDown((decimal)schemaRow["C111"], 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C810")) schemaRow["C810"] = (decimal)schemaRow["C821"];
                    else schemaRow["C810"] = Utility.RoundDown((decimal)schemaRow["C810"], 2);
                    schemaRow["C1033"] = (Utility.DataFieldInputCheck(schemaRow, "C1033")) ? (decimal)schemaRow["C1056"] : Utility.RoundDown((decimal)schemaRow["C1033"], 2);
                    schemaRow["C1034"] = (Utility.DataFieldInputCheck(schemaRow, "C1034")) ? (decimal)schemaRow["C1059"] : Utility.RoundDown((decimal)schemaRow["C1034"], 2);
                    schemaRow["C1035"] = (Utility.DataFieldInputCheck(schemaRow, "C1035")) ? (decimal)schemaRow["C1062"] : Utility.RoundDown((decimal)schemaRow["C1035"], 2);
                    schemaRow["C1036"] = (Utility.DataFieldInputCheck(schemaRow, "C1036")) ? (decimal)schemaRow["C1065"] : Utility.RoundDown((decimal)schemaRow["C1036"], 2);
                    schemaRow["C1525"] = (Utility.DataFieldInputCheck(schemaRow, "C1525")) ? (decimal)schemaRow["C1544"] : Utility.RoundDown((decimal)schemaRow["C1525"], 2);
                    schemaRow["C1526"] = (Utility.DataFieldInputCheck(schemaRow, "C1526")) ? (decimal)schemaRow["C1547"] : Utility.RoundDown((decimal)schemaRow["C1526"], 2);
                    schemaRow["C1527"] = (Utility.DataFieldInputCheck(schemaRow, "C1527")) ? (decimal)schemaRow["C1550"] : Utility.RoundDown((decimal)schemaRow["C1527"], 2);

                    if (Utility.DataFieldInputCheck(schemaRow, "C108"))
                    {
                        if (D[(object)"CKYOTU_T_14_1_4"].I == 1)
                        {
                            schemaRow["C108"] = (decimal)schemaRow["C109"] + (decimal)schemaRow["C110"] + (decimal)schemaRow["C111"] + (decimal)schemaRow["C810"]
                                + (decimal)schemaRow["C1033"] + (decimal)schemaRow["C1034"] + (decimal)schemaRow["C1035"] + (decimal)schemaRow["C1036"]
                                + (decimal)schemaRow["C1525"] + (decimal)schemaRow["C1526"] + (decimal)schemaRow["C1527"];
                        }
                        else if (D[(object)"CKYOTU_T_14_1_3"].I == 1 && D[(object)"CKYOTU_T_14_1_4"].I == 0)
                        {
                            schemaRow["C108"] = (decimal)schemaRow["C109"] + (decimal)schemaRow["C110"] + (decimal)schemaRow["C111"] + (decimal)schemaRow["C810"]
                                + (decimal)schemaRow["C1033"] + (decimal)schemaRow["C1034"] + (decimal)schemaRow["C1035"] + (decimal)schemaRow["C1036"];
                        }
                        else
                        {
                            schemaRow["C108"] = (decimal)schemaRow["C109"] + (decimal)schemaRow["C110"] + (decimal)schemaRow["C111"] + (decimal)schemaRow["C810"];
                        }
                    }

                    // 控除額の充当（順序に従う）
                    decimal kaihi121 = System.Math.Min((decimal)schemaRow["C102"] + (decimal)schemaRow["C103"], (decimal)schemaRow["C181"] + (decimal)schemaRow["C107"]);
                    // The pool C181 + C107 is consumed in a fixed order. The first group, C102 +
                    // C103, takes what it can, then each later tax takes the lesser of itself and
                    // what is left. With a pool of 150,000, 100,000 goes to the first group and
                    // 50,000 to C104 even if C104 is 80,000, and every later tax gets 0.
                    decimal kaihi131 = System.Math.Min((decimal)schemaRow["C104"], (decimal)schemaRow["C181"] + (decimal)schemaRow["C107"] - kaihi121);
                    decimal kaihi151 = System.Math.Min((decimal)schemaRow["C105"], (decimal)schemaRow["C181"] + (decimal)schemaRow["C107"] - kaihi121 - kaihi131);
                    decimal kaihi161 = System.Math.Min((decimal)schemaRow["C809"], (decimal)schemaRow["C181"] + (decimal)schemaRow["C107"] - kaihi121 - kaihi131 - kaihi151);
                    decimal kaihi165 = System.Math.Min((decimal)schemaRow["C1029"], (decimal)schemaRow["C181"] + (decimal)schemaRow["C107"] - kaihi121 - kaihi131 - kaihi151 - kaihi161);
                    decimal kaihi166 = System.Math.Min((decimal)schemaRow["C1030"], (decimal)schemaRow["C181"] + (decimal)schemaRow["C107"] - kaihi121 - kaihi131 - kaihi151 - kaihi161 - kaihi165);
                    decimal kaihi167 = System.Math.Min((decimal)schemaRow["C1031"], (decimal)schemaRow["C181"] + (decimal)schemaRow["C107"] - kaihi121 - kaihi131 - kaihi151 - kaihi161 - kaihi165 - kaihi166);
                    decimal kaihi168 = System.Math.Min((decimal)schemaRow["C1032"], (decimal)schemaRow["C181"] + (decimal)schemaRow["C107"] - kaihi121 - kaihi131 - kaihi151 - kaihi161 - kaihi165 - kaihi166 - kaihi167);
                    decimal kaihi182 = System.Math.Min((decimal)schemaRow["C1522"], (decimal)schemaRow["C181"] + (decimal)schemaRow["C107"] - kaihi121 - kaihi131 - kaihi151 - kaihi161 - kaihi165 - kaihi166 - kaihi167 - kaihi168);
                    decimal kaihi183 = System.Math.Min((decimal)schemaRow["C1523"], (decimal)schemaRow["C181"] + (decimal)schemaRow["C107"] - kaihi121 - kaihi131 - kaihi151 - kaihi161 - kaihi165 - kaihi166 - kaihi167 - kaihi168 - kaihi182);
                    decimal kaihi184 = System.Math.Min((decimal)schemaRow["C1524"], (decimal)schemaRow["C181"] + (decimal)schemaRow["C107"] - kaihi121 - kaihi131 - kaihi151 - kaihi161 - kaihi165 - kaihi166 - kaihi167 - kaihi168 - kaihi182 - kaihi183);

                    // These shares stay 0 unless the condition below holds, in which case C114 and
                    // its siblings subtract nothing for them.
                    decimal s1061021 = 0;
                    decimal s1061022 = 0;
                    decimal s1061031 = 0;
                    decimal s1061041 = 0;
                    decimal s1061051 = 0;
                    decimal s10617011 = 0;
                    decimal s10617012 = 0;
                    decimal s10617013 = 0;
                    decimal s10617014 = 0;
                    decimal s10621011 = 0;
                    decimal s10621012 = 0;
                    decimal s10621013 = 0;

                    // The test asks whether the total tax less the pool C181 + C107, after
                    // RoundDown with 2 digits, exceeds C108. If it does, s1061021 is that excess
                    // limited by C112, and it is handed out group by group in the same order as
                    // the pool.
                    if (Utility.RoundDown((decimal)schemaRow["C102"] + (decimal)schemaRow["C103"] + (decimal)schemaRow["C104"] + (decimal)schemaRow["C105"] +
                      (decimal)schemaRow["C809"] + (decimal)schemaRow["C1029"] + (decimal)schemaRow["C1030"] + (decimal)schemaRow["C1031"] + (decimal)schemaRow["C1032"] +
                      (decimal)schemaRow["C1522"] + (decimal)schemaRow["C1523"] + (decimal)schemaRow["C1524"] - (decimal)schemaRow["C181"] - (decimal)schemaRow["C107"], 2)
                        - (decimal)schemaRow["C108"] > 0)
                    {
                        s1061021 = System.Math.Min(Utility.RoundDown((decimal)schemaRow["C102"] + (decimal)schemaRow["C103"] + (decimal)schemaRow["C104"] + (decimal)schemaRow["C105"] +
                        (decimal)schemaRow["C809"] + (decimal)schemaRow["C1029"] + (decimal)schemaRow["C1030"] + (decimal)schemaRow["C1031"] + (decimal)schemaRow["C1032"] +
                        (decimal)schemaRow["C1522"] + (decimal)schemaRow["C1523"] + (decimal)schemaRow["C1524"] -
                        (decimal)schemaRow["C181"] - (decimal)schemaRow["C107"], 2) - (decimal)schemaRow["C108"], (decimal)schemaRow["C112"]);

                        // Each group's share is the smaller of two amounts: what the group still
                        // owes after its pool share and its C109-type amount, passed through
                        // NegativeToZero, and what is left of s1061021. With s1061021 of 40,000
                        // and a first group owing 30,000, the first group takes 30,000 and the
                        // next at most 10,000.
                        s1061022 = System.Math.Min(Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C102"] + (decimal)schemaRow["C103"] - kaihi121, 2)
                        - (decimal)schemaRow["C109"]), s1061021);

                        s1061031 = System.Math.Min(Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C104"] - kaihi131, 2) - (decimal)schemaRow["C110"]),
                        s1061021 - s1061022);

                        s1061041 = System.Math.Min(Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C105"] - kaihi151, 2) - (decimal)schemaRow["C111"]),
                        s1061021 - s1061022 - s1061031);

                        s1061051 = System.Math.Min(Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C809"] - kaihi161, 2) - (decimal)schemaRow["C810"]),
                        s1061021 - s1061022 - s1061031 - s1061041);

                        s10617011 = System.Math.Min(Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1029"] - kaihi165, 2) - (decimal)schemaRow["C1033"]),
                        s1061021 - s1061022 - s1061031 - s1061041 - s1061051);

                        s10617012 = System.Math.Min(Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1030"] - kaihi166, 2) - (decimal)schemaRow["C1034"]),
                        s1061021 - s1061022 - s1061031 - s1061041 - s1061051 - s10617011);

                        s10617013 = System.Math.Min(Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1031"] - kaihi167, 2) - (decimal)schemaRow["C1035"]),
                        s1061021 - s1061022 - s1061031 - s1061041 - s1061051 - s10617011 - s10617012);

                        s10617014 = System.Math.Min(Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1032"] - kaihi168, 2) - (decimal)schemaRow["C1036"]),
                        s1061021 - s1061022 - s1061031 - s1061041 - s1061051 - s10617011 - s10617012 - s10617013);

                        s10621011 = System.Math.Min(Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1522"] - kaihi182, 2) - (decimal)schemaRow["C1525"]),
                        s1061021 - s1061022 - s1061031 - s1061041 - s1061051 - s10617011 - s10617012 - s10617013 - s10617014);

                        s10621012 = System.Math.Min(Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1523"] - kaihi183, 2) - (decimal)schemaRow["C1526"]),
                        s1061021 - s1061022 - s1061031 - s1061041 - s1061051 - s10617011 - s10617012 - s10617013 - s10617014 - s10621011);

                        s10621013 = System.Math.Min(Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C1524"] - kaihi184, 2) - (decimal)schemaRow["C1527"]),
                        s1061021 - s1061022 - s1061031 - s1061041 - s1061051 - s10617011 - s10617012 - s10617013 - s10617014 - s10621011 - s10621012);
                    }

                    if (Utility.DataFieldInputCheck(schemaRow, "C114"))
                    {
                        // C114 is the group's tax less its pool share, its prior amount C109 and
                        // its share of s1061021; for example, 300,000 − 100,000 − 150,000 − 30,000
                        // = 20,000. The siblings below use the same formula with their own
                        // columns.
                        F_Wariki = Utility.RoundDown((decimal)schemaRow["C102"] + (decimal)schemaRow["C103"] - kaihi121, 2) - (decimal)schemaRow["C109"] - s1061022;
                        schemaRow["C114"] = Utility.RoundDown(F_Wariki, 2);
                    }
                    if (Utility.DataFieldInputCheck(schemaRow, "C115"))
                    {
                        F_Wariki = Utility.RoundDown((decimal)schemaRow["C104"] - kaihi131, 2) - (decimal)schemaRow["C110"] - s1061031;
                        schemaRow["C115"] = Utility.RoundDown(F_Wariki, 2);
                    }
                    if (Utility.DataFieldInputCheck(schemaRow, "C116"))
                    {
                        F_Wariki = Utility.RoundDown((decimal)schemaRow["C105"] - kaihi151, 2) - (decimal)schemaRow["C111"] - s1061041;
                        schemaRow["C116"] = Utility.RoundDown(F_Wariki, 2);
                    }
                    if (Utility.DataFieldInputCheck(schemaRow, "C811"))
                    {
                        F_Wariki = Utility.RoundDown((decimal)schemaRow["C809"] - kaihi161, 2) - (decimal)schemaRow["C810"] - s1061051;
                        schemaRow["C811"] = Utility.RoundDown(F_Wariki, 2);
                    }
                    if (Utility.DataFieldInputCheck(schemaRow, "C1037"))
                    {
                        F_Wariki = Utility.RoundDown((decimal)schemaRow["C1029"] - kaihi165, 2) - (decimal)schemaRow["C1033"] - s10617011;
                        schemaRow["C1037"] = Utility.RoundDown(F_Wariki, 2);
                    }
                    if (Utility.DataFieldInputCheck(schemaRow, "C1038"))
                    {
                        F_Wariki = Utility.RoundDown((decimal)schemaRow["C1030"] - kaihi166, 2) - (decimal)schemaRow["C1034"] - s10617012;
                        schemaRow["C1038"] = Utility.RoundDown(F_Wariki, 2);
                    }
                    if (Utility.DataFieldInputCheck(schemaRow, "C1039"))
                    {
                        F_Wariki = Utility.RoundDown((decimal)schemaRow["C1031"] - kaihi167, 2) - (decimal)schemaRow["C1035"] - s10617013;
                        schemaRow["C1039"] = Utility.RoundDown(F_Wariki, 2);
                    }
                    if (Utility.DataFieldInputCheck(schemaRow, "C1040"))
                    {
                        F_Wariki = Utility.RoundDown((decimal)schemaRow["C1032"] - kaihi168, 2) - (decimal)schemaRow["C1036"] - s10617014;
                        schemaRow["C1040"] = Utility.RoundDown(F_Wariki, 2);
                    }
                    if (Utility.DataFieldInputCheck(schemaRow, "C1528"))
                    {
                        F_Wariki = Utility.RoundDown((decimal)schemaRow["C1522"] - kaihi182, 2) - (decimal)schemaRow["C1525"] - s10621011;
                        schemaRow["C1528"] = Utility.RoundDown(F_Wariki, 2);
                    }
                    if (Utility.DataFieldInputCheck(schemaRow, "C1529"))
                    {
                        F_Wariki = Utility.RoundDown((decimal)schemaRow["C1523"] - kaihi183, 2) - (decimal)schemaRow["C1526"] - s10621012;
                        schemaRow["C1529"] = Utility.RoundDown(F_Wariki, 2);
                    }
                    if (Utility.DataFieldInputCheck(schemaRow, "C1530"))
                    {
                        F_Wariki = Utility.RoundDown((decimal)schemaRow["C1524"] - kaihi184, 2) - (decimal)schemaRow["C1527"] - s10621013;
                        schemaRow["C1530"] = Utility.RoundDown(F_Wariki, 2);
                    }

                    // C113 totals the per-group balances using the C106 grouping.
                    if (Utility.DataFieldInputCheck(schemaRow, "C113"))
                    {
                        if (D[(object)"CKYOTU_T_14_1_4"].I == 1)
                        {
                            schemaRow["C113"] = (decimal)schemaRow["C114"] + (decimal)schemaRow["C115"] + (decimal)schemaRow["C116"] + (decimal)schemaRow["C811"]
                                + (decimal)schemaRow["C1037"] + (decimal)schemaRow["C1038"] + (decimal)schemaRow["C1039"] + (decimal)schemaRow["C1040"]
                                + (decimal)schemaRow["C1528"] + (decimal)schemaRow["C1529"] + (decimal)schemaRow["C1530"];
                        }
                        else if (D[(object)"CKYOTU_T_14_1_3"].I == 1 && D[(object)"CKYOTU_T_14_1_4"].I == 0)
                        {
                            schemaRow["C113"] = (decimal)schemaRow["C114"] + (decimal)schemaRow["C115"] + (decimal)schemaRow["C116"] + (decimal)schemaRow["C811"]
                                + (decimal)schemaRow["C1037"] + (decimal)schemaRow["C1038"] + (decimal)schemaRow["C1039"] + (decimal)schemaRow["C1040"];
                        }
                        else
                        {
                            schemaRow["C113"] = (decimal)schemaRow["C114"] + (decimal)schemaRow["C115"] + (decimal)schemaRow["C116"] + (decimal)schemaRow["C811"];
                        }
                    }

                    // For 訂正申告等, all of the paired amounts C118 to C120, C812, C1041 to C1044 and
                    // C1531 to C1533 are zeroed without a field check. For other kinds their
                    // values are kept.
                    if (shinkokuKubunCD == ShinkokuKubunCD.訂正申告等)
                    {
                        schemaRow["C118"] = 0;
                    }
                    if (shinkokuKubunCD == ShinkokuKubunCD.訂正申告等)
                    {
                        schemaRow["C119"] = 0;
                    }
                    if (shinkokuKubunCD == ShinkokuKubunCD.訂正申告等)
                    {
                        schemaRow["C120"] = 0;
                    }
                    if (shinkokuKubunCD == ShinkokuKubunCD.訂正申告等)
                    {
                        schemaRow["C812"] = 0;
                    }
                    if (shinkokuKubunCD == ShinkokuKubunCD.訂正申告等)
                    {
                        schemaRow["C1041"] = 0;
                        schemaRow["C1042"] = 0;
                        schemaRow["C1043"] = 0;
                        schemaRow["C1044"] = 0;
                    }
                    if (shinkokuKubunCD == ShinkokuKubunCD.訂正申告等)
                    {
                        schemaRow["C1531"] = 0;
                        schemaRow["C1532"] = 0;
                        schemaRow["C1533"] = 0;
                    }

                    // C117 totals those amounts with the same grouping, and C121 subtracts it from
                    // C113.
                    if (Utility.DataFieldInputCheck(schemaRow, "C117"))
                    {
                        if (D[(object)"CKYOTU_T_14_1_4"].I == 1)
                        {
                            schemaRow["C117"] = (decimal)schemaRow["C118"] + (decimal)schemaRow["C119"] + (decimal)schemaRow["C120"] + (decimal)schemaRow["C812"]
                             + (decimal)schemaRow["C1041"] + (decimal)schemaRow["C1042"] + (decimal)schemaRow["C1043"] + (decimal)schemaRow["C1044"]
                             + (decimal)schemaRow["C1531"] + (decimal)schemaRow["C1532"] + (decimal)schemaRow["C1533"];
                        }
                        else if (D[(object)"CKYOTU_T_14_1_3"].I == 1 && D[(object)"CKYOTU_T_14_1_4"].I == 0)
                        {
                            schemaRow["C117"] = (decimal)schemaRow["C118"] + (decimal)schemaRow["C119"] + (decimal)schemaRow["C120"] + (decimal)schemaRow["C812"]
                             + (decimal)schemaRow["C1041"] + (decimal)schemaRow["C1042"] + (decimal)schemaRow["C1043"] + (decimal)schemaRow["C1044"];
                        }
                        else
                        {
                            schemaRow["C117"] = (decimal)schemaRow["C118"] + (decimal)schemaRow["C119"] + (decimal)schemaRow["C120"] + (decimal)schemaRow["C812"];
                        }
                    }

                    // 差引金額
                    if (Utility.DataFieldInputCheck(schemaRow, "C121")) schemaRow["C121"] = (decimal)schemaRow["C113"] - (decimal)schemaRow["C117"];
                    // Each group balance less its matching amount gives the 差引 column. The C813
                    // column and those after it are written without a check.
                    if (Utility.DataFieldInputCheck(schemaRow, "C122")) schemaRow["C122"] = (decimal)schemaRow["C114"] - (decimal)schemaRow["C118"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C123")) schemaRow["C123"] = (decimal)schemaRow["C115"] - (decimal)schemaRow["C119"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C124")) schemaRow["C124"] = (decimal)schemaRow["C116"] - (decimal)schemaRow["C120"];
                    schemaRow["C813"] = (decimal)schemaRow["C811"] - (decimal)schemaRow["C812"];
                    schemaRow["C1045"] = (decimal)schemaRow["C1037"] - (decimal)schemaRow["C1041"];
                    schemaRow["C1046"] = (decimal)schemaRow["C1038"] - (decimal)schemaRow["C1042"];
                    schemaRow["C1047"] = (decimal)schemaRow["C1039"] - (decimal)schemaRow["C1043"];
                    schemaRow["C1048"] = (decimal)schemaRow["C1040"] - (decimal)schemaRow["C1044"];
                    schemaRow["C1534"] = (decimal)schemaRow["C1528"] - (decimal)schemaRow["C1531"];
                    schemaRow["C1535"] = (decimal)schemaRow["C1529"] - (decimal)schemaRow["C1532"];
                    schemaRow["C1536"] = (decimal)schemaRow["C1530"] - (decimal)schemaRow["C1533"];

                    #endregion

                    #region 不均一課税の標準税率

                    // When C150 is 1, the bases are copied into C185 to C190 and the kind's
                    // standard rates into C151 to C154; these are the same standards that the rate
                    // region tests. Otherwise every one of these is 0. In the first branch, a kind
                    // outside the three listed leaves the rate columns untouched.
                    if ((int)schemaRow["C150"] == 1)
                    {
                        schemaRow["C185"] = (decimal)schemaRow["C65"];
                        schemaRow["C186"] = (decimal)schemaRow["C68"];
                        schemaRow["C187"] = (decimal)schemaRow["C72"];
                        schemaRow["C188"] = (decimal)schemaRow["C76"];
                        schemaRow["C189"] = (decimal)schemaRow["C179"];
                        schemaRow["C190"] = (decimal)schemaRow["C81"];
                        if (jigyozeikubun == JigyozeiKubun.その他の法人)
                        {
                            if (Utility.DataFieldInputCheck(schemaRow, "C151")) schemaRow["C151"] = 3.5000m;
                            if (Utility.DataFieldInputCheck(schemaRow, "C152")) schemaRow["C152"] = 5.3000m;
                            if (Utility.DataFieldInputCheck(schemaRow, "C153")) schemaRow["C153"] = 7.0000m;
                            if (Utility.DataFieldInputCheck(schemaRow, "C154")) schemaRow["C154"] = 7.0000m;
                        }
                        else if (jigyozeikubun == JigyozeiKubun.特別法人 || jigyozeikubun == JigyozeiKubun.特定の協同組合等)
                        {
                            if (Utility.DataFieldInputCheck(schemaRow, "C151")) schemaRow["C151"] = 3.5000m;
                            if (Utility.DataFieldInputCheck(schemaRow, "C152")) schemaRow["C152"] = 4.9000m;
                            if (Utility.DataFieldInputCheck(schemaRow, "C153")) schemaRow["C153"] = (jigyozeikubun == JigyozeiKubun.特別法人) ? 0.0000m : 5.7000m;
                            if (Utility.DataFieldInputCheck(schemaRow, "C154")) schemaRow["C154"] = 4.9000m;
                        }
                        else if (jigyozeikubun == JigyozeiKubun.外形標準課税法人)
                        {
                            if (Utility.DataFieldInputCheck(schemaRow, "C151")) schemaRow["C151"] = 1.0000m;
                            if (Utility.DataFieldInputCheck(schemaRow, "C152")) schemaRow["C152"] = 1.0000m;
                            if (Utility.DataFieldInputCheck(schemaRow, "C153")) schemaRow["C153"] = 1.0000m;
                            if (Utility.DataFieldInputCheck(schemaRow, "C154")) schemaRow["C154"] = 1.0000m;
                        }
                    }
                    else
                    {
                        schemaRow["C185"] = 0;
                        schemaRow["C186"] = 0;
                        schemaRow["C187"] = 0;
                        schemaRow["C188"] = 0;
                        schemaRow["C189"] = 0;
                        schemaRow["C190"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C151")) schemaRow["C151"] = 0.0000m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C152")) schemaRow["C152"] = 0.0000m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C153")) schemaRow["C153"] = 0.0000m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C154")) schemaRow["C154"] = 0.0000m;
                    }

                    // These recompute the 事業税 at the standard rates, C186 × C151 / 100 and so on,
                    // each through RoundDown with 2 digits.
                    if (Utility.DataFieldInputCheck(schemaRow, "C155")) schemaRow["C155"] = Utility.RoundDown((decimal)schemaRow["C186"] * (decimal)schemaRow["C151"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C156")) schemaRow["C156"] = Utility.RoundDown((decimal)schemaRow["C187"] * (decimal)schemaRow["C152"] / 100, 2);
                    if (Utility.DataFieldInputCheck(schemaRow, "C157")) schemaRow["C157"] = Utility.RoundDown((decimal)schemaRow["C188"] * (decimal)schemaRow["C153"] / 100, 2);

                    if (Utility.DataFieldInputCheck(schemaRow, "C158")) schemaRow["C158"] = (decimal)schemaRow["C155"] + (decimal)schemaRow["C156"] + (decimal)schemaRow["C157"];

                    if (Utility.DataFieldInputCheck(schemaRow, "C159")) schemaRow["C159"] = Utility.RoundDown((decimal)schemaRow["C190"] * (decimal)schemaRow["C154"] / 100, 2);

                    if (Utility.DataFieldInputCheck(schemaRow, "C160"))
                    {
                        // C160 uses the actual C102 + C103 when C150 is 0, and the standard-rate
                        // total C158 + C159 when it is 1.
                        schemaRow["C160"] = ((int)schemaRow["C150"] == 0) ? ((decimal)schemaRow["C102"] + (decimal)schemaRow["C103"]) : (decimal)schemaRow["C158"] + (decimal)schemaRow["C159"];
                    }

                    if (Utility.DataFieldInputCheck(schemaRow, "C161"))
                    {
                        // C161 is 37.0, 34.5 or 260.0 by kind, and 0 when CKYOTU_T_14_1_1 is 0.
                        // C162 = C160 × C161 / 100, so 200,000 at 37 gives 74,000.
                        if (D[(object)"CKYOTU_T_14_1_1"].I == 0)
                        {
                            schemaRow["C161"] = 0.0m;
                        }
                        else
                        {
                            switch (jigyozeikubun)
                            {
                                case JigyozeiKubun.その他の法人: schemaRow["C161"] = 37.0m; break;
                                case JigyozeiKubun.特定の協同組合等:
                                case JigyozeiKubun.特別法人: schemaRow["C161"] = 34.5m; break;
                                case JigyozeiKubun.外形標準課税法人: schemaRow["C161"] = 260.0m; break;
                            }
                        }
                    }

                    if (Utility.DataFieldInputCheck(schemaRow, "C162")) schemaRow["C162"] = Utility.RoundDown((decimal)schemaRow["C160"] * (decimal)schemaRow["C161"] / 100, 2);

                    // When C808 is 1, the C801/C804 bases and a 1.000 rate are used, and C816
                    // takes the standard-rate C815 instead of the actual C809. C817 is 30.0 when
                    // CKYOTU_T_14_1_2 is 1, so a C816 of 50,000 gives 15,000 in C818.
                    if ((decimal)schemaRow["C808"] == 1)
                    {
                        schemaRow["C822"] = (decimal)schemaRow["C801"];
                        schemaRow["C823"] = (decimal)schemaRow["C804"];
                        schemaRow["C814"] = 1.000m;
                    }
                    else
                    {
                        schemaRow["C822"] = 0;
                        schemaRow["C823"] = 0;
                        schemaRow["C814"] = 0.000m;
                    }

                    schemaRow["C815"] = Utility.RoundDown((decimal)schemaRow["C823"] * (decimal)schemaRow["C814"] / 100, 2);

                    schemaRow["C816"] = ((decimal)schemaRow["C808"] == 0) ? (decimal)schemaRow["C809"] : (decimal)schemaRow["C815"];

                    if (Utility.DataFieldInputCheck(schemaRow, "C817")) schemaRow["C817"] = (D[(object)"CKYOTU_T_14_1_2"].I == 1) ? 30.0m : 0.0m;

                    if (Utility.DataFieldInputCheck(schemaRow, "C818")) schemaRow["C818"] = Utility.RoundDown((decimal)schemaRow["C816"] * (decimal)schemaRow["C817"] / 100, 2);

                    // The C1068 group uses the same layout with a 0.750 rate and a 40.0
                    // multiplier, gated by CKYOTU_T_14_1_3.
                    if ((decimal)schemaRow["C1068"] == 1)
                    {
                        schemaRow["C1066"] = schemaRow["C1019"];
                        schemaRow["C1067"] = schemaRow["C1022"];
                        schemaRow["C1049"] = 0.750m;
                    }
                    else
                    {
                        schemaRow["C1066"] = 0;
                        schemaRow["C1067"] = 0;
                        schemaRow["C1049"] = 0.000m;
                    }

                    schemaRow["C1050"] = Utility.RoundDown((decimal)schemaRow["C1067"] * (decimal)schemaRow["C1049"] / 100, 2);

                    // The C1553 group uses the same layout with a 0.480 rate and a 62.5
                    // multiplier, gated by CKYOTU_T_14_1_4.
                    if ((decimal)schemaRow["C1553"] == 1)
                    {
                        schemaRow["C1551"] = schemaRow["C1513"];
                        schemaRow["C1552"] = schemaRow["C1516"];
                        schemaRow["C1537"] = 0.480m;
                    }
                    else
                    {
                        schemaRow["C1551"] = 0;
                        schemaRow["C1552"] = 0;
                        schemaRow["C1537"] = 0.000m;
                    }

                    schemaRow["C1538"] = Utility.RoundDown((decimal)schemaRow["C1552"] * (decimal)schemaRow["C1537"] / 100, 2);

                    schemaRow["C1051"] = ((decimal)schemaRow["C1068"] == 0) ? (decimal)schemaRow["C1032"] : (decimal)schemaRow["C1050"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C1052")) schemaRow["C1052"] = (D[(object)"CKYOTU_T_14_1_3"].I == 1) ? 40.0m : 0m;
                    if (Utility.DataFieldInputCheck(schemaRow, "C1053")) schemaRow["C1053"] = Utility.RoundDown((decimal)schemaRow["C1051"] * (decimal)schemaRow["C1052"] / 100, 2);
                    schemaRow["C1539"] = ((decimal)schemaRow["C1553"] == 0) ? (decimal)schemaRow["C1524"] : (decimal)schemaRow["C1538"];
                    if (Utility.DataFieldInputCheck(schemaRow, "C1540")) schemaRow["C1540"] = (D[(object)"CKYOTU_T_14_1_4"].I == 1) ? 62.5m : 0m;
                    if (Utility.DataFieldInputCheck(schemaRow, "C1541")) schemaRow["C1541"] = Utility.RoundDown((decimal)schemaRow["C1539"] * (decimal)schemaRow["C1540"] / 100, 2);

                    // C163 totals C162 and C818, plus C1053 and C1541 as the flags allow. C183
                    // then subtracts C164, without a field check.
                    if (Utility.DataFieldInputCheck(schemaRow, "C163"))
                    {
                        if (D[(object)"CKYOTU_T_14_1_4"].I == 1)
                        {
                            schemaRow["C163"] = (decimal)schemaRow["C162"] + (decimal)schemaRow["C818"] + (decimal)schemaRow["C1053"] + (decimal)schemaRow["C1541"];
                        }
                        else if (D[(object)"CKYOTU_T_14_1_3"].I == 1 && D[(object)"CKYOTU_T_14_1_4"].I == 0)
                        {
                            schemaRow["C163"] = (decimal)schemaRow["C162"] + (decimal)schemaRow["C818"] + (decimal)schemaRow["C1053"];
                        }
                        else
                        {
                            schemaRow["C163"] = (decimal)schemaRow["C162"] + (decimal)schemaRow["C818"];
                        }
                    }

                    schemaRow["C183"] = Utility.RoundDown((decimal)schemaRow["C163"] - (decimal)schemaRow["C164"], 2);

                    if (Utility.DataFieldInputCheck(schemaRow, "C165"))
                    {
                        schemaRow["C165"] = (decimal)schemaRow["C172"];
                    }
                    else
                    {
                        schemaRow["C165"] = Utility.RoundDown((decimal)schemaRow["C165"], 2);
                    }

                    // wa167a is C183 − C165 passed through NegativeToZero and capped by C166, and
                    // C167 is what remains after it. With C183 of 100,000, C165 of 20,000 and C166
                    // of 30,000, the steps go 80,000 → 30,000 → 50,000.
                    if (Utility.DataFieldInputCheck(schemaRow, "C167"))
                    {
                        decimal wa167a = System.Math.Min(Utility.NegativeToZero((decimal)schemaRow["C183"] - (decimal)schemaRow["C165"]), (decimal)schemaRow["C166"]);
                        F_Wariki = (decimal)schemaRow["C183"] - (decimal)schemaRow["C165"] - wa167a;
                        schemaRow["C167"] = (F_Wariki > 0) ? Utility.RoundDown(F_Wariki, 2) : F_Wariki;
                    }
                    // For 訂正申告等, C168 is zeroed, so C169 equals C167.
                    if (shinkokuKubunCD == ShinkokuKubunCD.訂正申告等)
                    {
                        schemaRow["C168"] = 0;
                    }
                    if (Utility.DataFieldInputCheck(schemaRow, "C169")) schemaRow["C169"] = (decimal)schemaRow["C167"] - (decimal)schemaRow["C168"];

                    #endregion

                    #region 還付・口座

                    // 中間申告の場合の還付額
                    if (Utility.DataFieldInputCheck(schemaRow, "C59"))
                    {
                        // C59 starts at 0. Only 中間申告 adds the absolute values of a negative C37, a
                        // negative C42 and a negative C113 + C167. For example, −80,000, 5,000 and
                        // −10,000 give 90,000.
                        schemaRow["C59"] = 0;
                        if (shinkokuKubunCD == ShinkokuKubunCD.中間申告)
                        {
                            schemaRow["C59"] = ((decimal)schemaRow["C37"] < 0) ? System.Math.Abs((decimal)schemaRow["C37"]) : 0m;
                            schemaRow["C59"] = (decimal)schemaRow["C59"] + (((decimal)schemaRow["C42"] < 0) ? System.Math.Abs((decimal)schemaRow["C42"]) : 0m);
                            schemaRow["C59"] = (decimal)schemaRow["C59"] + (((decimal)schemaRow["C113"] + (decimal)schemaRow["C167"] < 0) ? System.Math.Abs((decimal)schemaRow["C113"] + (decimal)schemaRow["C167"]) : 0m);
                        }
                    }

                    // 支払場所
                    if (Utility.DataFieldInputCheck(schemaRow, "C61"))
                    {
                        // Whether H01010_T_4_2_6 is 0 decides between the two payment-place
                        // formats. In the second format, an empty H01010_T_4_2_11 gives an empty
                        // string rather than the suffix on its own.
                        if (D[(object)"H01010_T_4_2_6"].C == 0)
                        {
                            schemaRow["C61"] = D[(object)"H01010_T_4_2_7"].S + D[(object)"H01010_T_4_2_14"].S;
                        }
                        else
                        {
                            schemaRow["C61"] = (D[(object)"H01010_T_4_2_11"].S != "") ? D[(object)"H01010_T_4_2_11"].S + "郵便局" : "";
                        }
                    }

                    // 支払場所
                    if (Utility.DataFieldInputCheck(schemaRow, "C62"))
                    {
                        // H01010_T_4_2_16 is appended unless it reads 上記以外.
                        schemaRow["C62"] = (D[(object)"H01010_T_4_2_16"].S != "上記以外") ? D[(object)"H01010_T_4_2_8"].S + D[(object)"H01010_T_4_2_16"].S : D[(object)"H01010_T_4_2_8"].S;
                    }

                    // 預金種類等
                    if (Utility.DataFieldInputCheck(schemaRow, "C63"))
                    {
                        schemaRow["C63"] = D[(object)"H01010_T_4_2_9"].S;
                    }

                    // 預金種類コード
                    switch (schemaRow["C63"].ToString().Replace(" ", "").Replace("　", "")) // 半角・全角空白を除去
                    {
                        // Because spaces are stripped first, 普 通 still maps to 1. Unknown text
                        // gives 9 and empty text gives 0. C145 is written on every pass, from
                        // either a computed or a kept C63.
                        case "":
                            schemaRow["C145"] = 0;
                            break;
                        case "普通":
                            schemaRow["C145"] = 1;
                            break;
                        case "当座":
                            schemaRow["C145"] = 2;
                            break;
                        case "納税準備":
                            schemaRow["C145"] = 3;
                            break;
                        case "貯蓄":
                            schemaRow["C145"] = 4;
                            break;
                        default:
                            schemaRow["C145"] = 9;
                            break;
                    }

                    // 口座番号
                    if (Utility.DataFieldInputCheck(schemaRow, "C64"))
                    {
                        // The account number is H01010_T_4_2_10 when H01010_T_4_2_6 is 0, and
                        // otherwise the concatenation of _12 and _13.
                        schemaRow["C64"] = (D[(object)"H01010_T_4_2_6"].C == 0) ? D[(object)"H01010_T_4_2_10"].S : D[(object)"H01010_T_4_2_12"].S + D[(object)"H01010_T_4_2_13"].S;
                    }

                    if (Utility.DataFieldInputCheck(schemaRow, "C125"))
                    {
                        // C125 is 要 when CKYOTU_T_6_1_2 is 要 and C8 is 1. Otherwise, if
                        // CKYOTU_T_6_1_3 is 要, it is 要 or 否 depending on C8; in any other case the
                        // raw CKYOTU_T_6_1_3 text is copied. The 予定申告 blocks require both C125 and
                        // one of these inputs to read 要.
                        if ((D[(object)"CKYOTU_T_6_1_2"].S == "要") && ((int)schemaRow["C8"] == 1))
                        {
                            schemaRow["C125"] = ("要");
                        }
                        else if (D[(object)"CKYOTU_T_6_1_3"].S == "要")
                        {
                            if ((int)schemaRow["C8"] == 1)
                            {
                                schemaRow["C125"] = ("要");
                            }
                            else
                            {
                                schemaRow["C125"] = ("否");
                            }
                        }
                        else
                        {
                            schemaRow["C125"] = (D[(object)"CKYOTU_T_6_1_3"].S);
                        }
                    }

                    if (Utility.DataFieldInputCheck(schemaRow, "C147"))
                    {
                        // For return category 3, each refund part is the lesser of a balance and
                        // the negated paid amount, passed through NegativeToZero. C37 of 50,000
                        // with C128 of −30,000 gives min(50,000, 30,000) = 30,000.
                        if (D[(object)"X_SHINKOKUKBNkubunCD"].I == 3)
                        {
                            decimal C37K = Utility.NegativeToZero(System.Math.Min((decimal)schemaRow["C37"], (decimal)schemaRow["C128"] * -1));
                            decimal C42K = Utility.NegativeToZero(System.Math.Min((decimal)schemaRow["C42"], (decimal)schemaRow["C131"] * -1));
                            schemaRow["C147"] = C37K + C42K;
                        }
                        else
                        {
                            schemaRow["C147"] = 0;
                        }
                    }
                    if (Utility.DataFieldInputCheck(schemaRow, "C149"))
                    {
                        if (D[(object)"X_SHINKOKUKBNkubunCD"].I == 3)
                        {
                            // C149 applies the same rule to C113 + C169 against the negated C143.
                            schemaRow["C149"] = Utility.NegativeToZero(System.Math.Min((decimal)schemaRow["C113"] + (decimal)schemaRow["C169"], (decimal)schemaRow["C143"] * -1));
                        }
                        else
                        {
                            schemaRow["C149"] = 0;
                        }
                    }

                    #endregion

                    #region 千円単位の集計

                    // The thousand-yen columns divide the bases by 1000 without RoundDown, so
                    // 12,500,500 becomes 12,500.5. C605 copies the ratio C13 unscaled.
                    schemaRow["C605"] = (decimal)schemaRow["C13"];
                    schemaRow["C606"] = (decimal)schemaRow["C66"] / 1000;
                    schemaRow["C607"] = (decimal)schemaRow["C70"] / 1000;
                    schemaRow["C608"] = ((decimal)schemaRow["C74"] + (decimal)schemaRow["C79"]) / 1000;
                    schemaRow["C609"] = (decimal)schemaRow["C606"] + (decimal)schemaRow["C607"] + (decimal)schemaRow["C608"];

                    schemaRow["C610"] = (decimal)schemaRow["C84"] / 1000;
                    schemaRow["C611"] = (decimal)schemaRow["C89"] / 1000;
                    schemaRow["C621"] = (decimal)schemaRow["C802"] / 1000;
                    schemaRow["C623"] = (decimal)schemaRow["C1002"] / 1000;
                    schemaRow["C624"] = (decimal)schemaRow["C1008"] / 1000;
                    schemaRow["C625"] = (decimal)schemaRow["C1014"] / 1000;
                    schemaRow["C626"] = (decimal)schemaRow["C1020"] / 1000;
                    schemaRow["C631"] = (decimal)schemaRow["C1502"] / 1000;
                    schemaRow["C632"] = (decimal)schemaRow["C1508"] / 1000;
                    schemaRow["C633"] = (decimal)schemaRow["C1514"] / 1000;

                    // C612 is the combined ratio. C613 takes C27 when tokyokubetukechi is true,
                    // and otherwise C26 when that combined ratio is nonzero.
                    schemaRow["C612"] = (decimal)schemaRow["C11"] + (decimal)schemaRow["C12"];

                    if (tokyokubetukechi)
                    {
                        schemaRow["C613"] = (decimal)schemaRow["C27"] / 1000;
                    }
                    else
                    {
                        schemaRow["C613"] = ((decimal)schemaRow["C612"] != 0) ? (decimal)schemaRow["C26"] / 1000 : 0m;
                    }

                    keitai = D[(object)"CKYOTU_T_3_1_2"].I;
                    // C614 follows the same keitai rule that decides whether C14 is used for
                    // apportionment.
                    if (keitai == 0 || keitai == 3 || keitai == 4)
                    {
                        schemaRow["C614"] = (decimal)schemaRow["C14"];
                    }
                    else
                    {
                        schemaRow["C614"] = 0;
                    }
                    schemaRow["C615"] = (decimal)schemaRow["C67"] / 1000;
                    schemaRow["C616"] = (decimal)schemaRow["C71"] / 1000;
                    schemaRow["C617"] = ((decimal)schemaRow["C75"] + (decimal)schemaRow["C80"]) / 1000;
                    schemaRow["C618"] = (decimal)schemaRow["C615"] + (decimal)schemaRow["C616"] + (decimal)schemaRow["C617"];

                    schemaRow["C619"] = (decimal)schemaRow["C85"] / 1000;
                    schemaRow["C620"] = (decimal)schemaRow["C90"] / 1000;
                    schemaRow["C622"] = (decimal)schemaRow["C803"] / 1000;
                    schemaRow["C627"] = (decimal)schemaRow["C1003"] / 1000;
                    schemaRow["C628"] = (decimal)schemaRow["C1009"] / 1000;
                    schemaRow["C629"] = (decimal)schemaRow["C1015"] / 1000;
                    schemaRow["C630"] = (decimal)schemaRow["C1021"] / 1000;
                    schemaRow["C634"] = (decimal)schemaRow["C1503"] / 1000;
                    schemaRow["C635"] = (decimal)schemaRow["C1509"] / 1000;
                    schemaRow["C636"] = (decimal)schemaRow["C1515"] / 1000;

                    #endregion

                    #region 予定申告

                    // The first 予定申告 block runs when C125 and CKYOTU_T_6_1_3 both read 要;
                    // otherwise its computed columns are zeroed.
                    if ((string)schemaRow["C125"] == "要" && D[(object)"CKYOTU_T_6_1_3"].S == "要")
                    {
                        if (Utility.DataFieldInputCheck(schemaRow, "C209")) schemaRow["C209"] = D[(object)"CKYOTU_T_1_1_1"].C;
                        if (Utility.DataFieldInputCheck(schemaRow, "C210")) schemaRow["C210"] = D[(object)"CKYOTU_T_1_1_7"].C;
                        if (Utility.DataFieldInputCheck(schemaRow, "C211")) schemaRow["C211"] = (decimal)schemaRow["C29"];

                        if (Utility.DataFieldInputCheck(schemaRow, "C216"))
                        {
                            // C216 is the 法人税割 balance from C211 less every deduction and C35,
                            // with the same sign handling as C37.
                            F_Wariki = (decimal)schemaRow["C211"] - (decimal)schemaRow["C180"] + (decimal)schemaRow["C194"] - (decimal)schemaRow["C184"] - (decimal)schemaRow["C30"] - (decimal)schemaRow["C31"] - (decimal)schemaRow["C35"];
                            schemaRow["C216"] = (F_Wariki > 0) ? Utility.RoundDown(F_Wariki, 2) : F_Wariki;
                        }
                        if (Utility.DataFieldInputCheck(schemaRow, "C217"))
                        {
                            // C217 scales C211 by C209 / C210 with RoundDown to 0 digits and never
                            // exceeds C211; a zero C210 gives C211. For example, 1,000,000 × 3 /
                            // 10 = 300,000.
                            schemaRow["C217"] = ((decimal)schemaRow["C210"] != 0) ? System.Math.Min(Utility.RoundDown((decimal)schemaRow["C211"] * (decimal)schemaRow["C209"] / (decimal)schemaRow["C210"], 0), (decimal)schemaRow["C211"]) : (decimal)schemaRow["C211"];
                        }
                        // C218 removes C194 and C217 from C216 and is passed through
                        // NegativeToZero.
                        if (Utility.DataFieldInputCheck(schemaRow, "C218")) schemaRow["C218"] = Utility.NegativeToZero((decimal)schemaRow["C216"] - (decimal)schemaRow["C194"] - (decimal)schemaRow["C217"]);
                        if (Utility.DataFieldInputCheck(schemaRow, "C201")) schemaRow["C201"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C218"], 2));
                        if (Utility.DataFieldInputCheck(schemaRow, "C202"))
                        {
                            // C202 converts the annual figure to six months as C201 × 6 / tsukisu,
                            // so 240,000 with tsukisu 12 gives 120,000. A zero tsukisu gives 0.
                            schemaRow["C202"] = (tsukisu != 0) ? Utility.RoundDown((decimal)schemaRow["C201"] * 6 / tsukisu, 2) : (0m);
                        }
                        if (Utility.DataFieldInputCheck(schemaRow, "C204")) schemaRow["C204"] = (decimal)schemaRow["C202"];
                        // C205 fixes six months for the interim 均等割, and C206 uses the same tables
                        // as C39.
                        if (Utility.DataFieldInputCheck(schemaRow, "C205")) schemaRow["C205"] = 6;

                        if (Utility.DataFieldInputCheck(schemaRow, "C206"))
                        {
                            switch (auxCategory)
                            {
                                case 27:
                                    if (kihonkin > 5000000000) schemaRow["C206"] = 1600000;
                                    else if (kihonkin > 1000000000) schemaRow["C206"] = 1080000;
                                    else if (kihonkin > 100000000) schemaRow["C206"] = 260000;
                                    else if (kihonkin > 10000000) schemaRow["C206"] = 75000;
                                    else schemaRow["C206"] = 20000;
                                    break;
                                case 39:
                                    if (kihonkin > 5000000000) schemaRow["C206"] = 800500;
                                    else if (kihonkin > 1000000000) schemaRow["C206"] = 540500;
                                    else if (kihonkin > 100000000) schemaRow["C206"] = 130500;
                                    else if (kihonkin > 10000000) schemaRow["C206"] = 50500;
                                    else schemaRow["C206"] = 20500;
                                    break;
                                case 17:
                                case 19:
                                case 20:
                                case 22:
                                case 23:
                                case 29:
                                case 30:
                                case 31:
                                case 32:
                                case 33:
                                case 34:
                                case 35:
                                case 40:
                                case 41:
                                case 42:
                                case 43:
                                case 44:
                                case 45:
                                case 46:
                                    if (kihonkin > 5000000000) schemaRow["C206"] = 840000;
                                    else if (kihonkin > 1000000000) schemaRow["C206"] = 567000;
                                    else if (kihonkin > 100000000) schemaRow["C206"] = 136500;
                                    else if (kihonkin > 10000000) schemaRow["C206"] = 52500;
                                    else schemaRow["C206"] = 21000;
                                    break;
                                case 48:
                                    schemaRow["C206"] = 0;
                                    break;
                                case 3:
                                case 4:
                                case 6:
                                case 7:
                                case 8:
                                case 21:
                                case 24:
                                case 28:
                                    if (kihonkin > 5000000000) schemaRow["C206"] = 880000;
                                    else if (kihonkin > 1000000000) schemaRow["C206"] = 594000;
                                    else if (kihonkin > 100000000) schemaRow["C206"] = 143000;
                                    else if (kihonkin > 10000000) schemaRow["C206"] = 55000;
                                    else schemaRow["C206"] = 22000;
                                    break;
                                case 25:
                                    if (kihonkin > 5000000000) schemaRow["C206"] = 888000;
                                    else if (kihonkin > 1000000000) schemaRow["C206"] = 599400;
                                    else if (kihonkin > 100000000) schemaRow["C206"] = 144300;
                                    else if (kihonkin > 10000000) schemaRow["C206"] = 55500;
                                    else schemaRow["C206"] = 22200;
                                    break;
                                case 5:
                                    if (kihonkin > 5000000000) schemaRow["C206"] = 864000;
                                    else if (kihonkin > 1000000000) schemaRow["C206"] = 583200;
                                    else if (kihonkin > 100000000) schemaRow["C206"] = 140400;
                                    else if (kihonkin > 10000000) schemaRow["C206"] = 54000;
                                    else schemaRow["C206"] = 21600;
                                    break;
                                case 9:
                                case 10:
                                case 38:
                                    if (kihonkin > 5000000000) schemaRow["C206"] = 856000;
                                    else if (kihonkin > 1000000000) schemaRow["C206"] = 577800;
                                    else if (kihonkin > 100000000) schemaRow["C206"] = 139100;
                                    else if (kihonkin > 10000000) schemaRow["C206"] = 53500;
                                    else schemaRow["C206"] = 21400;
                                    break;
                                case 16:
                                    if (kihonkin > 10000000000L) schemaRow["C206"] = 900000;
                                    else if (kihonkin > 5000000000) schemaRow["C206"] = 880000;
                                    else if (kihonkin > 1000000000) schemaRow["C206"] = 580500;
                                    else if (kihonkin > 100000000) schemaRow["C206"] = 136500;
                                    else if (kihonkin > 10000000) schemaRow["C206"] = 52500;
                                    else schemaRow["C206"] = 21000;
                                    break;
                                default:
                                    if (auxCategory == 49 && wariwakeflg) schemaRow["C206"] = 0;
                                    else if (kihonkin > 5000000000) schemaRow["C206"] = 800000;
                                    else if (kihonkin > 1000000000) schemaRow["C206"] = 540000;
                                    else if (kihonkin > 100000000) schemaRow["C206"] = 130000;
                                    else if (kihonkin > 10000000) schemaRow["C206"] = 50000;
                                    else schemaRow["C206"] = 20000;
                                    break;
                            }
                        }

                        if (Utility.DataFieldInputCheck(schemaRow, "C207"))
                        {
                            // Category 48, and category 49 with wariwakeflg, copy C06430_T_5_10_1.
                            // The rest prorate C206 by C205 months, so 20,000 × 6 / 12 = 10,000.
                            if (auxCategory == 48 || (auxCategory == 49 && wariwakeflg))
                            {
                                schemaRow["C207"] = D[(object)"C06430_T_5_10_1"].C;
                            }
                            else
                            {
                                schemaRow["C207"] = Utility.RoundDown((decimal)schemaRow["C206"] * (int)schemaRow["C205"] / 12, 2);
                            }
                        }

                        // C208 adds the interim 法人税割 C204 and the interim 均等割 C207.
                        if (Utility.DataFieldInputCheck(schemaRow, "C208")) schemaRow["C208"] = (decimal)schemaRow["C204"] + (decimal)schemaRow["C207"];
                    }
                    else
                    {
                        if (Utility.DataFieldInputCheck(schemaRow, "C209")) schemaRow["C209"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C210")) schemaRow["C210"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C211")) schemaRow["C211"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C216")) schemaRow["C216"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C217")) schemaRow["C217"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C218")) schemaRow["C218"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C201")) schemaRow["C201"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C202")) schemaRow["C202"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C204")) schemaRow["C204"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C205")) schemaRow["C205"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C206")) schemaRow["C206"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C207")) schemaRow["C207"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C208")) schemaRow["C208"] = 0;
                    }

                    // The second 予定申告 block runs when C125 and CKYOTU_T_6_1_2 both read 要, and
                    // computes the interim 事業税.
                    if ((string)schemaRow["C125"] == "要" && D[(object)"CKYOTU_T_6_1_2"].S == "要")
                    {
                        // Each group's annual amount is its prior amount plus its balance (C109 +
                        // C114, and so on). The C1221 and C1716 groups are 0 unless their
                        // CKYOTU_T_14_1_x flag is 1.
                        if (Utility.DataFieldInputCheck(schemaRow, "C254")) schemaRow["C254"] = (decimal)schemaRow["C109"] + (decimal)schemaRow["C114"];
                        if (Utility.DataFieldInputCheck(schemaRow, "C255")) schemaRow["C255"] = (decimal)schemaRow["C110"] + (decimal)schemaRow["C115"];
                        if (Utility.DataFieldInputCheck(schemaRow, "C256")) schemaRow["C256"] = (decimal)schemaRow["C111"] + (decimal)schemaRow["C116"];
                        if (Utility.DataFieldInputCheck(schemaRow, "C277")) schemaRow["C277"] = (decimal)schemaRow["C810"] + (decimal)schemaRow["C811"];
                        if (Utility.DataFieldInputCheck(schemaRow, "C1221")) schemaRow["C1221"] = (D[(object)"CKYOTU_T_14_1_3"].I == 1) ? (decimal)schemaRow["C1033"] + (decimal)schemaRow["C1037"] : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1222")) schemaRow["C1222"] = (D[(object)"CKYOTU_T_14_1_3"].I == 1) ? (decimal)schemaRow["C1034"] + (decimal)schemaRow["C1038"] : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1223")) schemaRow["C1223"] = (D[(object)"CKYOTU_T_14_1_3"].I == 1) ? (decimal)schemaRow["C1035"] + (decimal)schemaRow["C1039"] : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1224")) schemaRow["C1224"] = (D[(object)"CKYOTU_T_14_1_3"].I == 1) ? (decimal)schemaRow["C1036"] + (decimal)schemaRow["C1040"] : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1716")) schemaRow["C1716"] = (D[(object)"CKYOTU_T_14_1_4"].I == 1) ? (decimal)schemaRow["C1525"] + (decimal)schemaRow["C1528"] : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1717")) schemaRow["C1717"] = (D[(object)"CKYOTU_T_14_1_4"].I == 1) ? (decimal)schemaRow["C1526"] + (decimal)schemaRow["C1529"] : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1718")) schemaRow["C1718"] = (D[(object)"CKYOTU_T_14_1_4"].I == 1) ? (decimal)schemaRow["C1527"] + (decimal)schemaRow["C1530"] : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C253")) schemaRow["C253"] = (decimal)schemaRow["C254"] + (decimal)schemaRow["C255"] + (decimal)schemaRow["C256"] + (decimal)schemaRow["C277"] + (decimal)schemaRow["C1221"] + (decimal)schemaRow["C1222"] + (decimal)schemaRow["C1223"] + (decimal)schemaRow["C1224"]
                                                                                   + (decimal)schemaRow["C1716"] + (decimal)schemaRow["C1717"] + (decimal)schemaRow["C1718"];
                        if (Utility.DataFieldInputCheck(schemaRow, "C267")) schemaRow["C267"] = (decimal)schemaRow["C165"] + (decimal)schemaRow["C167"];
                        if (Utility.DataFieldInputCheck(schemaRow, "C220")) schemaRow["C220"] = Utility.NegativeToZero(Utility.RoundDown((decimal)schemaRow["C253"], 2));
                        // Unlike C202, these divide by tsukisu first, pass the monthly quotient
                        // through RoundDown with 0 digits, then multiply by 6. For example,
                        // 1,200,000 / 12 = 100,000, and times 6 that gives 600,000. A zero tsukisu
                        // gives 0.
                        if (Utility.DataFieldInputCheck(schemaRow, "C221")) schemaRow["C221"] = (tsukisu != 0) ? Utility.RoundDown(Utility.RoundDown((decimal)schemaRow["C254"] / tsukisu, 0) * 6, 2) : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C222")) schemaRow["C222"] = (tsukisu != 0) ? Utility.RoundDown(Utility.RoundDown((decimal)schemaRow["C255"] / tsukisu, 0) * 6, 2) : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C223")) schemaRow["C223"] = (tsukisu != 0) ? Utility.RoundDown(Utility.RoundDown((decimal)schemaRow["C256"] / tsukisu, 0) * 6, 2) : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C272")) schemaRow["C272"] = (tsukisu != 0) ? Utility.RoundDown(Utility.RoundDown((decimal)schemaRow["C277"] / tsukisu, 0) * 6, 2) : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1201")) schemaRow["C1201"] = (tsukisu != 0) ? Utility.RoundDown(Utility.RoundDown((decimal)schemaRow["C1221"] / tsukisu, 0) * 6, 2) : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1202")) schemaRow["C1202"] = (tsukisu != 0) ? Utility.RoundDown(Utility.RoundDown((decimal)schemaRow["C1222"] / tsukisu, 0) * 6, 2) : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1203")) schemaRow["C1203"] = (tsukisu != 0) ? Utility.RoundDown(Utility.RoundDown((decimal)schemaRow["C1223"] / tsukisu, 0) * 6, 2) : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1204")) schemaRow["C1204"] = (tsukisu != 0) ? Utility.RoundDown(Utility.RoundDown((decimal)schemaRow["C1224"] / tsukisu, 0) * 6, 2) : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1701")) schemaRow["C1701"] = (tsukisu != 0) ? Utility.RoundDown(Utility.RoundDown((decimal)schemaRow["C1716"] / tsukisu, 0) * 6, 2) : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1702")) schemaRow["C1702"] = (tsukisu != 0) ? Utility.RoundDown(Utility.RoundDown((decimal)schemaRow["C1717"] / tsukisu, 0) * 6, 2) : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1703")) schemaRow["C1703"] = (tsukisu != 0) ? Utility.RoundDown(Utility.RoundDown((decimal)schemaRow["C1718"] / tsukisu, 0) * 6, 2) : 0m;
                        // C257 passes C267 through NegativeToZero, and C258 applies the same
                        // six-month rule to it. C224 totals the six-month amounts, and C226 copies
                        // that total.
                        if (Utility.DataFieldInputCheck(schemaRow, "C257")) schemaRow["C257"] = Utility.NegativeToZero((decimal)schemaRow["C267"]);
                        if (Utility.DataFieldInputCheck(schemaRow, "C258")) schemaRow["C258"] = (tsukisu != 0) ? Utility.RoundDown(Utility.RoundDown((decimal)schemaRow["C257"] / tsukisu, 0) * 6, 2) : 0m;
                        if (Utility.DataFieldInputCheck(schemaRow, "C224")) schemaRow["C224"] = (decimal)schemaRow["C221"] + (decimal)schemaRow["C222"] + (decimal)schemaRow["C223"] + (decimal)schemaRow["C272"] + (decimal)schemaRow["C1201"] + (decimal)schemaRow["C1202"] + (decimal)schemaRow["C1203"] + (decimal)schemaRow["C1204"]
                                                                                   + (decimal)schemaRow["C1701"] + (decimal)schemaRow["C1702"] + (decimal)schemaRow["C1703"] + (decimal)schemaRow["C258"];
                        if (Utility.DataFieldInputCheck(schemaRow, "C226")) schemaRow["C226"] = (decimal)schemaRow["C224"];
                    }
                    else
                    {
                        // Otherwise every computed column of this block is zeroed.
                        if (Utility.DataFieldInputCheck(schemaRow, "C254")) schemaRow["C254"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C255")) schemaRow["C255"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C256")) schemaRow["C256"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C277")) schemaRow["C277"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1221")) schemaRow["C1221"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1222")) schemaRow["C1222"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1223")) schemaRow["C1223"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1224")) schemaRow["C1224"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1716")) schemaRow["C1716"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1717")) schemaRow["C1717"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1718")) schemaRow["C1718"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C253")) schemaRow["C253"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C267")) schemaRow["C267"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C220")) schemaRow["C220"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C221")) schemaRow["C221"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C222")) schemaRow["C222"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C223")) schemaRow["C223"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C272")) schemaRow["C272"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1201")) schemaRow["C1201"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1202")) schemaRow["C1202"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1203")) schemaRow["C1203"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1204")) schemaRow["C1204"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1701")) schemaRow["C1701"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1702")) schemaRow["C1702"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C1703")) schemaRow["C1703"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C257")) schemaRow["C257"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C258")) schemaRow["C258"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C224")) schemaRow["C224"] = 0;
                        if (Utility.DataFieldInputCheck(schemaRow, "C226")) schemaRow["C226"] = 0;
                    }

                    #endregion

                    // EndEdit ends the edit begun by BeginEdit and applies this row's changes. It
                    // is reached only when the row finished without an exception.
                    schemaRow.EndEdit();

                }// for文終了
            }
            catch (System.Exception e)  //例外を集約して
            {
                // Callers receive the same exception object that was caught. A failure on any row
                // therefore stops the run, and no row index is attached to the exception.
                throw e;    //そのままスロー
            }
        }
        #endregion


    }
}
