/*
 * Form that stores the DataManager, sets its help page, and points FieldFormId at H17310, the id
 * of a sibling form.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>受取配当等の益金不算入に関する明細書（別表8（1)の付表）</summary>
    public class Table_H17312 : FormMDIBase
    {
        public Table_H17312(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17312;
            FieldFormId = "H17310";
        }
    }
}
