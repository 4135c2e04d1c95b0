/*
 * Prints a form from table C060001, sorted by VIEWIDX, five rows per page, with at least one page.
 * Two callbacks are registered with the base draw class. Zero decides, field by field, whether a
 * zero value is printed or left blank, using flags read from the DataManager. JokenPrint shows
 * fields whose condition element is "合計" only on the last page. The paging fields (DataRows,
 * MaxPageNo) are set before the callbacks, and JokenPrint reads MaxPageNo and CurPageNo later
 * while pages are drawn.
 */
using System;
using System.Data;
using GenkaData37;
using MahoujinShared37;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintLFUKEN : PrintClass
    {
        public PrintLFUKEN(string id_, DataManager dm_)
            :base(id_, dm_)
        {
            drawClasses.Add(new DrawLFUKEN(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawLFUKEN : HojinDrawClass
        {
            private static readonly int _row = 5;

            public DrawLFUKEN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                string tblname = "C060001";
                //ページトータル確定
                //Datarow[][]確定
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables[tblname].Select("", "VIEWIDX");
                // Division rounded up, so 11 records give (11 + 4) / 5 = 3 pages.
                MaxPageNo = (PrintUtility.RecordCount(dm_.T.Tables[tblname], "") + (_row - 1)) / _row;
                //※ データがない場合も1ページ目は印刷するため、最小値1を入れておく
                if (MaxPageNo == 0)
                {
                    // With zero records the division yields 0, which is raised to 1 so a blank
                    // first page still prints.
                    MaxPageNo = 1;
                }

                //条件式設定
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JokenPrint);
                return;
            }

            #region 印刷条件
            /// <summary>
            /// 値がゼロの時の処理
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="recno_"></param>
            /// <returns>ゼロ印刷する時True</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // K01000_T_1_1_2 selects the rule set. A value of 3 uses the first switch and
                // always returns from it. Any other value goes on to the second switch.
                int 普通法人法人類型 = (int)dm_["K01000_T_1_1_2"].I;
                string 名称;

                if (普通法人法人類型 == 3)
                {
                        switch (fieldname_.ToString())
                        {
                            // For value 3, these two fields always print their zero.
                            case "LFUKEN_T_2_3_5":
                            case "LFUKEN_T_2_3_8":
                                return true;
                            case "LFUKEN_T_2_3_4":
                            case "LFUKEN_T_2_3_10":
                                // These two print zero unless K01000_T_1_1_20 is 1.
                                if (dm_["K01000_T_1_1_20"].I == 1)
                                    return false;
                                else
                                    return true;
                            case "LFUKEN_T_2_3_2":
                            case "LFUKEN_T_2_3_3":
                                string gaikeihyojunkazeisuru = dm_["CKYOTU_T_6_1_1"].S;
                                // Zero prints when CKYOTU_T_6_1_1 equals the text of
                                // JigyozeiKubun.外形標準課税法人, or when CKYOTU_T_14_1_4 is 1.
                                if (gaikeihyojunkazeisuru.Equals(JigyozeiKubun.外形標準課税法人.ToString())
                                    || dm_["CKYOTU_T_14_1_4"].I == 1)
                                    return true;
                                else
                                    return false;
                            case "LFUKEN_T_2_3_1":
                                // Zero prints when CKYOTU_T_14_1_1 is 1. Otherwise it prints only
                                // when CKYOTU_T_14_1_3 is 1 and the category is not 外形標準課税法人. With
                                // both flags off it stays blank.
                                if (dm_["CKYOTU_T_14_1_1"].I == 1)
                                {
                                    return true;
                                }
                                else
                                {
                                    if (dm_["CKYOTU_T_14_1_3"].I == 1)
                                    {
                                        string housoku = dm_["CKYOTU_T_6_1_1"].S;
                                        if (housoku.Equals(JigyozeiKubun.外形標準課税法人.ToString()))    //外形標準だったら
                                            return false;
                                        else
                                            return true;
                                    }
                                    return false;
                                }
                            default:
                                // Under value 3, every unlisted field, including the LFUKEN_T_2_1_
                                // fields, leaves zero blank.
                                return false;
                        }
                }
                    // For any value other than 3, these six fields always print zero, and
                    // LFUKEN_T_2_3_4 and _10 skip the K01000_T_1_1_20 check.
                    switch (fieldname_.ToString())
                    {
                        case "LFUKEN_T_2_1_2":
                        case "LFUKEN_T_2_1_6":
                        case "LFUKEN_T_2_3_10":
                        case "LFUKEN_T_2_3_4":
                        case "LFUKEN_T_2_3_5":
                        case "LFUKEN_T_2_3_8":
                            return true;
                        case "LFUKEN_T_2_3_2":
                        case "LFUKEN_T_2_3_3":
                            名称 = dm_["CKYOTU_T_6_1_1"].S;
                            if (名称.Equals(JigyozeiKubun.外形標準課税法人.ToString())
                                || dm_["CKYOTU_T_14_1_4"].I == 1)
                                return true;
                            else
                                return false;

                        case "LFUKEN_T_2_1_4":
                            // Zero prints when CKYOTU_T_3_1_2 is 0 or between 3 and 4 inclusive. A
                            // value of 2, for example, leaves it blank.
                            if (dm_["CKYOTU_T_3_1_2"].I == 0
                                || 3 <= dm_["CKYOTU_T_3_1_2"].I && dm_["CKYOTU_T_3_1_2"].I <= 4)
                                return true;
                            else
                                return false;
                       
                        case "LFUKEN_T_2_3_1":
                        // Same rule as the LFUKEN_T_2_3_1 case in the value-3 branch.
                        if (dm_["CKYOTU_T_14_1_1"].I == 1)
                        {
                            return true;
                        }
                        else
                        {
                            if (dm_["CKYOTU_T_14_1_3"].I == 1)
                            {
                                string sisannzeiarimasu = dm_["CKYOTU_T_6_1_1"].S;
                                if (sisannzeiarimasu.Equals(JigyozeiKubun.外形標準課税法人.ToString()))    //外形標準だったら
                                    return false;
                                else
                                    return true;
                            }
                            return false;
                        }
                    }
                // Fields not matched by any case leave zero blank.
                return false;
            }
            #endregion
            #region 条件式毎印刷

            /// <summary>
            /// 条件式毎印刷
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="recno_"></param>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.Jyoken.個別判定要素.Equals("合計"))
                {
                    // Totals appear only on the last page; with 3 pages they are hidden on pages 1
                    // and 2. Other fields keep their base setting.
                    outrec_.IsPrint = (this.CurPageNo == this.MaxPageNo);
                    return;
                }
            }
            #endregion 条件式毎印刷
        }
    }
}
