/*
 * A FormMDIBase subclass with only a constructor, which stores the shared DataManager in the
 * inherited D and sets HelpPage to HP_TABLE_HSINS1.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>「外国法人・内国法人の区分」の見直しに伴う法人設立届出書別表</summary>
    public class Table_HSINS1 : FormMDIBase
    {
        public Table_HSINS1(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_HSINS1;
        }
    }
}
