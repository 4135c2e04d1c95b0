/*
 * Table form whose constructor keeps the DataManager in D and sets the H14030 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>源泉徴収票</summary>
    public class Table_H14030 : FormMDIBase
    {
        public Table_H14030(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H14030;
        }
    }
}
