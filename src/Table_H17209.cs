/*
 * Form that stores the DataManager, sets its help page, and points FieldFormId at H17208, the id
 * of a sibling form.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>（特例）国外所得基因税額控除等規定の判定に係る計算明細書</summary>
    public class Table_H17209 : FormMDIBase
    {
        public Table_H17209(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17209;
            FieldFormId = "H17208";
        }
    }
}
