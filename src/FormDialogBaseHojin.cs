/*
 * Lays out a fixed-border modal dialog: a group box fills the body above a 48-pixel bottom panel
 * holding OK, キャンセル and ヘルプ. Enter and Esc act through AcceptButton and CancelButton, and
 * KeyPreview lets the form see keys before its controls do. The two-argument constructor chains to
 * the parameterless one, so the layout always exists before the data manager and form ID are
 * stored.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 法人の設定ダイアログの基底: 上に入力欄の枠（ultraGroupBox1）、下に OK・キャンセル・ヘルプのボタン
    /// </summary>
    public class FormDialogBaseHojin : FormBase
    {
        /// <summary>データ</summary>
        protected DataManager dataManager;
        /// <summary>ダイアログを開いた画面の帳票ID</summary>
        protected string formName;
        /// <summary>タイトル</summary>
        protected string Title;
        protected UltraGroupBox ultraGroupBox1 = new UltraGroupBox { Dock = DockStyle.Fill };
        /// <summary>
        /// OK and キャンセル close a modal dialog with their DialogResult; ヘルプ has none, so clicking it
        /// leaves the dialog open.
        /// </summary>
        protected Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Size = new System.Drawing.Size(100, 25) };
        protected Button buttonCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Size = new System.Drawing.Size(100, 25) };
        protected Button buttonHelp = new Button { Text = "ヘルプ", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(100, 25) };

        public FormDialogBaseHojin()
        {
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 48 };
            buttons.Controls.AddRange(new Control[] { buttonOK, buttonCancel, buttonHelp });
            // The Fill group box is added before the bottom panel; WinForms docks the last-added
            // control first, so the panel takes its strip and the box fills the rest.
            Controls.Add(ultraGroupBox1);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
        }

        public FormDialogBaseHojin(DataManager dataManager_, string formName_) : this()
        {
            dataManager = dataManager_;
            formName = formName_;
        }
    }
}
