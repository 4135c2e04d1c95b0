/*
 * Sets up printing for form C06551: one drawing class prints the form's items plus two detail
 * tables, C065511 then C065512, with all rows of each sorted by VIEWIDX.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06551（対象展開連結損金額の計算に関する明細書（②－９－１））の印刷クラスです。帳票の項目と明細（C065511、C065512）を印刷します。
    /// </summary>
    class PrintC06551 : PrintClass
    {
        public PrintC06551(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            // An empty filter selects every row, so neither detail table is narrowed before it is
            // drawn.
            draw.DataRows = new DataRow[][] { dm_.T.Tables["C065511"].Select("", "VIEWIDX"), dm_.T.Tables["C065512"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
