/*
 * Table form whose constructor keeps the DataManager in D and sets the H07030 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>役員報酬手当等及び人件費の内訳書</summary>
    public class Table_H07030 : FormMDIBase
    {
        public Table_H07030(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H07030;
        }
    }
}
