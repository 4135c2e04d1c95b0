/*
 * A FormMDIBase subclass with only a constructor, which keeps the passed DataManager in the
 * inherited D and selects HP_TABLE_HTKTEI as HelpPage.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>欠損金の損金算入に関する届出書（令和4年以降）</summary>
    public class Table_HTKTEI : FormMDIBase
    {
        public Table_HTKTEI(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_HTKTEI;
        }
    }
}
