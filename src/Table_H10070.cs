/*
 * Table form whose constructor keeps the DataManager in D and sets the H10070 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>株主等資本等変動計算書</summary>
    public class Table_H10070 : FormMDIBase
    {
        public Table_H10070(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H10070;
        }
    }
}
