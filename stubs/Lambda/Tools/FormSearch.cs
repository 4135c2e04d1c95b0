// Stand-in for the framework's data search dialog: asks for the text a data list is narrowed to.
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class FormSearch : Form
    {
        private readonly TextBox textBox = new TextBox { Dock = DockStyle.Top };

        public FormSearch()
        {
            Text = "データの検索";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 90);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "検索", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(textBox);
            Controls.Add(new Label { Text = "ファイル名・法人名に含まれる文字", Dock = DockStyle.Top });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The text searched for (empty: all data).</summary>
        public string SearchText
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }
    }
}
