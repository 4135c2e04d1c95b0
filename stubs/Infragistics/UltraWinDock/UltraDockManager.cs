// Stand-in for Infragistics' UltraDockManager: holds the dock settings; the panes are plain docked panels.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDock
{
    public delegate void BeforeNavigatorDisplayedEventHandler(object sender, BeforeNavigatorDisplayedEventArgs e);

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager() { }
        public UltraDockManager(IContainer container) { container?.Add(this); }

        public Settings DefaultGroupSettings { get; } = new Settings();
        public Settings DefaultPaneSettings { get; } = new Settings();
        public NavigatorSettings NavigatorSettings { get; } = new NavigatorSettings();

        /// <summary>
        /// Never raised in this stub, unlike Infragistics, which raises it before showing its pane
        /// navigator.
        /// </summary>
        public event BeforeNavigatorDisplayedEventHandler BeforeNavigatorDisplayed;

        public void BeginInit() { }
        public void EndInit() { }

        public class Settings
        {
            public bool ForceSerialization { get; set; }
        }
    }
}
