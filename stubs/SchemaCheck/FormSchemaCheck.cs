// Stand-in for the maker's FormSchemaCheck (チェックリスト): lists the forms to be checked and runs the bulk check.
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Schema;

namespace Hand.Fendevio.SchemaCheck
{
    public class FormSchemaCheck : Form
    {
        private readonly CheckBox reCalc = new CheckBox { Text = "チェック後に再計算する", AutoSize = true };

        public FormSchemaCheck(SchemaCheckClass schemaClass_, DataManager dataManager_, SchemaIkkatsuCheck ikkatsuCheck_)
        {
            Text = "チェックリスト";
            StartPosition = FormStartPosition.CenterParent;
            ListBox forms = new ListBox { Dock = DockStyle.Fill };
            foreach (DataRow menu in dataManager_.T.Tables["MainMenu"].Select("VISIBLE = 'true'"))
                forms.Items.Add(menu["MEI"].ToString());
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            Button execute = new Button { Text = "チェック実行", AutoSize = true };
            execute.Click += (s, e) => { ikkatsuCheck_.Execute(reCalc.Checked); Close(); };
            Button close = new Button { Text = "閉じる", AutoSize = true, DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { execute, close, reCalc });
            Controls.Add(forms);
            Controls.Add(buttons);
            CancelButton = close;
        }
    }
}
