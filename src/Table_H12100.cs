/*
 * Table form whose constructor keeps the DataManager in D and sets the H12100 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>再評価による調整金・再評価税</summary>
    public class Table_H12100 : FormMDIBase
    {
        public Table_H12100(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H12100;
        }
    }
}
