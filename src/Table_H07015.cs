/*
 * Table form whose constructor keeps the DataManager in D and sets the H07015 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>支払報酬料金等内訳書</summary>
    public class Table_H07015 : FormMDIBase
    {
        public Table_H07015(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H07015;
        }
    }
}
