/*
 * Prints a multi-page form from table id + "1", sorted by VIEWIDX, two rows per page. An added
 * condition hook prints amount fields only on page one, except for two named fields.
 */
using System.Data;
using GenkaData37;
using MahoujinShared37;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    public class PrintHT0034 : PrintClass
    {
        class DrawHT0034 : HojinDrawClass
        {
            static readonly int _rowsPerPage = 2;

            public DrawHT0034(string id, string printdll, DataManager dm)
                : base(id, printdll, dm)
            {
                string tbl = id + "1";
                int len = PrintUtility.RecordCount(dm.T.Tables[tbl], "");
                // Rounds up, so 5 rows give (5 + 1) / 2 = 3 pages. With no rows, one page still
                // prints.
                this.MaxPageNo = 0 < len ? (len + _rowsPerPage - 1) / _rowsPerPage : 1;
                this.DataRows = new DataRow[][] { dm.T.Tables[tbl].Select("", "VIEWIDX") };
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                // Only amount fields are touched; other kinds keep the IsPrint value the base
                // class gave them.
                if (outrec.FieldName._データ種類 == DataKind.AMT)
                {
                    switch (outrec.FieldName.ToString())
                    {
                        case "K01000_T_1_1_60":
                        case "K01000_T_1_1_61":
                            // These two amount fields return before IsPrint is set, so they keep
                            // the base class decision on every page.
                            return;
                    }
                    // Every other amount field is hidden from page two onward.
                    outrec.IsPrint = this.CurPageNo == 1 ? true : false;
                }
            }
        }

        public PrintHT0034(string id, DataManager dm)
           : base(id, dm)
        {
            drawClasses.Add(new DrawHT0034(id, PrintHojin.PRINTDATADLL, dm));
            
        }
    }
}
