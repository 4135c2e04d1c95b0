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
        }

        /// <summary>枠組みのメッセージ</summary>
        public Hand.Fendevio.FendevioCommon2.MessageManager MessageManagerLambda { get; set; }
    }
}
