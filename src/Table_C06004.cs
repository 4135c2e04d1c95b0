/*
 * Screen built on Table_C06002Base, sharing its "C06000" form ID, and pointing HelpPage at
 * HP_TABLE_C06004.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結精算表(単体用）(④－６、２－１、２－１－２、２－２セット）</summary>
    public class Table_C06004 : Table_C06002Base
    {
        public Table_C06004(DataManager dataManager_) : base(dataManager_)
        {
            HelpPage = HojinHelp.HP_TABLE_C06004;
        }
    }
}
