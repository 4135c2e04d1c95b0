/*
 * Form that stores the DataManager, sets its help page, and points FieldFormId at H06600, a
 * sibling form's id.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>控除税額（教育訓練費）</summary>
    public class Table_H06601 : FormMDIBase
    {
        public Table_H06601(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06601;
            FieldFormId = "H06600";
        }
    }
}
