/*
 * A FormMDIBase subclass with only a constructor, which stores the DataManager in D and sets
 * HelpPage to HP_TABLE_LSICHO.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連動(法人)</summary>
    public class Table_LSICHO : FormMDIBase
    {
        public Table_LSICHO(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_LSICHO;
        }
    }
}
