/*
 * Input form that stores the shared data manager in D and opens its own help page; no further
 * behaviour is added here.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>長期・短期哀拡法人事前確定届出取りやめ・取りやめ承認申請</summary>
    public class Table_CIRYOU : FormMDIBase
    {
        public Table_CIRYOU(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_CIRYOU;
        }
    }
}
