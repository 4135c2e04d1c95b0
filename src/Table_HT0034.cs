using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>申告期限延長の届出書</summary>
    public class Table_HT0034 : FormMDIBase
    {
        public Table_HT0034()
        {
        }

        /// <summary>Rows of the screen's list; the conversions create blank rows up to it.</summary>
        public int DesignRowCount { get { return 10; } }

        public Table_HT0034(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_HT0034;
        }
    }
}
