using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Drawing;
//using Hand.Control;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 用紙ID：H16070 特定資産の譲渡等のあった場合の各種控除の特例適用に当たっての注意事項
    /// （特定事業用資産の譲渡の場合の長期譲渡所得の課税の特例）
    /// </summary>
    class PrintH16070 : PrintClass
    {
        public PrintH16070(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH16070(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        private static int _row1 = 15;

        /// <summary>
        /// 雛形を印刷
        /// </summary>
        class DrawH16070 : HojinDrawClass
        {
            public DrawH16070(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                int count = PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + "1"], string.Empty);

                // 総ページ数
                this.MaxPageNo = (count > 0) ? ((count) + _row1 - 1) / _row1 : 1;

                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
                this.onJudgeJyoken += JyokenPrint;
            }

            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                // H16070_D_y_Cx:明細
                if (outrec_.FieldName._データ種類.Equals(DataKind.明細部))
                {
                    // Detail rows move forward by _row1 per page, the same count used in the page
                    // count; page 2 starts at row 15.
                    recno_ += ((int)(this.CurPageNo - 1)) * _row1;
                }
                // The shifted row number must stay in step with the one used in JyokenPrint.
                base.OnDataManager(ref outrec_, recno_);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string fieldname = outrec_.FieldName.ToString();
                // 物件区分の出力方法を切り替え
                if (fieldname == "H16070_D_1_C1")
                {
                    if (outrec_.FieldName._データ種類.Equals(DataKind.明細部))
                    {
                        // Same _row1-rows-per-page shift as OnDataManager; without it later pages
                        // would read the first page's kinds.
                        recno_ += ((int)(this.CurPageNo - 1)) * _row1;
                    }
                    H16SyuruiStringAdjust(ref outrec_, this.DataRows[0][recno_]["C1"].ToString());
                }
            }
        }
    }
}
