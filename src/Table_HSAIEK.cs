/*
 * A FormMDIBase subclass with only a constructor, which stores the DataManager in D and chooses
 * HP_TABLE_HSAIEK as HelpPage.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>災害損失欠損金の損金算入に関する届出書</summary>
    public class Table_HSAIEK : FormMDIBase
    {
        public Table_HSAIEK(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_HSAIEK;
        }
    }
}
