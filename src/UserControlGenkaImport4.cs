/*
 * Final page of the import wizard. Init shows a failure message when the owner reports
 * IsImportError, and otherwise a success message naming the file in owner.FilePath. It must run
 * after the import so that both values are current.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 減価償却データ連動　ステップ４：完了
    /// </summary>
    public class UserControlGenkaImport4 : UserControl
    {
        private readonly FormGenkaImport owner;
        private readonly Label labelResult = new Label { Dock = DockStyle.Fill, Font = new System.Drawing.Font("メイリオ", 12F) };

        public UserControlGenkaImport4(FormGenkaImport owner_)
        {
            owner = owner_;
            Controls.Add(labelResult);
        }

        /// <summary>連動の結果を表示する</summary>
        public void Init()
        {
            labelResult.Text = owner.IsImportError
                ? "データ連動は完了しませんでした。"
                : "データ連動が完了しました。" + System.Environment.NewLine + System.IO.Path.GetFileName(owner.FilePath) + " のデータを各別表に連動しました。";
        }
    }
}
