/*
 * Uses the same CJIGYO1 row-list editor as Table_CJIGYO_3, inherited unchanged along with its help
 * page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結納税事業情報（通常申告書①）</summary>
    public class Table_CJIGYO_9 : Table_CJIGYO_3
    {
        public Table_CJIGYO_9(DataManager dataManager_) : base(dataManager_)
        {
        }
    }
}
