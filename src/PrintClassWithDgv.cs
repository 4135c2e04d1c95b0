/*
 * Prints a grid-entry form as one page per table row. The constructor builds the drawing class and
 * gives it the rows chosen by the filter. SetSelectedItems can later narrow those rows to a single
 * VIEWIDX. The nested drawing class keeps its page count equal to the number of rows it holds.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 一覧入力（グリッド）の帳票の印刷クラスです。表の行（filter で選んだ行、VIEWIDX 順）ごとに１ページを印刷します。
    /// </summary>
    public class PrintClassWithDgv : PrintClass
    {
        private readonly string tableName;
        private readonly string filter;

        public PrintClassWithDgv(string id, DataManager dm, Type drawClassType, string tableName, string filter)
            : base(id, dm)
        {
            this.tableName = tableName;
            this.filter = filter;
            // The type passed in must derive from DrawClassWithDgv and have a (string, string,
            // DataManager, string) constructor; if it does not, this call or the cast throws.
            DrawClassWithDgv draw = (DrawClassWithDgv)Activator.CreateInstance(drawClassType, id, PrintHojin.PRINTDATADLL, dm, tableName);
            draw.SetRows(Rows(filter));
            drawClasses.Add(draw);
        }

        /// <summary>
        /// 選択行（VIEWIDX）だけを印刷します。-1 は全行です。
        /// </summary>
        public override void SetSelectedItems(int item)
        {
            // A negative item keeps the rows chosen in the constructor, which are all the rows
            // that pass the filter.
            if (item < 0) return;
            // Example: with filter "C700 = 0" and item 3, the rows are selected with "(C700 = 0)
            // AND VIEWIDX = 3".
            string selected = string.Format("VIEWIDX = {0}", item);
            ((DrawClassWithDgv)drawClasses[0]).SetRows(Rows(string.IsNullOrEmpty(filter) ? selected : string.Format("({0}) AND {1}", filter, selected)));
        }

        private DataRow[] Rows(string rowFilter)
        {
            DataTable table = DataManager.T.Tables[tableName];
            // 末尾の空行は印刷しない
            return table.Select(rowFilter, "VIEWIDX").Take(PrintUtility.RecordCount(table, rowFilter)).ToArray();
        }

        /// <summary>
        /// 一覧入力の帳票の描画クラスです。ページ番号の行を印刷します。
        /// </summary>
        public class DrawClassWithDgv : HojinDrawClass
        {
            private readonly string tableName;

            public DrawClassWithDgv(string id, string printdll, DataManager dm, string tableName)
                : base(id, printdll, dm)
            {
                this.tableName = tableName;
                // The row-number callback returns the current page number, so page N draws row N.
                onDataRowNo += new DataRowNo(() => CurPageNo);
            }

            internal void SetRows(DataRow[] rows)
            {
                // 行がないときは空の１行で白紙の帳票を印刷する
                DataRows = new DataRow[][] { rows.Length > 0 ? rows : new DataRow[] { PrintUtility.GetRowEmpty(DataManager.T.Tables[tableName]) } };
                // One page per row. An empty table still gives one blank page.
                MaxPageNo = DataRows[0].Length;
            }
        }
    }
}
