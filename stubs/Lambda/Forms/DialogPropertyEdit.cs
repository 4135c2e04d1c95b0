// Stand-in for the framework's data-property dialog (Hand.Fendevio.Lambda.DialogPropertyEdit): number and name of the return being saved.
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class DialogPropertyEdit : Form
    {
        private readonly TextBox _number = new TextBox { Left = 80, Top = 10, Width = 300 };
        private readonly TextBox _name = new TextBox { Left = 80, Top = 40, Width = 300 };

        public DialogPropertyEdit()
        {
            Text = "データのプロパティ";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 110);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 220, Top = 75 };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Left = 305, Top = 75 };
            Controls.AddRange(new Control[] { new Label { Text = "番号", Left = 10, Top = 13, Width = 60 }, _number,
                new Label { Text = "名称", Left = 10, Top = 43, Width = 60 }, _name, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The return's number (X_Number).</summary>
        public string Number { get { return _number.Text; } set { _number.Text = value; } }

        /// <summary>The corporation's name (LambdaMainProperty.NameField).</summary>
        public string DataName { get { return _name.Text; } set { _name.Text = value; } }
    }
}
