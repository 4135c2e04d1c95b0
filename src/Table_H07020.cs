/*
 * Table form whose constructor keeps the DataManager in D and sets the H07020 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>役員給与明細書</summary>
    public class Table_H07020 : FormMDIBase
    {
        public Table_H07020(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H07020;
        }
    }
}
