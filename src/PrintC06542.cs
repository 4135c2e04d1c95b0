/*
 * Sets up printing for form C06542: one drawing class gets the form's items plus two detail
 * tables, C065421 then C065422, with every row of each sorted by VIEWIDX.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06542（その他）の印刷クラスです。帳票の項目と明細（C065421、C065422）を印刷します。
    /// </summary>
    class PrintC06542 : PrintClass
    {
        public PrintC06542(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            // An empty filter string makes DataTable.Select return every row, so both detail
            // arrays hold the whole table in ascending VIEWIDX order.
            draw.DataRows = new DataRow[][] { dm_.T.Tables["C065421"].Select("", "VIEWIDX"), dm_.T.Tables["C065422"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
