using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Xunit;

namespace Hojin37.Tests
{
    /// <summary>The input screens: open, enter, row commands, the dialogs they reach.</summary>
    public class ScreensTests
    {
        static T Open<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        /// <summary>Types a value into the cell's editor and leaves it, as a user does.</summary>
        static void Enter(FormMDIBase form, string fieldNo, int row, string text)
        {
            form.MoveFieldNo(fieldNo, row);
            Assert.Equal(fieldNo, form.GetActiveFldNo());
            laTextBox box = (laTextBox)form.Row.Editor;
            box.Text = text;
            box.LeaveCell();
        }

        [Fact]
        public void TheProcessSelectionDialogStoresItsChoice()
        {
            DataManager d = new DataManager();
            DataTable menu = d.T.Tables["MainMenu"];
            if (menu.Select("ID = 'H07010'").Length == 0)
            {
                DataRow r = menu.NewRow();
                r["ID"] = "H07010"; r["KUBUN"] = "HOJIN"; r["MEI"] = "別表七（一）";
                menu.Rows.Add(r);
            }
            using (Dialog_H07010Syori dialog = Open(new Dialog_H07010Syori(d, "H07010")))
            {
                ((CheckBox)dialog.Controls.Find("checkBox1", true)[0]).Checked = true;
                dialog.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Button>()).First(b => b.Text == "OK").PerformClick();
            }
            Assert.Equal(1, d["H07010_T_6_1_1"].I);
        }
    }
}
