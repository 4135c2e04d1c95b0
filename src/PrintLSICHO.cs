/*
 * Prints table C200001, sorted by VIEWIDX, twelve rows per page with a minimum of one page. The
 * zero callback prints zero values for every field except two. Those two are blanked when
 * K01000_T_1_1_2 is 3. Fields marked "合計" print only on the last page.
 */
using System;
using System.Data;
using GenkaData37;
using MahoujinShared37;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintLSICHO : PrintClass
    {
        public PrintLSICHO(string id_, DataManager dm_)
            :base(id_, dm_)
        {
            drawClasses.Add(new DrawLSICHO(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawLSICHO : HojinDrawClass
        {
            private static readonly int _row = 12;

            public DrawLSICHO(string id_, string printdll_, DataManager dm_)
                : base( id_, printdll_, dm_)
            {
                string tblname = "C200001";
                //ページトータル確定
                //Datarow[][]確定
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables[tblname].Select("", "VIEWIDX");
                // Rounds up, so 25 records give (25 + 11) / 12 = 3 pages.
                MaxPageNo = (PrintUtility.RecordCount(dm_.T.Tables[tblname], "") + (_row - 1)) / _row;
                //※ データがない場合も1ページ目は印刷するため、最小値1を入れておく
                if (MaxPageNo < 1)
                {
                    // Zero records yield 0 pages, and this raises it to 1 so the first page prints
                    // blank.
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
            /// <param name="fieldname"></param>
            /// <param name="recno_"></param>
            /// <returns>ゼロ印刷する時True</returns>
            private bool Zero(FieldNameClass fieldname, DataManager dm_, int recno_)
            {
                switch (fieldname.ToString())
                {
                    case "LSICHO_T_2_1_1":
                    case "LSICHO_T_2_2_1":
                        int 法人の場合和暦区分 = (int)dm_["K01000_T_1_1_2"].I;
                        // A value of 3 leaves zero blank in these two fields; any other value
                        // prints it.
                        if (法人の場合和暦区分.Equals(3))
                            return false;
                        else
                            return true;
                }
                // All other fields print their zero value.
                return true;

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
                    // With 3 pages, totals show only on page 3; fields without "合計" keep their
                    // base setting.
                    outrec_.IsPrint = (this.CurPageNo == this.MaxPageNo);
                    return;
                }
            }
            #endregion 条件式毎印刷
        }
    }
}
