/*
 * Form that stores the DataManager and help page, points FieldFormId at sibling id H10060, and
 * fills itself with tabs.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>少額資産・特定事業用資産等売老損益集計表</summary>
    public class Table_H10061 : FormMDIBase
    {
        public Table_H10061(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H10061;
            FieldFormId = "H10060";
            // tabControl1 is built by its field initializer before this body runs, so it is
            // non-null here.
            Controls.Add(tabControl1);
        }

        /// <summary>欄ごとのタブ</summary>
        public TabControl tabControl1 = new TabControl { Dock = DockStyle.Fill };
    }
}
