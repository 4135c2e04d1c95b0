/*
 * Shows the 事業税免除 input as an MDI-style form with a label docked at the top, so a caller sets the
 * visible title just by setting Text.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>事業税の免除を受ける法人の入力を、タイトル付きのダイアログとして表示する画面</summary>
    public class Dialog_C06000JIgyoZeiMenjyo : FormMDIBase
    {
        /// <summary>上端のタイトル</summary>
        public Label titleLabel = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public Dialog_C06000JIgyoZeiMenjyo(DataManager dataManager_)
        {
            D = dataManager_;
            Controls.Add(titleLabel);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            // Every change of Text, not only the first, is copied to the label before the base
            // handler raises TextChanged.
            titleLabel.Text = Text;
            base.OnTextChanged(e);
        }
    }
}
