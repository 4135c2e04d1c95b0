/*
 * Table form whose constructor keeps the DataManager in D and sets the H17207 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>異常所得又は回避所得に係る計算明細書</summary>
    public class Table_H17207 : FormMDIBase
    {
        public Table_H17207(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17207;
        }
    }
}
