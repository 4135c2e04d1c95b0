using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結納税事業情報（通常申告書①）</summary>
    public class Table_CJIGYO_0 : FormMDIBase
    {
        public Table_CJIGYO_0()
        {
        }

        /// <summary>Rows of the screen's list; the conversions create blank rows up to it.</summary>
        public int DesignRowCount { get { return 40; } }

        public Table_CJIGYO_0(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_CJIGYO;
        }
    }
}
