/*
 * Table form that stores the DataManager and help page, then lays out a scrolling row panel
 * filling the form above a bottom strip.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>欠損金の損金算入等に関する明細書(連結)</summary>
    public class Table_H17040 : FormMDIBase
    {
        public Table_H17040(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17040;
            // Adding the fill panel first matters: WinForms docks later-added controls first, so
            // the bottom strip takes its place before the fill panel gets the rest.
            Controls.Add(panelRowList);
            Controls.Add(panelHScrollbar);
        }

        /// <summary>明細の領域</summary>
        public Panel panelRowList = new Panel { Dock = DockStyle.Fill, Name = "panelRowList", AutoScroll = true };
        /// <summary>横スクロールの領域</summary>
        public Panel panelHScrollbar = new Panel { Dock = DockStyle.Bottom, Height = 0 };
    }
}
