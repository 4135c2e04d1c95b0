/*
 * Table form whose constructor keeps the DataManager in D and sets the H17100 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>新旧対照表（連結納税）</summary>
    public class Table_H17100 : FormMDIBase
    {
        public Table_H17100(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17100;
        }
    }
}
