// Stand-in for Infragistics' UltraGroupBox: a Windows Forms group box.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
