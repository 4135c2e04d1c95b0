/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H06600 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>教育訓練費の額に係る税額控除に関する明細書</summary>
    public class Table_H06600 : FormMDIBase
    {
        public Table_H06600(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06600;
        }
    }
}
