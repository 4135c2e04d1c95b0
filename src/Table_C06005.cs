/*
 * Stores the DataManager in D and adds a fill-docked split container as the only control; it sets
 * no help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結精算表(単体用)('０４／’３２改正用）(④－６、２－１、２－２セット）</summary>
    public class Table_C06005 : FormMDIBase
    {
        public Table_C06005(DataManager dataManager_)
        {
            D = dataManager_;
            Controls.Add(splitContainer1);
        }

        /// <summary>左に単一項目、右に明細</summary>
        public SplitContainer splitContainer1 = new SplitContainer { Dock = DockStyle.Fill };
    }
}
