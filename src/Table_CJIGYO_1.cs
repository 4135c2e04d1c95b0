/*
 * Input form that stores the data manager in D and uses the help page shared by the CJIGYO forms.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結納税事業情報（通常申告書①）</summary>
    public class Table_CJIGYO_1 : FormMDIBase
    {
        public Table_CJIGYO_1(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_CJIGYO;
        }
    }
}
