/*
 * Input form with its own help page that also exposes the active row's VIEWIDX as an int.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>売上（収入）金額・仕入金額の内訳素（金融保険）</summary>
    public class Table_H06024 : FormMDIBase
    {
        public Table_H06024(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06024;
        }

        /// <summary>カーソル行の VIEWIDX（行のない画面では 1）</summary>
        public int ViewIdx
        {
            // Returns 1 when no row is active; otherwise it converts that row's VIEWIDX to int.
            get { return GetActiveRow() == null ? 1 : Convert.ToInt32(GetActiveRow()["VIEWIDX"]); }
        }
    }
}
