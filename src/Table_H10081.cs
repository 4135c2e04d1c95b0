/*
 * Form that stores the DataManager, sets its help page, and points FieldFormId at H10080, the id
 * of a sibling form.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>リース取得資産台帳（取得価額の合計額）</summary>
    public class Table_H10081 : FormMDIBase
    {
        public Table_H10081(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H10081;
            FieldFormId = "H10080";
        }
    }
}
