/*
 * Runs a date check on the active entry before the main window's focus, tab, dock and menu events
 * go ahead, and dispatches each main-menu tool key to its dialog, print or data operation. The
 * date check either calls an IDateValidating child directly or goes through the form's own
 * DateValidating, and the triggering event is cancelled when the check fails.
 * ultraToolbarsManager1_ToolClick runs that check first (edit-style keys skip it), passes the
 * click to the base class, and then switches on the key. Two flags are shared between handlers.
 * isOpeningFileMenu stops the focus-loss check while the "ファイル" dropdown is open. _toolClicked
 * makes the next ToolClick be ignored after a rejected state button has been flipped back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Controls.CustomStatusController;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win;
using Hand.Fendevio.Lambda.Resources;
using Hand.Fendevio.Athena;
using Hand.Fendevio.MyNumberAPI;
using Microsoft.VisualBasic;
using Hand.Fendevio.Athena.DenshiMaster2;
using Hand.Fendevio.Zaimu20;
using Infragistics.Win.UltraWinDataSource;

namespace Hand.Fendevio.Hojin37
{
    public partial class FormMain : Lambda.FormMainBase
    {
        private void FormMDIBase_Validating(Object sender, CancelEventArgs e)
        {
            // Read-only data is never validated here, so focus can always leave a read-only child.
            if (!_dataManager.IsReadOnly)
            {
                if (sender is IDateValidating)
                {
                    // The cast cannot fail because the is-check above has just passed.
                    IDateValidating vt = (IDateValidating)sender;

                    // A fresh, uncancelled argument object is used, so only the child's verdict
                    // reaches e.Cancel. The second argument is false here, while the focus-loss,
                    // tab and menu paths pass true.
                    CancelEventArgs m = new CancelEventArgs(false);
                    // IsFormValidating is raised only for the length of this call, so the child
                    // can tell a form-level Validating from its other callers.
                    vt.IsFormValidating = true;
                    vt.DateValidating(m, false);
                    vt.IsFormValidating = false;
                    e.Cancel = m.Cancel;
                }
            }
        }

        // 日付チェック
        private void FormMDIBase_LostFocus(object sender, System.EventArgs e)
        {
            // The check is skipped while the form is closing and while the "ファイル" dropdown is
            // open. The dropdown flag is set and cleared by Toolbars_BeforeToolDropdown and
            // Toolbars_AfterToolCloseup.
            if (!isFormClosing && !isOpeningFileMenu)
            {
                // Focus loss is checked only while the "タブ表示" state button is checked.
                StateButtonTool stateButtonToolStrip = (StateButtonTool)ultraToolbarsManager1.Tools["タブ表示"];
                if (stateButtonToolStrip.Checked)
                {
                    if (sender is IDateValidating)
                    {
                        // m.Cancel is never read afterwards, so this path cannot stop the focus
                        // change. Only whatever DateValidating does by itself takes effect.
                        CancelEventArgs m = new CancelEventArgs(false);
                        IDateValidating vt = (IDateValidating)sender;
                        vt.DateValidating(m, true);
                    }
                }
            }
        }

        //副ツールバーの日付チェック
        private void ultraDockManager1_BeforeNavigatorDisplayed(object sender, Infragistics.Win.UltraWinDock.BeforeNavigatorDisplayedEventArgs e)
        {
            // The form-level DateValidating(true) is used because no child is passed in. A failure
            // hides the navigator by cancelling it.
            if (!DateValidating(true))
            {
                e.Cancel = true;
            }
        }

        //タスクメニュー押下時の日付チェック
        private void ultraTabbedMdiManager1_TabSelecting(object sender, CancelableMdiTabEventArgs e)
        {
            // The active child here is the tab being left, not the one being selected. If its date
            // fails, the selection is cancelled and the user stays on it. A child that is not
            // IDateValidating leaves e untouched.
            if (this.ActiveMdiChild is IDateValidating)
            {
                IDateValidating vt = (IDateValidating)this.ActiveMdiChild;
                CancelEventArgs m = new CancelEventArgs(false);

                vt.DateValidating(m, true);
                // The child's result is copied whether it is true or false, so an earlier
                // handler's cancel on e is overwritten.
                e.Cancel = m.Cancel;
            }
        }

        //タスクメニュー右クリック時の日付チェック
        private void ultraTabbedMdiManager1_InitializeContextMenu(object sender, MdiTabContextMenuEventArgs e)
        {
            // A failed check suppresses the tab context menu as a whole.
            if (!DateValidating(true))
            {
                e.Cancel = true;
            }
        }

        //ファイルメニュー押下時の日付チェック（ライセンスエラー日付チェック含む）が重複するのでファイルメニューが開いている状態が判定されていた為
        //ファイルメニューが開いているかの判定を追加
        private void Toolbars_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // The flag is raised only for the "ファイル" dropdown. Other dropdowns leave the
            // focus-loss check active.
            if (e.Tool.Key == (string)"ファイル")
            {
                isOpeningFileMenu = true;

            }
        }

        //ファイルメニューが閉じた時の判定
        private void Toolbars_AfterToolCloseup(object sender, ToolDropdownEventArgs e)
        {
            if (e.Tool.Key == (string)"ファイル")
            {
                // This clears the flag raised when the same dropdown opened. Without it, every
                // later focus loss would skip the date check.
                isOpeningFileMenu = false;

            }
        }

        //メインメニュー処理
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {

            // Setting Checked on a rejected state button below makes the click be reported again.
            // The flag consumes exactly that one event and then resets itself.
            if (_toolClicked)
            {
                _toolClicked = false;
                return;
            }

            // The wait cursor is restored in the finally at the end, including after every early
            // return below.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // 閉じる・上書き・編集系のツールは日付チェックを行わない
                // stateトグルの日付チェックに引っかかった時もボタンもとに戻していたので
                // Stateの日付チェック個々に帰ってこないところを設定し直す
                if (e.Tool.Key == (string)"ウィンドウリスト")
                {
                    // For "ウィンドウリスト" the check runs with false, and a failure just returns without
                    // toggling anything back.
                    if (!this.DateValidating(false))
                    {
                        return;
                    }
                }
                else if (e.Tool.Key != (string)"閉じる" && e.Tool.Key != (string)"上書き" && e.Tool.Key != (string)"行の削除"
                    && e.Tool.Key != (string)"貼り付け" && e.Tool.Key != (string)"コピー" && e.Tool.Key != (string)"切り取り"
                    && e.Tool.Key != (string)"行の貼付け" && !this.DateValidating(true))
                {
                    // Because && short-circuits, DateValidating(true) runs only for keys outside
                    // the seven excluded ones. When it fails on a state button, the toggle the
                    // click made is undone. _toolClicked is set before the flip so that the flip's
                    // own click is ignored.
                    if (e.Tool is StateButtonTool)
                    {
                        _toolClicked = true;
                        StateButtonTool stateButtonToolStrip =
                            (StateButtonTool)e.Tool;
                        stateButtonToolStrip.Checked =
                            !stateButtonToolStrip.Checked;
                    }
                    // A rejected tool returns before the base class or the switch sees it.
                    return;
                }

                //印刷で再計算が発生するのんで、無理やり再計算を挿入する
                if (e.Tool.Key == (string)"納付書B4印刷")
                {
                    //再計算
                    this.ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(this.Toolbars.Tools["再計算"], null));
                }

                // The base class handles the click before the key-specific cases below. For
                // "納付書B4印刷", the "再計算" click raised just above re-enters this method, so it gets
                // its own date check and base handling before printing starts.
                base.ultraToolbarsManager1_ToolClick(sender, e);
                switch (e.Tool.Key)
                {
                    // TenkiManager.SetDefaultTable resets _dataManager before the table is shown.
                    case "新規作成":
                        //※税実情報クリア
                        TenkiManager.SetDefaultTable(_dataManager);

                        this.ShowKihonJohoTable();
                        break;
                    case "開く":
                        using (var frm = new FormOpen())
                        using (var pse = new DialogPropertyEdit())
                        {
                            // ShowKihonJohoTable runs only when FormOpenShowProc reports that data
                            // was opened. A cancelled dialog leaves the current view as it is.
                            if (this.FormOpenShowProc(frm, "データを開く", "02", pse))
                            {
                                this.ShowKihonJohoTable();
                            }
                        }
                        break;

                    case "バックアップ":
                        // The third constructor argument is true here and false in "リストア";
                        // otherwise the two cases are identical. All three forms are disposed when
                        // the modal helper returns.
                        using (var frmBackup = new FormBackup(_dataManager, this.messageManagerLambda, true))
                        using (var frmSearch = new FormSearch())
                        using (var frmBackupLog = new FormBackupLog())
                        {
                            // The search and log forms are handed to the backup form before
                            // FormBackUpShowProc shows it.
                            frmBackup.SearchForm = frmSearch;
                            frmBackup.BackupLogForm = frmBackupLog;
                            base.FormBackUpShowProc(frmBackup, "バックアップ");
                        }
                        break;
                    case "リストア":
                        using (var frmRestore = new FormBackup(_dataManager, this.messageManagerLambda, false))
                        using (var frmSearch = new FormSearch())
                        using (var frmBackupLog = new FormBackupLog())
                        {
                            frmRestore.SearchForm = frmSearch;
                            frmRestore.BackupLogForm = frmBackupLog;
                            base.FormBackUpShowProc(frmRestore, "リストア");
                        }
                        break;


                    case "削除":
                        using (var frm = new FormDelete())
                        using (var dlg = new DialogPropertyEdit())
                        {
                            // Deleting and changing status share DeleteStatusFormShowProc and
                            // differ only in the form type passed in.
                            base.DeleteStatusFormShowProc(frm, dlg);
                        }
                        break;
                    case "ステータス変更":
                        using (var frm = new FormStatusEdit())
                        using (var dlg = new DialogPropertyEdit())
                        {
                            base.DeleteStatusFormShowProc(frm, dlg);
                        }
                        break;
                    case "税理士基本情報一括変更":
                        using (FormSearch frmSearch = new FormSearch())
                        {
                            // The delegate lets the bulk-change dialog call back into this form to
                            // set up its data list columns.
                            base.ZeirishiIkkatuProc(frmSearch, new Lambda.FormZeirishiIkkatu.InvokeDataListColumnSet(this.formZeirishiIkkatu_DataListColumnSet));
                        }
                        break;
                    case "データ繰越B":
                        // やっつけだが繰越修正完了系だけは、リアルタイム計算方法で行う。
                        using (var frm = new FormKurikoshi())
                        using (var pse = new DialogPropertyEdit())
                        {
                            // The saved setting is switched to real-time calculation and written
                            // to disk for the length of the conversion. The finally restores and
                            // saves the previous value even if the conversion throws, so the
                            // stored setting is not left switched on.
                            bool oldRealtimeMode = ConfigManager.GetInstance().Setting.IsRealTimeCalc;
                            var shinkoku_kbn = this._dataManager["X_SHINKOKUKBNkubunCD"].I;
                            try
                            {
                                ConfigManager.GetInstance().Setting.IsRealTimeCalc = true;
                                ConfigManager.GetInstance().Save();
                                // ConvertMain.Kurikoshi is passed as the conversion delegate. The
                                // title and the code "04-1" are handed to the same helper that the
                                // next two cases use.
                                base.FormKurikoshiShowProc(frm, new DataManager.ConvertProc(ConvertMain.Kurikoshi), "データ繰越", "04-1", pse);
                            }
                            finally
                            {
                                ConfigManager.GetInstance().Setting.IsRealTimeCalc = oldRealtimeMode;
                                ConfigManager.GetInstance().Save();
                            }
                        }
                        break;
                    case "修正申告データ作成":
                        // やっつけだが繰越修正完了系だけは、リアルタイム計算方法で行う。
                        using (var frm = new FormSyusei())
                        using (var pse = new DialogPropertyEdit())
                        {
                            // This follows the same save, force and restore pattern as the
                            // carry-forward case, but uses ConvertMain.Syusei and the code "04-3".
                            bool oldRealtimeMode = ConfigManager.GetInstance().Setting.IsRealTimeCalc;
                            try
                            {
                                ConfigManager.GetInstance().Setting.IsRealTimeCalc = true;
                                ConfigManager.GetInstance().Save();
                                base.FormKurikoshiShowProc(frm, new DataManager.ConvertProc(ConvertMain.Syusei), "修正申告データ作成", "04-3", pse);
                            }
                            finally
                            {
                                ConfigManager.GetInstance().Setting.IsRealTimeCalc = oldRealtimeMode;
                                ConfigManager.GetInstance().Save();
                            }
                        }
                        break;
                    case "予定申告データ作成B":
                        // やっつけだが繰越修正完了系だけは、リアルタイム計算方法で行う。
                        using (var frm = new FormYotei())
                        using (var pse = new DialogPropertyEdit())
                        {
                            // This uses the same pattern again, with ConvertMain.Yotei and the
                            // code "04-4".
                            bool oldRealtimeMode = ConfigManager.GetInstance().Setting.IsRealTimeCalc;
                            try
                            {
                                ConfigManager.GetInstance().Setting.IsRealTimeCalc = true;
                                ConfigManager.GetInstance().Save();
                                base.FormKurikoshiShowProc(frm, new DataManager.ConvertProc(ConvertMain.Yotei), "予定申告データ作成", "04-4", pse);
                            }
                            finally
                            {
                                ConfigManager.GetInstance().Setting.IsRealTimeCalc = oldRealtimeMode;
                                ConfigManager.GetInstance().Save();
                            }
                        }
                        break;
                    case "テキストファイルの出力":
                        // The DZAIMU_DENSHI child is closed first, and the flag field is cleared.
                        // After this, only a "1" written during this dialog can reopen the child.
                        base.ChildFormClose("DZAIMU_DENSHI");
                        _dataManager["DZAIMU_T_999_999_999"].SS = string.Empty;
                        using (FormXBRLImport frmx = new FormXBRLImport(_dataManager, this.messageManagerLambda, this.messageManagerKobetu))
                        {
                            frmx.ShowDialog();
                        }
                        // The flag is set with SS and read back with S.
                        if (this._dataManager["DZAIMU_T_999_999_999"].S == "1")
                        {
                            //財務マスターから入力のチェックフラグがたっていればメニューを開く
                            this.MakeMdiChild("DZAIMU", "DENSHI", "財務諸表");
                        }
                        // The flag is cleared again so that it does not carry over to the next
                        // import.
                        _dataManager["DZAIMU_T_999_999_999"].SS = string.Empty;
                        break;
                    case "白紙印刷":
                    case "納付書B4印刷":
                    case "OCR印刷":
                    case "あて名印刷":
                    case "印刷プレビュー":
                        // PrintHojin.IsActived is a static guard against starting a second print
                        // while one is running. This return happens before the flag is set, so it
                        // does not clear the flag belonging to the print in progress.
                        if (PrintHojin.IsActived)
                        {
                            return;
                        }
                        PrintHojin.IsActived = true;

                        try
                        {
                            // Each print case returns instead of breaking, and the finally still
                            // clears the guard.
                            PrintHojin prt = new PrintHojin(this._dataManager);

                            switch (e.Tool.Key)
                            {
                                case "白紙印刷":
                                    prt.Hakushi();
                                    // A blank print is followed by a redraw of every MDI child.
                                    this.RedrawMDIChildren();
                                    return;
                                case "納付書B4印刷":
                                    prt.NofushoB4(this);
                                    return;
                                case "OCR印刷":
                                    prt.OCR();
                                    return;
                                case "あて名印刷":
                                    prt.Atena();
                                    return;
                                case "印刷プレビュー":

                                    #region プレビューするフォームの初期設定

                                    // Child names have the form ID before the first '_'. For
                                    // example, "C06004_xxx" gives "C06004", which the switch below
                                    // maps to Table_C06002Base.
                                    string[] formName = base.ActiveMdiChild.Name.Split('_');

                                    // オプションボタン作成
                                    prt.Option1_Click += new PrintPreviewDialog.EventHandlerButtonClick(this.PreviewDialogOption1Click);
                                    // The preview dialog's two option buttons are enabled exactly
                                    // when the matching toolbar tools would be enabled for this
                                    // child.
                                    prt.ProcessSelectButtonEnabled = this.GetProcessSelectToolEnable("処理選択", base.ActiveMdiChild.Name);
                                    prt.Option2_Click += new PrintPreviewDialog.EventHandlerButtonClick(this.PreviewDialogOption2Click);
                                    prt.PrintSettingButtonEnabled = this.GetProcessSelectToolEnable("印字設定", base.ActiveMdiChild.Name);

                                    // 計算書印刷
                                    var viewId = -1;
                                    // viewId stays -1 for form IDs that are not listed. The ID
                                    // decides which concrete table type is used to read ViewIdx.
                                    switch (formName[0])
                                    {
                                        case "H06024":
                                            viewId = ((Table_H06024)base.ActiveMdiChild).ViewIdx;
                                            break;
                                        case "H06025":
                                            viewId = ((Table_H06025)base.ActiveMdiChild).ViewIdx;
                                            break;
                                        case "C06002":
                                        case "C06004":
                                        case "C06006":
                                            viewId = ((Table_C06002Base)base.ActiveMdiChild).ViewIdx;
                                            break;
                                        case "C06140":
                                            viewId = ((Table_C06140)base.ActiveMdiChild).ViewIdx;
                                            break;
                                        case "C07300":
                                            viewId = ((Table_C07300)base.ActiveMdiChild).ViewIdx;
                                            break;
                                        case "C20000":
                                            viewId = ((Table_C20000)base.ActiveMdiChild).ViewIdx;
                                            break;
                                        case "C20430":
                                            viewId = ((Table_C20430)base.ActiveMdiChild).ViewIdx;
                                            break;
                                        case "C20500":
                                            viewId = ((Table_C20500)base.ActiveMdiChild).ViewIdx;
                                            break;
                                        case "C07001":
                                        case "C07002":
                                        case "C07003":
                                            viewId = ((Table_C07001Base)base.ActiveMdiChild).ViewIdx;
                                            break;
                                        case "C20300":
                                            viewId = ((Table_C20300)base.ActiveMdiChild).ViewIdx;
                                            break;
                                        case "DZAIMU":
                                            viewId = ((Table_DZAIMU)base.ActiveMdiChild).ViewIdx;
                                            break;
                                    }
                                    // A FormMDIWithDgv child overrides any value the switch chose,
                                    // and uses ViewIndex instead.
                                    if (base.ActiveMdiChild is FormMDIWithDgv)
                                    {
                                        viewId = ((FormMDIWithDgv)base.ActiveMdiChild).ViewIndex;
                                    }

                                    #endregion

                                    // Preview receives the form ID and the view index, which may
                                    // be -1.
                                    prt.Preview(formName[0], viewId);
                                    return;
                            }
                        }
                        finally
                        {
                            PrintHojin.IsActived = false;
                        }
                        break;

                    case "帳票メニューの設定":
                        FormMDIBase activeMdiChild = (FormMDIBase)base.ActiveMdiChild;
                        // The editor works on a copy and only receives _dataManager.T. Changes are
                        // applied only after OK, and never on read-only data.
                        using (FormMenuEdit formMenuEdit = new FormMenuEdit(_dataManager.T))
                        {
                            formMenuEdit.IsReadOnly = _dataManager.IsReadOnly;
                            formMenuEdit.MessageMan = messageManagerKobetu;
                            if (formMenuEdit.ShowDialog() == DialogResult.OK && !_dataManager.IsReadOnly)
                            {
                                // DefaultValueSetProc is given the edited table and the current
                                // table before the swap.
                                DefaultValueSetProc(formMenuEdit.dataSet.Tables["MainMenu"], _dataManager.T.Tables["MainMenu"]);
                                // The old table is kept in dataTable because GetDeleteFormList and
                                // the H06602 check below compare against the menu as it was before
                                // editing.
                                DataTable dataTable = _dataManager.T.Tables["MainMenu"];
                                // The old table is removed first because a DataSet cannot hold two
                                // tables with the same name. A Copy is added because a DataTable
                                // can belong to only one DataSet, and the edited one still belongs
                                // to the editor's set.
                                _dataManager.T.Tables.Remove("MainMenu");
                                _dataManager.T.Tables.Add(formMenuEdit.dataSet.Tables["MainMenu"].Copy());
                                // LoadMenuEx receives all five change flags. Menu sorting is
                                // rebuilt only for the three groups listed below.
                                LoadMenuEx(formMenuEdit.IsHOJINChange, formMenuEdit.IsHIRENChange, formMenuEdit.IsTIHOUChange, formMenuEdit.IsNOFUChange, formMenuEdit.IsITIRANChange);

                                if (formMenuEdit.IsHOJINChange)
                                {
                                    RebuildingMenuSort("HOJIN");
                                }
                                if (formMenuEdit.IsHIRENChange)
                                {
                                    RebuildingMenuSort("HIREN");
                                }
                                if (formMenuEdit.IsTIHOUChange)
                                {
                                    RebuildingMenuSort("TIHOU");
                                }
                                List<string> list = new List<string>();
                                // The list is filled with form IDs taken from the old menu table,
                                // and it decides whose data is deleted further down.
                                MenuUtility.GetDeleteFormList(_dataManager, dataTable, list);
                                // Each open child's name is split into ID and KUBUN to find its
                                // row in the new menu. The child is closed when that row's VISIBLE
                                // is false.
                                foreach (Form mdiChild in base.MdiChildren)
                                {
                                    string[] array = mdiChild.Name.Split('_');
                                    string filter = "ID = '" + array[0] + "' AND KUBUN = '" + array[1] + "'";
                                    DataRow[] array2 = _dataManager.T.Tables["MainMenu"].Select(filter);
                                    // A missing row makes array2[0] throw. The empty catch
                                    // swallows this, so such a child stays open.
                                    try
                                    {
                                        if (!(bool)array2[0]["VISIBLE"])
                                        {
                                            mdiChild.Close();
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                if (list.Count > 0)
                                {
                                    // Some IDs are swapped before deletion. If "H06350" is listed,
                                    // "H06310" is deleted in its place, and the same applies to
                                    // the other three pairs below.
                                    if (list.Contains("H06350"))
                                    {
                                        list.Remove("H06350");
                                        list.Add("H06310");
                                    }
                                    if (list.Contains("H06370"))
                                    {
                                        list.Remove("H06370");
                                        list.Add("H06320");
                                    }
                                    if (list.Contains("H06390"))
                                    {
                                        list.Remove("H06390");
                                        list.Add("H06090");
                                    }
                                    if (list.Contains("H06261"))
                                    {
                                        list.Remove("H06261");
                                        list.Add("H06260");
                                    }
                                    // The C0610x and C0611x IDs delete parts of the matching
                                    // C0611x form through DeleteFormIdDatasNonDB. C06100 clears
                                    // parts "1" and "2" of C06110. C06110 clears "3" and "4" and
                                    // is then dropped from the list. For example, {C06100, C06110}
                                    // clears all four parts of C06110 and leaves only C06100 for
                                    // DeleteFormIdDatas.
                                    if (list.Contains("C06100"))
                                    {
                                        _dataManager.DeleteFormIdDatasNonDB("C06110", "1");
                                        _dataManager.DeleteFormIdDatasNonDB("C06110", "2");
                                    }
                                    if (list.Contains("C06110"))
                                    {
                                        _dataManager.DeleteFormIdDatasNonDB("C06110", "3");
                                        _dataManager.DeleteFormIdDatasNonDB("C06110", "4");
                                        list.Remove("C06110");
                                    }
                                    if (list.Contains("C06101"))
                                    {
                                        _dataManager.DeleteFormIdDatasNonDB("C06111", "1");
                                        _dataManager.DeleteFormIdDatasNonDB("C06111", "2");
                                    }
                                    if (list.Contains("C06111"))
                                    {
                                        _dataManager.DeleteFormIdDatasNonDB("C06111", "3");
                                        _dataManager.DeleteFormIdDatasNonDB("C06111", "4");
                                        list.Remove("C06111");
                                    }
                                    if (list.Contains("C06102"))
                                    {
                                        _dataManager.DeleteFormIdDatasNonDB("C06112", "1");
                                        _dataManager.DeleteFormIdDatasNonDB("C06112", "2");
                                    }
                                    if (list.Contains("C06112"))
                                    {
                                        _dataManager.DeleteFormIdDatasNonDB("C06112", "3");
                                        _dataManager.DeleteFormIdDatasNonDB("C06112", "4");
                                        list.Remove("C06112");
                                    }
                                    // The list is passed to DeleteFormIdDatas only after all the
                                    // remapping above.
                                    _dataManager.DeleteFormIdDatas(list);
                                }
                                // The "処理選択" tool is disabled when no child is active, and
                                // otherwise follows the tool's enable rule for that child.
                                bool flag = base.ActiveMdiChild != null && GetProcessSelectToolEnable("処理選択", base.ActiveMdiChild.Name);
                                MenuEnableSetSub("処理選択", flag);
                                // H06600_T_6_1_4 is reset to "0" only when H06602 was not visible
                                // in the old menu and MenuUtility.IsFormSelected now reports it as
                                // selected.
                                if (dataTable.Select("ID = 'H06602' AND KUBUN = 'HOJIN' AND VISIBLE = true").Length == 0 && MenuUtility.IsFormSelected(_dataManager, "H06602", "HOJIN"))
                                {
                                    _dataManager["H06600_T_6_1_4"].SS = "0";
                                }
                                // InvokeEvent is off during the full recalculation. The finally
                                // turns it back on even if AllExecute throws.
                                _dataManager.InvokeEvent = false;
                                try
                                {
                                    CalculateMain.AllExecute(_dataManager, new EventArgs());
                                }
                                finally
                                {
                                    _dataManager.InvokeEvent = true;
                                }
                                // The data is marked modified whether or not anything was actually
                                // deleted.
                                _dataManager.Modified = true;
                                // When C20430 was removed, focus is moved off field
                                // "C20000_D_1_C700" in the first open Table_C20000 or
                                // Table_C20300. The loop stops at that child in every case.
                                if (list.Contains("C20430"))
                                {
                                    foreach (Form mdiChild2 in base.MdiChildren)
                                    {
                                        if (mdiChild2 is Table_C20000 || mdiChild2 is Table_C20300)
                                        {
                                            FormMDIBase activeMdiChild2 = (FormMDIBase)mdiChild2;
                                            string activeFldNo = activeMdiChild2.GetActiveFldNo();
                                            if (activeFldNo != "C20000_D_1_C700")
                                            {
                                                break;
                                            }
                                            DataRow activeRow = activeMdiChild2.GetActiveRow();
                                            FieldAttribute fieldAttribute;
                                            string text = activeFldNo;
                                            // The loop walks backwards through MovePrev until the
                                            // text is empty or the field is not protected. A field
                                            // number like "X_D_1_Y" has its attribute read from
                                            // column "A_Y" of the active row.
                                            do
                                            {
                                                text = activeMdiChild2.GetCell(text).MovePrev;
                                                fieldAttribute = (FieldAttribute)activeRow[$"A_{text.Split('_')[3]}"];
                                            }
                                            while (text != "" && fieldAttribute == FieldAttribute.Protect);
                                            activeMdiChild2.MoveFieldNo(text);
                                            break;
                                        }
                                    }
                                }
                                // Only the active child is redrawn after the menu change.
                                ActiveChildRedraw();
                            }
                        }
                        break;
                    case "処理選択":
                    case "印字設定":
                        // Both keys use ProcessSelect with the active form's ID. A false result
                        // skips the redraw.
                        string formId = base.ActiveMdiChild.Name.Split('_')[0];
                        if (!ProcessSelect(formId, e.Tool.Key))
                        {
                            return;
                        }
                        ActiveChildRedraw();
                        break;
                    case "設定":
                        using (FormOptionSetting frm2 = new FormOptionSetting())
                        {
                            base.OptionFormShowProc(frm2);
                        }
                        break;
                    case "デバッグ画面":
                        // The debug form is shown modeless and is not wrapped in using, so it
                        // stays open after this handler returns.
                        FormDebug formDebug = new FormDebug(_dataManager);
                        formDebug.Show();
                        break;
                    case "RowDataMonitor":

                        // The row monitor opens only for a FormMDIBase child. Other children, or
                        // no child at all, do nothing.
                        if (base.ActiveMdiChild != null && base.ActiveMdiChild is FormMDIBase)
                        {

                            FormMDIBase form = (FormMDIBase)base.ActiveMdiChild;
                            using (RowDebugForm frm = new RowDebugForm(form))
                            {
                                frm.ShowDialog();
                            }
                        }
                        break;

                    case "ＤＢデータ作成":
                        using (DebugDataCreateForm frm = new DebugDataCreateForm(_dataManager))
                        {
                            frm.ShowDialog();
                            // Every child is redrawn after the data-creation dialog closes,
                            // whatever that dialog did.
                            RedrawMDIChildren();
                        }
                        break;

                    case "減価償却データインポート":
                    case "減価償却データ連動":

                        // Both keys run the same GenkaDataImport.
                        this.GenkaDataImport();
                        break;

                    case "バージョン情報":
                        using (FormVersionInfo frmVersionInfo = new FormVersionInfo())
                        {
                            frmVersionInfo.DM = _dataManager;
                            // The version form receives both the document data and the license
                            // data manager.
                            frmVersionInfo.LicenseDataManager = licenseDataManager;
                            frmVersionInfo.ShowDialog();
                        }
                        break;
                    case "SystemInfo":
                        // Each line is "name,value". Sections are separated by blank lines, e.g.
                        // "Windows," followed by Environment.OSVersion.VersionString.
                        var sb = "Hojin37.exe," + FormVersionInfo.ProgramVersion + Environment.NewLine;
                        sb += "Lambda2.dll," + FormVersionInfo.LambdaDLLVersion + Environment.NewLine;
                        sb += "Print.dll," + FormVersionInfo.PrintDLLVersion + Environment.NewLine;
                        sb += "DenshiMaster2.dll," + FormVersionInfo.DenshiMasterDLLVersion + Environment.NewLine;
                        sb += "FendevioCommon2.dll," + FormVersionInfo.FendevioCommonDLLVersion + Environment.NewLine;
                        sb += "Master.xml," + MasterFileLibrary.GetMasterFileVersion() + Environment.NewLine;
                        sb += Environment.NewLine;
                        sb += "Windows," + Environment.OSVersion.VersionString + Environment.NewLine;
                        sb += ".Net Framework," + Environment.Version.ToString() + Environment.NewLine;
                        sb += Environment.NewLine;

                        var mc = new ManagementClass("Win32_Processor");
                        // One name/speed pair is added for each Win32_Processor instance that WMI
                        // returns.
                        foreach (ManagementObject item in mc.GetInstances())
                        {
                            sb += "Processor Name," + item["Name"].ToString() + Environment.NewLine;
                            sb += "Processor ClockSpeed," + item["MaxClockSpeed"].ToString() + Environment.NewLine;
                        }
                        sb += Environment.NewLine;
                        sb += "Resolution," + Screen.PrimaryScreen.Bounds.Width.ToString() + "×" + Screen.PrimaryScreen.Bounds.Height.ToString() + Environment.NewLine;
                        sb += "DPI," + Graphics.FromHwnd(this.Handle).DpiX.ToString();
                        // The clipboard copy has its line breaks replaced by "&br;", while the
                        // message box shows the original multi-line text.
                        Clipboard.SetText(sb.Replace(Environment.NewLine, "&br;"));
                        FendevioCommon2.MessageManager.SimpleMessageShow("システム情報", "システム情報", sb, "", FendevioCommon2.MessageIconType.Information);
                        break;
                    case "目次":
                        // The help opens the PDF with index 0.
                        ShowHelp.ShowPDFHelp(0);
                        break;
                }
            }
            finally
            {
                // The cursor is restored here after a normal finish, after any early return, and
                // after an exception.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
