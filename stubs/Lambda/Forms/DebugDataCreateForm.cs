// Stand-in for the framework's debug data generator: fills a detail table of the return with numbered test rows.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class DebugDataCreateForm : FormBase
    {
        private readonly DataManager _dm;
        private readonly ComboBox _table = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly NumericUpDown _count = new NumericUpDown { Minimum = 1, Maximum = 999, Value = 10, Width = 70 };

        public DebugDataCreateForm(DataManager dm)
        {
            _dm = dm;
            Text = "ＤＢデータ作成";
            ClientSize = new Size(420, 110);
            ShowInTaskbar = false;
            _table.Items.AddRange(dm.T.Tables.Cast<DataTable>().Where(t => t.Columns.Contains("VIEWIDX")).Select(t => t.TableName).OrderBy(n => n).ToArray());
            if (_table.Items.Count > 0) _table.SelectedIndex = 0;
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(10) };
            var create = new Button { Text = "作成", AutoSize = true };
            var close = new Button { Text = "閉じる", DialogResult = DialogResult.Cancel, AutoSize = true };
            layout.Controls.AddRange(new Control[] { new Label { Text = "テーブル", AutoSize = true }, _table, new Label { Text = "行数", AutoSize = true }, _count, create, close });
            Controls.Add(layout);
            CancelButton = close;
            create.Click += (s, e) => { if (_table.SelectedItem != null) Create((string)_table.SelectedItem, (int)_count.Value); };
        }

        /// <summary>Adds count rows to the table: numbers in the number columns, "テスト行-列" in the text columns.</summary>
        public void Create(string tableName, int count)
        {
            DataTable table = _dm.T.Tables[tableName];
            int start = table.Rows.Count;
            for (int r = 1; r <= count; r++)
            {
                DataRow row = table.NewRow();
                int n = start + r;
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    DataColumn column = table.Columns[c];
                    if (column.ColumnName == "VIEWIDX") row[column] = n;
                    else if (column.ColumnName.StartsWith("A_") || column.DataType == typeof(bool)) continue;
                    else if (column.DataType == typeof(string)) row[column] = "テスト" + n + "-" + c;
                    else if (column.DataType == typeof(decimal)) row[column] = n * 1000m + c;
                    else if (column.DataType == typeof(int)) row[column] = n;
                }
                table.Rows.Add(row);
            }
            _dm.Modified = true;
        }
    }
}
