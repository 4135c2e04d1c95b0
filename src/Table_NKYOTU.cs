/*
 * Stores the DataManager and sets the help page. KubunSet is a public hook that only calls the
 * inherited ReDraw, so other code can have the form redraw itself on demand.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>登録(法人)</summary>
    public class Table_NKYOTU : FormMDIBase
    {
        public Table_NKYOTU(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_NKYOTU;
        }

        /// <summary>基本情報で変わった区分を表示し直す</summary>
        public void KubunSet()
        {
            ReDraw();
        }
    }
}
