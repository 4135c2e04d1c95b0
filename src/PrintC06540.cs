/*
 * Print class for C06540 that hands one HojinDrawClass the form items plus two detail tables.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06540（その他）の印刷クラスです。帳票の項目と明細（C065401、C065402）を印刷します。
    /// </summary>
    class PrintC06540 : PrintClass
    {
        public PrintC06540(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            // Rows are read once, when the object is built, in VIEWIDX order; C065401 fills the
            // first slot and C065402 the second.
            draw.DataRows = new DataRow[][] { dm_.T.Tables["C065401"].Select("", "VIEWIDX"), dm_.T.Tables["C065402"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
