/*
 * Input form that keeps the passed data manager in D and links its own help page; FormMDIBase does
 * the rest.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>販売費及び一般管理費の内訳書</summary>
    public class Table_H03010 : FormMDIBase
    {
        public Table_H03010(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H03010;
        }
    }
}
