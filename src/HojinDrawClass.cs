/*
 * Drawing class for corporate and local tax forms that hooks the common-item printer into the base
 * processing event when it is created.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 法人税・地方税の帳票の描画クラスです。共通項目（PRINT_T_1_1_1～3）を印字します。
    /// </summary>
    public class HojinDrawClass : DrawClass
    {
        public HojinDrawClass(string id, string printdll, DataManager dm)
            : base(id, printdll, dm)
        {
            // Every instance prints the common items through this handler; forms that need more
            // add their own handlers.
            onProcessData += new ProcessData(PrintHojin.PrintKyotsu);
        }

        /// <summary>
        /// 本社の項目を引き継ぐページか（C20000 の初年度以外のページ）
        /// </summary>
        public bool IsHonshaInherit { get; set; }

        /// <summary>
        /// 別表十六の種類欄：物件の種類をそのまま印字します。
        /// </summary>
        public void H16SyuruiStringAdjust(ref OutRecClass outrec, string syurui)
        {
            // Replaces any prepared text with a single line holding the item type unchanged.
            outrec.Text = new string[] { syurui };
        }
    }
}
