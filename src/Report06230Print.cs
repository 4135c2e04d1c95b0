/*
 * Sets up printing for report 06230. The print class registers one nested draw object, and that
 * object attaches two handlers to the base draw class's events. The first handler uses the parts
 * of a field name to pick a C06230_T_1_2_ amount and reports whether its C value is nonzero. The
 * second rewrites the text of twenty fixed fields through Lambda.Utility.GengoFromShort.
 */
using System;

namespace Hand.Fendevio.Hojin37
{
    // ------------ PrintClass ここから ------------ //

    internal class Report06230Print : Lambda.Print.PrintClass
    {
        public Report06230Print(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            // The draw object gets the same id and data manager as the print class, plus the data
            // DLL name from PrintHojin.PRINTDATADLL.
            drawClasses.Add(new Report06230Draw(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        // ------------ PrintClass ここまで ------------ //

        private class Report06230Draw : HojinDrawClass
        {
            public Report06230Draw(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Both handlers are attached in the constructor, so they are in place before the
                // base class can raise either event.
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>固定帳票カスタム処理</summary>
            /// <param name="recno_">レコード番号 0開始</param>
            bool Zero(Lambda.Print.FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                // Any field whose first part is not "1" falls through to the final false.
                if (fieldname_.要素１ == "1")
                {
                    if (fieldname_.要素２ == "5")
                    {
                        // With second part "5", the third part names the amount directly, so "3"
                        // checks C06230_T_1_2_3, while "11" skips the check and ends at the final
                        // false.
                        if (fieldname_.要素３ != "11")
                        {
                            if (dm_["C06230_T_1_2_" + fieldname_.要素３].C != 0)
                                return true; //条件を満たしていれば表示
                            else
                                return false; //条件を満たしていなければ非表示
                        }
                    }
                    else if (fieldname_.要素２ == "7")
                    {
                        switch (fieldname_.要素３)
                        {
                            case "99":
                                // Here the third part itself is the key, so "99" checks
                                // C06230_T_1_2_99.
                                if (dm_[string.Format("C06230_T_1_2_{0}", fieldname_.要素３)].C != 0)
                                    return true; //条件を満たしていれば表示
                                else
                                    return false; //条件を満たしていなければ非表示
                            case "10":
                            case "12":
                                /* 欠損金額の明細がある時には合計の要素の位置がずれている */
                                /* 欠損金額の明細表示時には合計要素を+1 */
                                /* （欠損金額明細なし：<要素３>、 欠損金額明細あり：<要素３+1>） */
                                if (dm_[string.Format("X_SHINKOKUKBNkubunCD")].I != 2)
                                {
                                    // This check runs only when the X_SHINKOKUKBNkubunCD integer
                                    // is not 2, and it shifts the key by one, so "10" checks
                                    // C06230_T_1_2_11 and "12" checks C06230_T_1_2_13.
                                    if (dm_[string.Format("C06230_T_1_2_{0}", Convert.ToString(int.Parse(fieldname_.要素３) + 1))].C != 0)
                                        return true; //条件を満たしていれば表示
                                    else
                                        return false; //条件を満たしていなければ非表示
                                }
                                // When that code is 2, the break skips the check and the method
                                // returns false.
                                break;
                            default:
                                // Every other third part uses the shifted key without the code
                                // test, so "4" checks C06230_T_1_2_5.
                                if (dm_[string.Format("C06230_T_1_2_{0}", Convert.ToString(int.Parse(fieldname_.要素３) + 1))].C != 0)
                                    return true; //条件を満たしていれば表示
                                else
                                    return false; //条件を満たしていなければ非表示
                        }
                        return false; //条件を満たしていない
                    }
                }
                return false; //条件を満たしていない
            }

            /// <summary>固定帳票カスタム処理</summary>
            void JyokenPrint(
                ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                // The whole field name is matched: names 101 to 177 in steps of four, twenty in
                // all, while any other name leaves outrec_ untouched.
                switch (outrec_.FieldName.ToString())
                {
                    case "C06230_T_1_1_101":
                    case "C06230_T_1_1_105":
                    case "C06230_T_1_1_109":
                    case "C06230_T_1_1_113":
                    case "C06230_T_1_1_117":
                    case "C06230_T_1_1_121":
                    case "C06230_T_1_1_125":
                    case "C06230_T_1_1_129":
                    case "C06230_T_1_1_133":
                    case "C06230_T_1_1_137":
                    case "C06230_T_1_1_141":
                    case "C06230_T_1_1_145":
                    case "C06230_T_1_1_149":
                    case "C06230_T_1_1_153":
                    case "C06230_T_1_1_157":
                    case "C06230_T_1_1_161":
                    case "C06230_T_1_1_165":
                    case "C06230_T_1_1_169":
                    case "C06230_T_1_1_173":
                    case "C06230_T_1_1_177":
                        // Reads the S value through the DataManager member rather than the dm_
                        // argument, and overwrites only the first text entry.
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(DataManager[outrec_.FieldName.ToString()].S);
                        break;
                }
            }
        }
    }

    // ------------ PrintClass ここまで ------------ //
}
