/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H17313 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>特別勘定の経理をした金額の損金算入に関する付表（別表8（2）の付表）</summary>
    public class Table_H17313 : FormMDIBase
    {
        public Table_H17313(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17313;
        }
    }
}
