/*
 * Stores the DataManager in D and adds a fill-docked split container as the only control; it sets
 * no help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結ｸﾞﾙｰﾌﾟ納税額等の計算書（通算税効果額の配賦に関する明細書）</summary>
    public class Table_C06011 : FormMDIBase
    {
        public Table_C06011(DataManager dataManager_)
        {
            D = dataManager_;
            Controls.Add(splitContainer1);
        }

        /// <summary>左に単一項目、右に明細</summary>
        public SplitContainer splitContainer1 = new SplitContainer { Dock = DockStyle.Fill };
    }
}
