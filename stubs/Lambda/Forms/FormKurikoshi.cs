// Stand-in for the framework's carry-forward window (Hand.Fendevio.Lambda.FormKurikoshi): pick the saved return to convert.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public class FormKurikoshi : Form
    {
        private readonly ListBox _files = new ListBox { Dock = DockStyle.Fill };

        public FormKurikoshi()
        {
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 300);
            Button ok = new Button { Text = "実行", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(_files);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            _files.DoubleClick += (s, e) => { if (_files.SelectedItem != null) DialogResult = DialogResult.OK; };
        }

        /// <summary>Folder of the saved returns; their files are listed.</summary>
        public string Folder { get; set; }

        /// <summary>The chosen return, or null.</summary>
        public string FilePath
        {
            get { return _files.SelectedItem == null ? null : Path.Combine(Folder, _files.SelectedItem.ToString()); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Directory.Exists(Folder))
                _files.Items.AddRange(Directory.GetFiles(Folder, "*.xml").Select(Path.GetFileName).OrderBy(n => n).ToArray());
            if (_files.Items.Count > 0) _files.SelectedIndex = 0;
        }
    }
}
