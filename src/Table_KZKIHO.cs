/*
 * Stores the DataManager in D and sets the help page. It also exposes a settable
 * MessageManagerLambda that this class never assigns, so it stays null until outside code sets it.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>税額計算</summary>
    public class Table_KZKIHO : FormMDIBase
    {
        public Table_KZKIHO(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_KZKIHO;
        }

        /// <summary>枠組みのメッセージ</summary>
        public Hand.Fendevio.FendevioCommon2.MessageManager MessageManagerLambda { get; set; }
    }
}
