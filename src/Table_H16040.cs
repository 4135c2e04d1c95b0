/*
 * Table form that stores the DataManager and help page, then fills its client area with a two-pane
 * split container.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>所得の金額の計算に関する明細書</summary>
    public class Table_H16040 : FormMDIBase
    {
        public Table_H16040(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H16040;
            // splitContainer1 comes from its field initializer, which runs before this body, so it
            // is never null here.
            Controls.Add(splitContainer1);
        }

        /// <summary>左に単一項目、右に明細</summary>
        public SplitContainer splitContainer1 = new SplitContainer { Dock = DockStyle.Fill };
    }
}
