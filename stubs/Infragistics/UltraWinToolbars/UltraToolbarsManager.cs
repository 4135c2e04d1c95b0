// Stand-in for Infragistics' UltraToolbarsManager: a keyed set of tools shown as Windows Forms menu and tool strip items.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);
    public delegate void ToolDropdownEventHandler(object sender, ToolDropdownEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private int _updating;
        private readonly List<ToolStrip> _strips = new List<ToolStrip>();

        public UltraToolbarsManager() { Tools = new ToolsCollection(this); }
        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public ToolsCollection Tools { get; }
        /// <summary>
        /// Only stored in this stub, unlike Infragistics, where the manager docks its toolbars
        /// within this container.
        /// </summary>
        public ContainerControl DockWithinContainer { get; set; }

        public event ToolClickEventHandler ToolClick;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;
        public event ToolDropdownEventHandler AfterToolCloseup;

        /// <summary>A strip whose layout follows BeginUpdate / EndUpdate.</summary>
        public void AddStrip(ToolStrip strip) { _strips.Add(strip); }

        public void BeginUpdate()
        {
            if (_updating++ == 0) _strips.ForEach(s => s.SuspendLayout());
        }

        public void EndUpdate()
        {
            if (_updating > 0 && --_updating == 0) _strips.ForEach(s => s.ResumeLayout());
        }

        /// <summary>
        /// Both do nothing in this stub, unlike Infragistics, where the manager defers its setup
        /// between them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal void OnToolClick(ToolBase tool) { ToolClick?.Invoke(this, new ToolClickEventArgs(tool, null)); }

        internal bool OnBeforeToolDropdown(ToolBase tool)
        {
            var e = new BeforeToolDropdownEventArgs(tool);
            BeforeToolDropdown?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void OnAfterToolCloseup(ToolBase tool) { AfterToolCloseup?.Invoke(this, new ToolDropdownEventArgs(tool)); }
    }
}
