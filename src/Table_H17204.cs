/*
 * Table form whose constructor keeps the DataManager in D and sets the H17204 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>（別表4）扶養にかかる事項（B）</summary>
    public class Table_H17204 : FormMDIBase
    {
        public Table_H17204(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17204;
        }
    }
}
