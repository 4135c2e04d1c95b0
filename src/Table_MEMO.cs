/*
 * Only stores the DataManager in the inherited D; HelpPage is left as FormMDIBase sets it.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>メモ</summary>
    public class Table_MEMO : FormMDIBase
    {
        public Table_MEMO(DataManager dataManager_)
        {
            D = dataManager_;
        }
    }
}
