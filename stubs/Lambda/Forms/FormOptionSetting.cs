// Stand-in for the framework's options window: the user settings of ConfigManager.
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    public class FormOptionSetting : FormBase
    {
        private readonly CheckBox _realTime = new CheckBox { Text = "入力と同時に再計算する", AutoSize = true };
        private readonly CheckBox _toolTip = new CheckBox { Text = "ツールチップを表示する", AutoSize = true };
        private readonly CheckBox _debug = new CheckBox { Text = "デバッグ機能を使う", AutoSize = true };
        private readonly CheckBox _reset = new CheckBox { Text = "画面の設定を初期状態に戻す", AutoSize = true };
        private readonly ComboBox _color = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly TextBox _folder = new TextBox { Width = 360 };

        public FormOptionSetting()
        {
            Text = "設定";
            ClientSize = new Size(500, 260);
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            _color.Items.AddRange(Enum.GetNames(typeof(LaColorIndex)));
            var browse = new Button { Text = "参照...", AutoSize = true };
            browse.Click += (s, e) =>
            {
                using (var dialog = new FolderBrowserDialog { SelectedPath = _folder.Text })
                    if (dialog.ShowDialog(this) == DialogResult.OK) _folder.Text = dialog.SelectedPath;
            };
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            var folder = new FlowLayoutPanel { AutoSize = true };
            folder.Controls.AddRange(new Control[] { new Label { Text = "データフォルダ", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, _folder, browse });
            var color = new FlowLayoutPanel { AutoSize = true };
            color.Controls.AddRange(new Control[] { new Label { Text = "計算項目の色", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, _color });
            layout.Controls.AddRange(new Control[] { folder, _realTime, _toolTip, color, _debug, _reset });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, AutoSize = true };
            var ok = new Button { Text = "OK", AutoSize = true };
            // An empty data folder is refused (returns could not be saved), as the framework's folder choices are.
            ok.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(_folder.Text)) MessageMan?.MessageShow("M118");
                else DialogResult = DialogResult.OK;
            };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(layout);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public MessageManager MessageMan { get; set; }

        /// <summary>Puts the settings in the window.</summary>
        public void SetSetting(LambdaSetting setting)
        {
            _folder.Text = setting.WorkDirectory;
            _realTime.Checked = setting.IsRealTimeCalc;
            _toolTip.Checked = setting.IsTooltipShow;
            _debug.Checked = setting.IsDebugMode;
            _color.SelectedIndex = (int)setting.ColorIndex;
        }

        /// <summary>Writes the window's choices into the settings.</summary>
        public void GetSetting(LambdaSetting setting)
        {
            setting.WorkDirectory = _folder.Text;
            setting.IsRealTimeCalc = _realTime.Checked;
            setting.IsTooltipShow = _toolTip.Checked;
            setting.IsDebugMode = _debug.Checked;
            setting.ColorIndex = (LaColorIndex)Math.Max(0, _color.SelectedIndex);
        }

        /// <summary>The user asked to reset the saved window and list settings.</summary>
        public bool IsSettingReset
        {
            get { return _reset.Checked; }
            set { _reset.Checked = value; }
        }

        public bool IsDebugMode
        {
            get { return _debug.Checked; }
            set { _debug.Checked = value; }
        }
    }
}
