// Stand-in for the framework's main window (part used by the tools): shows the backup/restore window.
namespace Hand.Fendevio.Lambda
{
    public partial class FormMainBase
    {
        /// <summary>バックアップ／リストア画面を表示する</summary>
        protected void FormBackUpShowProc(FormBackupBase frm_, string title_)
        {
            frm_.Text = title_;
            frm_.ShowDialog(this);
        }
    }
}
