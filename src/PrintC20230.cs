/*
 * Prints the C20230 form with a single draw class created in the constructor, so no selection step
 * comes before drawing. Its zero check reads C06230_T_1_2_ values from the data manager, and its
 * condition handler only rewrites fields tagged 元号.
 */
using System;

namespace Hand.Fendevio.Hojin37
{
    class PrintC20230 : Lambda.Print.PrintClass
    {
        public PrintC20230(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            // Unlike C20000, the id passed in is used as it is.
            drawClasses.Add(new PrintC20230.DrawC20230(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawC20230 : HojinDrawClass
        {
            public DrawC20230(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                base.onJyokenZero += new Lambda.Print.DrawClass.JyokenZero(Zero);
                base.onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
            }

            #region 選択式イベントハンドラ
            /// <summary>
            /// Only field names whose 要素１ is 1 can return true. Everything else falls through to
            /// false.
            /// </summary>
            private bool Zero(Lambda.Print.FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                if (fieldname_.要素１ == "1")
                {
                    if (fieldname_.要素２ == "5")
                    {
                        // Under 要素２ 5, the value read has the same number as 要素３, except 11, which
                        // returns false.
                        if (fieldname_.要素３ != "11")
                            return dm_["C06230_T_1_2_" + fieldname_.要素３].C != 0;
                    }
                    else if (fieldname_.要素２ == "7")
                    {
                        switch (fieldname_.要素３)
                        {
                            case "99":
                                return dm_["C06230_T_1_2_" + fieldname_.要素３].C != 0;
                            // Under 要素２ 7, the number is shifted up by one, so 要素３ 10 reads
                            // C06230_T_1_2_11. For 10 and 12 the check is skipped and false is
                            // returned when X_SHINKOKUKBNkubunCD is 2, while 99 reads its own
                            // number.
                            case "10":
                            case "12":
                                if (dm_["X_SHINKOKUKBNkubunCD"].I != 2)
                                    return dm_["C06230_T_1_2_" + Convert.ToString(int.Parse(fieldname_.要素３) + 1)].C != 0;
                                else
                                    return false;
                            default:
                                return dm_["C06230_T_1_2_" + Convert.ToString(int.Parse(fieldname_.要素３) + 1)].C != 0;
                        }
                    }
                }
                return false;
            }
            #endregion

            #region 判定式イベントハンドラ
            /// <summary>
            /// 項目ごとの判定式（OnJudgeJyokenイベントで使用する式）
            /// </summary>
            private void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                // Other fields leave outrec_ unchanged. Tagged fields have their first line
                // replaced by GengoFromShort of the field's string value.
                if (outrec_.Jyoken.個別判定要素 == "元号")
                    outrec_.Text[0] = Lambda.Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
            }
            #endregion
        }
    }
}
