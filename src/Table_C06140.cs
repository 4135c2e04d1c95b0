/*
 * Form screen that uses the same field form ID "C06000" as Table_C06002Base and exposes the cursor
 * row's VIEWIDX.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>改正対応連結納税基本情報</summary>
    public class Table_C06140 : FormMDIBase
    {
        public Table_C06140(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C06140;
            FieldFormId = "C06000";
        }

        /// <summary>カーソル行の VIEWIDX（行のない画面では 1）</summary>
        public int ViewIdx
        {
            // GetActiveRow is called twice; when it returns null the result is 1, otherwise the
            // VIEWIDX column goes through Convert.ToInt32.
            get { return GetActiveRow() == null ? 1 : Convert.ToInt32(GetActiveRow()["VIEWIDX"]); }
        }
    }
}
