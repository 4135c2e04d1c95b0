// Stand-in for the framework's row monitor (debug): the data behind the cursor of a screen, column by column.
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class RowDebugForm : FormBase
    {
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };

        public RowDebugForm(FormMDIBase form)
        {
            Text = "RowDataMonitor - " + form.Text;
            ClientSize = new Size(420, 480);
            ShowInTaskbar = false;
            _grid.Columns.Add("Name", "項目");
            _grid.Columns.Add("Value", "値");
            _grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Controls.Add(_grid);
            Items = Read(form);
            foreach (string[] item in Items) _grid.Rows.Add(item);
        }

        /// <summary>The items shown: the active field, then the row's columns, or the form's fields when the cursor is on none.</summary>
        public string[][] Items { get; }

        private static string[][] Read(FormMDIBase form)
        {
            string fieldNo = form.GetActiveFldNo() ?? "";
            DataRow row = form.GetActiveRow();
            var items = new[] { new[] { "FieldNo", fieldNo } }.ToList();
            if (row != null)
            {
                items.Add(new[] { "Table", row.Table.TableName });
                items.AddRange(row.Table.Columns.Cast<DataColumn>().Select(c => new[] { c.ColumnName, row[c].ToString() }));
            }
            else if (form.D != null)
            {
                string id = form.Name.Split('_')[0];
                form.D.EnumDataItemProc((key, item) => { if (key.StartsWith(id + "_")) items.Add(new[] { key, item.S }); });
            }
            return items.ToArray();
        }
    }
}
