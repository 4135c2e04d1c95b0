/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H17306 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>上記③欄の租税の額の計算明細書（別表6（4））</summary>
    public class Table_H17306 : FormMDIBase
    {
        public Table_H17306(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17306;
        }
    }
}
