/*
 * Table form whose constructor keeps the DataManager in D and sets the H12060 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>中間申告予定申告書</summary>
    public class Table_H12060 : FormMDIBase
    {
        public Table_H12060(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H12060;
        }
    }
}
