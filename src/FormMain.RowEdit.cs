/*
 * Handles the title-bar row commands of the MDI child forms, and also cost-data import and the
 * wiring of the schema error check. RowEdit dispatches on the child form's Name. Some tables are
 * edited here by pairing fields of adjacent rows through ChangeTreeData on the shared
 * _dataManager, some hand over to the table form's ExchangeRow, and the rest fall back to
 * base.RowEdit. After a local edit the steps are recalculation, a redraw of the MDI children and
 * StateChange, and for Up/Down a focus move to the row's new place. SchemaMapFileLoad builds the
 * batch checker and connects it and the error panel ucSchemaError to this form's handlers, and
 * BeforeReCheck and ResetSchemaErrorGrid act on that panel afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shared;
using Hand.Fendevio.Common;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Hojin37
{
    public partial class FormMain : FormMainBase
    {
        #region [Protected メソッド]


        #region [タイトルバーボタンクリック時の削除・挿入]

        /// <summary>
        /// タイトルバーの削除・挿入ボタンの処理
        /// </summary>
        /// <param name="mdi_"></param>
        /// <param name="type_"></param>
        protected override void RowEdit(FormMDIBase mdi_, DBEditType type_)
        {
            // For H05010 the row bounds used below put the rows at indices 0 to 20, and every row
            // command is handled here. The branch runs inside a try whose empty catch ends the
            // command without a message.
            if (mdi_.Name == "H05010_HOJIN")
            {
                try
                {
                    string fldNo = mdi_.GetActiveFldNo();
                    // Maps the focused field number to its row index. A value of -1 means the
                    // focus is outside the row area, and the command then goes to base.RowEdit
                    // instead.
                    int r = Table_H05010.GetRowIndexH05010(fldNo);

                    if (r != -1)
                    {
                        switch (type_)
                        {
                            case DBEditType.Insert: // 挿入

                                // Runs bottom-up over adjacent pairs, so each lower pair is
                                // processed before the pair above it. Example: with r = 18 the
                                // calls pair rows 19/20 and then 18/19, after which row 18 is
                                // reset as the inserted row.
                                for (int row = 20; row > r; row--)
                                {
                                    string[] item1 = Table_H05010.GetRowFieldNoH05010(row - 1);
                                    string[] item2 = Table_H05010.GetRowFieldNoH05010(row);

                                    // Fldの移動
                                    for (int i = 0; i < item2.Length; i++)
                                    {
                                        // The two field lists must hold the same columns in the
                                        // same order, because index i of one row is paired with
                                        // index i of the other.
                                        Hand.Fendevio.Lambda.Utility.ChangeTreeData(this._dataManager, item1[i], item2[i]);
                                    }
                                }
                                // インサートした箇所
                                foreach (string item in Table_H05010.GetRowFieldNoH05010(r))
                                {
                                    // The inserted row gets an empty string for text cells and "0"
                                    // for any other value type, judged by the cell definition on
                                    // the form.
                                    _dataManager[item].SS = mdi_.GetCell(item).ValueType == Hand.Fendevio.Lambda.Controls.ValueType.String ? "" : "0";
                                }
                                break;
                            case DBEditType.Delete: // 削除

                                // Walks top-down from the deleted row. With r = 18 the calls pair
                                // rows 18/19 and then 19/20, and the last row (20) is then reset,
                                // so the table keeps its 21 rows.
                                for (int row = r; row < 20; row++)
                                {
                                    string[] item1 = Table_H05010.GetRowFieldNoH05010(row);
                                    string[] item2 = Table_H05010.GetRowFieldNoH05010(row + 1);

                                    // フィールドの値をコピー
                                    for (int i = 0; i < item2.Length; i++)
                                    {
                                        Hand.Fendevio.Lambda.Utility.ChangeTreeData(this._dataManager, item1[i], item2[i]);
                                    }
                                }
                                // 末尾の項目に空白をセット
                                foreach (string item in Table_H05010.GetRowFieldNoH05010(20))
                                {
                                    _dataManager[item].SS = mdi_.GetCell(item).ValueType == Hand.Fendevio.Lambda.Controls.ValueType.String ? "" : "0";
                                }
                                break;
                            case DBEditType.Copy:

                                // Copy stores the row's current S values on the form in COPY_ROW,
                                // in the field order of GetRowFieldNoH05010, so Paste can write
                                // them back by position. Nothing in the data changes, yet the
                                // recalculation, redraw and StateChange below still run.
                                string[] item1_ = Table_H05010.GetRowFieldNoH05010(r);
                                string[] item2_ = new string[item1_.Length];

                                for (int k = 0; k < item1_.Length; k++)
                                {
                                    // The values are read from S here, while Paste writes them
                                    // through SS.
                                    item2_[k] = this._dataManager[item1_[k]].S;
                                }
                                (mdi_ as Table_H05010).COPY_ROW = item2_;

                                break;
                            case DBEditType.Paste:

                                string[] item2__ = (mdi_ as Table_H05010).COPY_ROW;

                                // COPY_ROW is null until a Copy has been made on this form, so a
                                // Paste before any Copy leaves the row as it is.
                                if (item2__ != null)
                                {
                                    string[] item1__ = Table_H05010.GetRowFieldNoH05010(r);

                                    for (int j = 0; j < item1__.Length; j++)
                                    {
                                        this._dataManager[item1__[j]].SS = item2__[j];
                                    }
                                }

                                break;
                            case DBEditType.Up:
                            case DBEditType.Down:

                                // Up on the first row (0) or Down on the last row (20) has no
                                // neighbour. Returning here also skips the recalculation, redraw,
                                // StateChange and focus move below.
                                if (r <= 0 && type_ == DBEditType.Up) return;
                                if (r >= 20 && type_ == DBEditType.Down) return;

                                string[] item1___ = Table_H05010.GetRowFieldNoH05010(r);
                                // Up pairs row r with r-1 and Down pairs it with r+1, with one
                                // ChangeTreeData call per column.
                                string[] item2___ = Table_H05010.GetRowFieldNoH05010(type_ == DBEditType.Up ? r - 1 : r + 1);

                                for (int i = 0; i < item2___.Length; i++)
                                {
                                    // Fldの移動
                                    Hand.Fendevio.Lambda.Utility.ChangeTreeData(this._dataManager, item1___[i], item2___[i]);
                                }
                                break;
                        }
                        // 計算イベント用
                        this._dataManager.ForcedInvokeCalculate("H05010");
                        // 子画面の再描画
                        this.RedrawMDIChildren();
                        // 変更状態を示す
                        mdi_.StateChange();

                        // Only Up and Down move the focus, so the cursor follows the row to its
                        // new position. GetMoveFieldNoH05010 derives the target field from the old
                        // field number and the direction.
                        if (type_ == DBEditType.Up || type_ == DBEditType.Down)
                        {
                            mdi_.MoveFieldNo(Table_H05010.GetMoveFieldNoH05010(fldNo, type_ == DBEditType.Up));
                        }
                    }
                    else
                    {
                        base.RowEdit(mdi_, type_);
                    }
                }
                catch { }
            }
            else if (mdi_.Name == "H07010_HOJIN")
            {
                try
                {
                    // For H07010 only Up and Down are handled. Every other command does nothing on
                    // this form, not even through base.RowEdit. The bounds below put the rows at 0
                    // to 9.
                    if (type_ == DBEditType.Up || type_ == DBEditType.Down)
                    {
                        string fldNo = mdi_.GetActiveFldNo();
                        int r = Table_H07010.GetRowIndexH07010(fldNo);

                        if (r <= 0 && type_ == DBEditType.Up) return;
                        if (r >= 9 && type_ == DBEditType.Down) return;

                        string[] item1___ = Table_H07010.GetRowFieldNoH07010(r);
                        string[] item2___ = Table_H07010.GetRowFieldNoH07010(type_ == DBEditType.Up ? r - 1 : r + 1);

                        for (int i = 0; i < item2___.Length; i++)
                        {
                            // Fldの移動
                            Hand.Fendevio.Lambda.Utility.ChangeTreeData(this._dataManager, item1___[i], item2___[i]);
                        }
                        // After the rows are moved, this H07015 field is set to "0" and two others
                        // are removed. This happens before the recalculation, so the calculation
                        // runs on the cleared values.
                        this._dataManager["H07015_T_3_8_1"].SS = "0";
                        this._dataManager.DeleteField("H07015_T_3_2_1");
                        this._dataManager.DeleteField("H07015_T_3_3_1");
                        // 計算イベント用
                        this._dataManager.ForcedInvokeCalculate("H07010");
                        // 子画面の再描画
                        this.RedrawMDIChildren();
                        // 変更状態を示す
                        mdi_.StateChange();
                        // Focus follows the moved row, as in the H05010 branch.
                        mdi_.MoveFieldNo(Table_H07010.GetMoveFieldNoH07010(fldNo, type_ == DBEditType.Up));
                    }
                }
                catch { }
            }
            else if (mdi_.Name == "H06560_HIREN")
            {
                (mdi_ as Table_H06560).ExchangeRow(type_, base.RowEdit);
            }
            else if (mdi_.Name == "H12010_HIREN")
            {
                (mdi_ as Table_H12010).ExchangeRow(type_);
            }
            else if (mdi_.Name == "H12020_HIREN")
            {
                (mdi_ as Table_H12020).ExchangeRow(type_);
            }
            else if (mdi_.Name == "C06230_TIHOU" || mdi_.Name == "C20230_TIHOU")
            {
                // C06230 and C20230 share the row helpers of Table_C06230 and the 0 to 9 row
                // range. The recalculation below is keyed "C06230" even when the form is C20230.
                try
                {
                    if (type_ == DBEditType.Up || type_ == DBEditType.Down)
                    {
                        string fldNo = mdi_.GetActiveFldNo();
                        int r = Table_C06230.GetRowIndexC06230(fldNo);

                        if (r <= 0 && type_ == DBEditType.Up) return;
                        if (r >= 9 && type_ == DBEditType.Down) return;

                        string[] item1___ = Table_C06230.GetRowFieldNoC06230(r);
                        string[] item2___ = Table_C06230.GetRowFieldNoC06230(type_ == DBEditType.Up ? r - 1 : r + 1);

                        for (int i = 0; i < item2___.Length; i++)
                        {
                            // Fldの移動
                            Hand.Fendevio.Lambda.Utility.ChangeTreeData(this._dataManager, item1___[i], item2___[i]);
                        }
                        // 計算イベント用
                        this._dataManager.ForcedInvokeCalculate("C06230");
                        // 子画面の再描画
                        this.RedrawMDIChildren();
                        // 変更状態を示す
                        mdi_.StateChange();
                        mdi_.MoveFieldNo(Table_C06230.GetMoveFieldNoC06230(fldNo, type_ == DBEditType.Up));
                    }
                }
                catch { }
            }
            else if (mdi_.Name == "C06900_TIHOU")
            {
                try
                {
                    if (type_ == DBEditType.Up || type_ == DBEditType.Down)
                    {
                        string fldNo = mdi_.GetActiveFldNo();
                        int r = Table_C06900.GetRowIndexC06900(fldNo);

                        if (r <= 0 && type_ == DBEditType.Up) return;
                        if (r >= 9 && type_ == DBEditType.Down) return;

                        string[] item1___ = Table_C06900.GetRowFieldNoC06900(r);
                        string[] item2___ = Table_C06900.GetRowFieldNoC06900(type_ == DBEditType.Up ? r - 1 : r + 1);

                        for (int i = 0; i < item2___.Length; i++)
                        {
                            // Fldの移動
                            Hand.Fendevio.Lambda.Utility.ChangeTreeData(this._dataManager, item1___[i], item2___[i]);
                        }
                        // Same pattern as H07010, except that three C06902 fields are removed
                        // after the move.
                        this._dataManager["C06902_T_3_8_1"].SS = "0";
                        this._dataManager.DeleteField("C06902_T_3_2_1");
                        this._dataManager.DeleteField("C06902_T_3_3_1");
                        this._dataManager.DeleteField("C06902_T_3_5_1");
                        // 計算イベント用
                        this._dataManager.ForcedInvokeCalculate("C06900");
                        // 子画面の再描画
                        this.RedrawMDIChildren();
                        // 変更状態を示す
                        mdi_.StateChange();
                        mdi_.MoveFieldNo(Table_C06900.GetMoveFieldNoC06900(fldNo, type_ == DBEditType.Up));
                    }
                }
                catch { }
            }
            else if (mdi_.Name == "C06901_TIHOU")
            {
                try
                {
                    if (type_ == DBEditType.Up || type_ == DBEditType.Down)
                    {
                        string fldNo = mdi_.GetActiveFldNo();
                        int r = Table_C06901.GetRowIndexC06901(fldNo);

                        if (r <= 0 && type_ == DBEditType.Up) return;
                        if (r >= 9 && type_ == DBEditType.Down) return;

                        string[] item1___ = Table_C06901.GetRowFieldNoC06901(r);
                        string[] item2___ = Table_C06901.GetRowFieldNoC06901(type_ == DBEditType.Up ? r - 1 : r + 1);

                        for (int i = 0; i < item2___.Length; i++)
                        {
                            // Fldの移動
                            Hand.Fendevio.Lambda.Utility.ChangeTreeData(this._dataManager, item1___[i], item2___[i]);
                        }
                        // Same as the C06900 branch, but acting on the C06903 fields.
                        this._dataManager["C06903_T_3_8_1"].SS = "0";
                        this._dataManager.DeleteField("C06903_T_3_2_1");
                        this._dataManager.DeleteField("C06903_T_3_3_1");
                        this._dataManager.DeleteField("C06903_T_3_5_1");
                        // 計算イベント用
                        this._dataManager.ForcedInvokeCalculate("C06901");
                        // 子画面の再描画
                        this.RedrawMDIChildren();
                        // 変更状態を示す
                        mdi_.StateChange();
                        mdi_.MoveFieldNo(Table_C06901.GetMoveFieldNoC06901(fldNo, type_ == DBEditType.Up));
                    }
                }
                catch { }
            }
            else if (mdi_.Name == "CJIGYO_TIHOU")
            {
                try
                {
                    // The row edit itself is left to base.RowEdit, and only the follow-up for
                    // Delete is done here.
                    base.RowEdit(mdi_, type_);

                    // ○Delete(行削除)ボタン
                    if (type_ == DBEditType.Delete)
                    {
                        // After a Delete, the X_TihozeiCheck value is recomputed from the
                        // remaining data by HojinUtility.IsTihozeiCheck.
                        this._dataManager["X_TihozeiCheck"].SS = HojinUtility.IsTihozeiCheck(this._dataManager);
                    }
                }
                catch { }
            }
            else if (mdi_.Name == "H06023_HOJIN")
            {
                try
                {
                    base.RowEdit(mdi_, type_);

                    // ○Delete(行削除)ボタン
                    if (type_ == DBEditType.Delete)
                    {
                        // DataTable.Select with "C1 <> ''" returns the rows whose C1 column holds
                        // a non-empty value.
                        DataRow[] rows = this._dataManager.T.Tables["H060231"].Select("C1 <> ''");

                        // 入力行が１行も無い場合
                        if (rows.Length == 0)
                        {
                            // When the delete left no filled row, the child forms H06024 and
                            // H06025 are closed.
                            base.ChildFormClose("H06024_HOJIN");
                            base.ChildFormClose("H06025_HOJIN");
                        }
                    }
                }
                catch { }
            }
            else
            {
                // Up and Down first go to forms that move whole units themselves. When MoveUnit
                // returns false it did not take the move, and the generic base.RowEdit does.
                if (type_ == DBEditType.Up || type_ == DBEditType.Down)
                {
                    if (mdi_ is IMoveUnitUpDownOnly)
                    {
                        IMoveUnitUpDownOnly frm_ = (IMoveUnitUpDownOnly)mdi_;

                        if (frm_.MoveUnit(this._dataManager, type_))
                        {
                            // 計算イベント用
                            frm_.InvokeCalculate(this._dataManager);
                            // 子画面の再描画
                            base.RedrawMDIChildren();
                            // 変更状態を示す
                            mdi_.StateChange();
                            // Focus follows the moved unit, after the recalculation, the redraw
                            // and StateChange.
                            frm_.MoveFieldNoForUnit(type_);
                        }
                        else base.RowEdit(mdi_, type_);
                    }
                    else base.RowEdit(mdi_, type_);
                }
                else base.RowEdit(mdi_, type_);

                // Runs after any command on a linkage form, so the linked forms keep the same row
                // count. Forms with a DataGridView are not used as the source, and as targets they
                // receive index + 1. With the active row at 3, a plain linked form gets 3 and a
                // FormMDIWithDgv gets 4.
                if (mdi_ is IMdiFormLinkage && !(mdi_ is FormMDIWithDgv))
                {
                    int index = mdi_.GetActiveRowIndex();

                    // 同期対象の子画面に対し行数をあわせる
                    MdiChildren.ToList().FindAll(form => MatchLinkageForm(form) &&
                        (mdi_ as IMdiFormLinkage).LinkageFormTypes.Contains(form.GetType())).ForEach(form =>
                        (form as IMdiFormLinkage).EditRowLinkage(index + (form is FormMDIWithDgv ? 1 : 0)));
                }

                // CloseFormIfNoName is called after every command on this form, once the edit and
                // the linkage above are done.
                if (mdi_ is Table_H17310)
                {
                    ((Table_H17310)mdi_).CloseFormIfNoName();
                }
            }
        }

        /// <summary>
        /// リンケージさせるフォームか判定
        /// </summary>
        /// <param name="form">対象フォーム</param>
        /// <returns>リンケージさせるフォームであればTrue</returns>
        private bool MatchLinkageForm(Form form)
        {
            // A form can be linked only if it implements IMdiFormLinkage. The edited form's
            // LinkageFormTypes then decide which of these forms follow.
            return form is IMdiFormLinkage;
        }

        /// <summary>
        /// 原価データ取込
        /// </summary>
        private void GenkaDataImport()
        {
            // At least one of the six H16 forms listed here must be selected under HOJIN.
            // Otherwise message HOJIN048 is shown and nothing is imported.
            if (
           !MenuUtility.IsFormSelected(this._dataManager, "H16010", "HOJIN") &&
           !MenuUtility.IsFormSelected(this._dataManager, "H16020", "HOJIN") &&
           !MenuUtility.IsFormSelected(this._dataManager, "H16040", "HOJIN") &&
           !MenuUtility.IsFormSelected(this._dataManager, "H16060", "HOJIN") &&
           !MenuUtility.IsFormSelected(this._dataManager, "H16070", "HOJIN") &&
           !MenuUtility.IsFormSelected(this._dataManager, "H16080", "HOJIN")
           )
            {
                messageManagerKobetu.MessageShow("HOJIN048");
                return;
            }

            // Open child forms must close first, and if closing is refused the import is
            // abandoned.
            if (!this.CloseMdiChild()) return;

            try
            {
                // Event processing is paused while the dialog writes data. The full recalculation
                // below then runs once, whatever the dialog returned.
                this._dataManager.InvokeEvent = false;

                // 原価取込ダイアログ
                using (FormGenkaImport frm = new FormGenkaImport(this._dataManager, this.messageManagerLambda, this.messageManagerKobetu))
                {
                    frm.ShowDialog();
                }

                // 全体再計算
                CalculateMain.AllExecute(this._dataManager, new EventArgs());
            }
            catch (Exception)
            {
                // Errors are swallowed outside debug mode. In debug mode the rethrow skips the
                // line after the catch, so InvokeEvent then stays false.
                if (ConfigManager.GetInstance().Setting.IsDebugMode) throw;
            }

            this._dataManager.InvokeEvent = true;
        }
        #endregion

        /// <summary>
        /// ツールバー設定の保存
        /// </summary>
        protected override void ToolbarSettingSave()
        {
            // Base toolbar settings are saved first, then the batch-check grid layout of
            // ucSchemaError.
            base.ToolbarSettingSave();

            // 一括チェックグリッド設定保存
            this.ucSchemaError.GridSettingSave();
        }

        /// <summary>
        /// ツールチップ表示機能
        /// </summary>
        protected override void SetTooltipEnabled()
        {
            base.SetTooltipEnabled();

            // The error panel follows the same IsTooltipShow setting as the rest of the form.
            ucSchemaError.SetTooltipEnable(this.configManager.Setting.IsTooltipShow);
        }


        /// <summary>
        /// エラーチェックスキーマの読込
        /// </summary>
        /// <returns></returns>
        protected override bool SchemaMapFileLoad()
        {
            try
            {
                //エラーチェックスキーマクラス取得
                _schemaClass = SchemaUtility.GetSchemaCheckClass(this._dataManager);

                // With no schema class for the current data, no checker is built, ucSchemaError is
                // left unwired and the method returns false.
                if (_schemaClass != null)
                {
                    // 一括チェック準備
                    _schemaIkkatsu = new SchemaIkkatsuCheck(_schemaClass, _dataManager, TreeTyohyo);
                    // Each delegate connects a checker event to a handler on this form, so during
                    // a batch check the checker calls back into these handlers.
                    _schemaIkkatsu.TyohyoKobetuCheck += new SchemaIkkatsuCheck.InvokeTyohyoKobetu(TyohyoKobetuCheck);
                    _schemaIkkatsu.GetForm += new SchemaIkkatsuCheck.InvokeGetForm(GetForm);
                    _schemaIkkatsu.RowKobetuCheck += new SchemaIkkatsuCheck.InvokeRowKobetu(RowKobetuCheck);
                    _schemaIkkatsu.ChangeDetailItem += new SchemaIkkatsuCheck.InvokeChangeDetailItem(ChangeDetailItem);
                    _schemaIkkatsu.GetSeqRows += new SchemaIkkatsuCheck.InvokeGetSeqRows(GetSeqRows);
                    _schemaIkkatsu.GetDatas += new SchemaIkkatsuCheck.InvokeGetDatas(GetDatas);
                    _schemaIkkatsu.AfterExecute += new SchemaIkkatsuCheck.InvokeAfterExecute(AfterExecuteProcess);
                    _schemaIkkatsu.ParticularCheck += new SchemaIkkatsuCheck.InvokeParticularCheck(ParticularCheck);

                    // The panel gets the message manager, the checker and the schema's tab pages.
                    // Its events for opening a form, setting a cell value, closing the dock,
                    // re-checking and date validation come back to this form.
                    this.ucSchemaError.MessageMan = this.messageManagerLambda;
                    this.ucSchemaError.IkkatsuCheck = _schemaIkkatsu;
                    this.ucSchemaError.SetTabPageSetting(this._schemaClass.ErrorTabPages.ToArray());
                    this.ucSchemaError.TyohyoOpen += new UCSchemaError.InvokeTyohyoOpen(TyohyoOpen);
                    this.ucSchemaError.SetCellValue += new UCSchemaError.InvokeSetCellValue(SetCellValue);
                    this.ucSchemaError.SchemaErrorDockClose += new UCSchemaError.InvokeSchemaErrorDockClose(this.SchemaErrorDockClose);
                    this.ucSchemaError.onBeforeRecheck += BeforeReCheck;
                    this.ucSchemaError.DateValidating += DateValidating;

                    //一括チェックグリッド設定読込
                    ucSchemaError.GridSettingLoad();
                }
                return (this._schemaClass == null) ? false : true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Acts only when the active child is a FormMDIBase with a current row whose editor
        /// implements IInputCompo. LeaveCell then commits the pending input, so the re-check reads
        /// the latest value.
        /// </summary>
        private void BeforeReCheck()
        {
            // 再チェック前に編集中のセルを確定する
            if (ActiveMdiChild != null && ActiveMdiChild is FormMDIBase)
            {
                FormMDIBase mdi_ = (FormMDIBase)ActiveMdiChild;
                if (mdi_.Row != null && mdi_.Row.Editor is IInputCompo)
                {
                    ((IInputCompo)mdi_.Row.Editor).LeaveCell();
                }
            }
        }

        /// <summary>
        /// エラー Grid 上のチェック結果 Cell を初期状態に戻す
        /// </summary>
        protected override void ResetSchemaErrorGrid()
        {
            // Reapplying the tab pages needs a schema class from SchemaMapFileLoad, because with
            // _schemaClass null this line throws.
            UCSchemaError.SettingReset();
            this.ucSchemaError.SetTabPageSetting(this._schemaClass.ErrorTabPages.ToArray());
        }

        #endregion
    }
}
