/*
 * Adds only a constructor to FormMDIBase, which hands the DataManager to D and sets HelpPage to
 * HP_TABLE_HKURIM.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>繰戻し還付届出書</summary>
    public class Table_HKURIM : FormMDIBase
    {
        public Table_HKURIM(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_HKURIM;
        }
    }
}
