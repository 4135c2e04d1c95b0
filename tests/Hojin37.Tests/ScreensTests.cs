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
        public void AFormWithoutItsOwnLayoutShowsItsFieldsAndTables()
        {
            DataManager d = new DataManager();
            d.ForcedInvokeCalculate("H05010");
            using (Table_H05010 form = Open(new Table_H05010(d)))
            {
                Assert.NotNull(form.GetCell("H05010_T_2_2_10"));
                Assert.NotNull(form.GetCell("H05010_T_3_1_21"));
                Assert.NotNull(form.GetCell("H05010_D_1_C3"));
                Assert.Equal(1, d.T.Tables["H050101"].Rows.Count);
            }
        }

        [Fact]
        public void AnEntryIsStoredAndTheFormsTotalFollows()
        {
            DataManager d = new DataManager();
            using (Table_C06535 form = Open(new Table_C06535(d)))
            {
                Enter(form, "C06535_D_1_C3", 0, "1,000");
                Enter(form, "C06535_D_1_C3", 1, "234");
                Assert.Equal(1000m, (decimal)d.T.Tables["C065351"].Select("VIEWIDX = 1")[0]["C3"]);
                Assert.Equal(1234m, d["C06535_T_1_1_1"].C);
                Assert.True(d.Modified);
            }
            using (Table_H05010 form = Open(new Table_H05010(d)))
            {
                Enter(form, "H05010_T_2_2_4", 0, "1,000");
                Assert.Equal(1000m, d["H05010_T_2_2_4"].C);
                Assert.Equal(1000m, d["H05010_T_2_2_10"].C);
            }
        }

        [Fact]
        public void RowCommandsWorkOnTheRecordAtTheCursor()
        {
            DataManager d = new DataManager();
            using (Table_C06535 form = Open(new Table_C06535(d)))
            {
                Enter(form, "C06535_D_1_C3", 0, "10");
                Enter(form, "C06535_D_1_C3", 1, "20");
                DataTable t = d.T.Tables["C065351"];
                System.Func<int, object> c3 = v => t.Select("VIEWIDX = " + v)[0]["C3"];

                form.MoveFieldNo("C06535_D_1_C3", 1);
                Assert.True(form.EditActiveRow(DBEditType.Up));
                Assert.Equal(20m, c3(1));
                Assert.Equal(0, form.GetActiveRowIndex());

                Assert.True(form.EditActiveRow(DBEditType.Copy));
                form.MoveFieldNo("C06535_D_1_C3", 2);
                Assert.True(form.EditActiveRow(DBEditType.Paste));
                Assert.Equal(20m, c3(3));

                form.MoveFieldNo("C06535_D_1_C3", 0);
                Assert.True(form.EditActiveRow(DBEditType.Insert));
                Assert.Equal(0m, c3(1));
                Assert.Equal(20m, c3(2));
                Assert.True(form.EditActiveRow(DBEditType.Delete));
                Assert.Equal(20m, c3(1));
                Assert.Equal(10m, c3(2));
                Assert.False(form.EditActiveRow(DBEditType.Up));
            }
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
                ((Button)dialog.AcceptButton).PerformClick();
            }
            Assert.Equal(1, d["H07010_T_6_1_1"].I);
        }
    }
}
