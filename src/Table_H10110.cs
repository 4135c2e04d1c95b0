/*
 * Table form whose constructor keeps the DataManager in D and sets the H10110 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>令和二年分以降用の株主資本等変動計算書</summary>
    public class Table_H10110 : FormMDIBase
    {
        public Table_H10110(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H10110;
        }
    }
}
