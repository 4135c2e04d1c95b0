/*
 * Table form whose constructor keeps the DataManager in D and sets the H06520 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>決算の確定の日等</summary>
    public class Table_H06520 : FormMDIBase
    {
        public Table_H06520(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06520;
        }
    }
}
