/*
 * Form that stores the DataManager, sets its help page, and points FieldFormId at H10050, a
 * sibling form's id.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>繰延資産台帳</summary>
    public class Table_H10051 : FormMDIBase
    {
        public Table_H10051(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H10051;
            FieldFormId = "H10050";
        }
    }
}
