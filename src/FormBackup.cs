/*
 * Adapts the shared backup form for this module. The constructor turns on the corporation-class
 * option in the two data list controls. Each log row gets the decoded corporation class in EXT1,
 * and the log grid shows that column as "法人区分" right after KUBUN.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// フォルダの復元、操作ログ、バックアップを操作するためのフォームです。
    /// </summary>
    public partial class FormBackup : FormBackupBase
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">インスタンス情報を保持するデータセット</param>
        /// <param name="messageManager_">メッセージマネージャ</param>
        /// <param name="isBackup_">バックアップを実行するならば true</param>
        public FormBackup(DataManager dataManager_, MessageManager messageManager_, bool isBackup_)
            : base(dataManager_, messageManager_, isBackup_)
        {
            // The data manager and message manager are stored again after the base constructor has
            // received them.
            InitializeComponent();
            // データベースインスタンス情報を保持するデータテーブルを格納する
            this.dataManager = dataManager_;

            // メッセージマネージャを格納する
            this.MessageMan = messageManager_;


            // One empty catch covers both calls: if the first call throws, the second is skipped
            // without any notice.
            try
            {
                // 使用する法人区分を設定する
                this.GetDataListControl().HojinKubun.IsUse = true;
                this.GetDataListControlStep3().HojinKubun.IsUse = true;
            }
            catch (Exception) { }
            

        }
        /// <summary>
        /// ウィンドウロード時の処理 
        /// </summary>
        private void FormBackup_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// ログ情報に拡張情報を格納する
        /// </summary>
        /// <param name="row_">対象行</param>
        /// <param name="mahoujinData_">対象データ</param>
        protected override void ExtLogSet(BackupDB.LOGLSTRow row_, MahoujinData mahoujinData_)
        {
            // The format string maps code 0, 1 or 2 in the data to its label, for example 1 to 公益.
            row_.EXT1 = Utility.FieldFormatDecode(mahoujinData_, "<X_HOJINKUBUN=0:普通,1:公益,2:協同組合>");
        }

        /// <summary>
        /// ログのヘッダ情報を拡張する
        /// </summary>
        /// <param name="_grid">対象グリッドのコントロール</param>
        protected override void LogHeaderSet(Infragistics.Win.UltraWinGrid.UltraGrid _grid)
        {
           // The base layout is applied first, so the EXT1 settings below override it.
           base.LogHeaderSet(_grid);
           _grid.DisplayLayout.Bands[0].Columns["EXT1"].Hidden = false;
           _grid.DisplayLayout.Bands[0].Columns["EXT1"].Header.Caption = "法人区分";
           // Places EXT1 just after KUBUN: for example, if KUBUN is at position 3, EXT1 goes to 4.
           _grid.DisplayLayout.Bands[0].Columns["EXT1"].Header.VisiblePosition =
                _grid.DisplayLayout.Bands[0].Columns["KUBUN"].Header.VisiblePosition + 1;

        }
  
    }
}
