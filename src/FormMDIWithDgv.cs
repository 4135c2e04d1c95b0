/*
 * A base MDI form that pairs a key grid (dgvKey), listing the rows of one DataTable, with RowList
 * input panels that show the selected row. On load, SetParameter lets a subclass register columns
 * through AddGridColumn. InitializeGrid then builds the grid columns, adds the hidden VIEWIDX
 * column, sizes the splitter, makes sure the table has at least one row and fills the grid through
 * CreateGridRows. Selection changes reach DBReDraw, which loads the DataRows with the current
 * VIEWIDX into the RowLists. The New, Delete, Up and Down buttons go through EditRow, which
 * rebuilds the grid and notifies linked MDI forms, while three flags keep the grid's event
 * handlers out of these operations.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin37 {
	/// <summary>
	/// グリッド一覧を表示するフォームのための基底クラス
	/// </summary>
	public class FormMDIWithDgv : FormMDIBase {
		#region 変数
		/// <summary>ロウリストコントロール</summary>
		protected RowList _rowList;

		/// <summary>中ロウリストコントロール配列</summary>
		protected RowList[] _subRowList;

		/// <summary>ヘルプのページ番号</summary>
		protected int _helpPageNum;

		/// <summary>
		/// Set in InitializeGrid to the index of the last visible column, or left at 0 if no column
		/// is visible. It is the column used whenever code moves CurrentCell to a row.
		/// </summary>
		private int _currentColumnIndex;
		/// <summary>
		/// True only while CreateGridRows clears and refills the grid, so RowEnter,
		/// SelectionChanged and DBReDraw do nothing for each row added.
		/// </summary>
		private bool _dgvKeyMaking = false;
		/// <summary>
		/// True during EditRow; only RowEnter checks it, so SelectionChanged still redraws during
		/// an edit.
		/// </summary>
		private bool _rowEditing = false;
		/// <summary>
		/// True while SetSelectedIndex moves the selection for a linked form, so SelectionChanged
		/// does not send that selection back to the linked forms.
		/// </summary>
		private bool _formLinkaging = false;
		/// <summary>グリッド一覧を表示するテーブル名</summary>
		protected string _tableName = "";
		/// <summary>グリッド一覧を表示するテーブルへのフィルター条件</summary>
		protected string _filterExpression = "";
		/// <summary>グリッドの列配列</summary>
		private List<GridColumn> _gridColumns = new List<GridColumn>();
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormMDIWithDgv() {
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormMDIWithDgv(DataManager dm) {
			InitializeComponent();
			D = dm;
		}
		#endregion

		#region オーバーライドされたもの
		/// <summary>
		/// フォームが最初に表示されるときに発生
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			// Columns and rows are built before base.OnLoad runs, and this is skipped in the
			// designer, where there is no DataManager.
			if(!DesignMode) {
				SetParameter();
				InitializeGrid();
			}
			base.OnLoad(e);
			if(!DesignMode) {
				// The active field is saved first, because the loop below moves focus onto each
				// combo-box cell of the main RowList; focus then returns to the saved field.
				string activeFldNo = GetActiveFldNo();
				foreach(Cell c in _rowList.MeisaiCells) {
					if(c.ControlType == CellControl.ComboBox) {
						MoveFieldNo(c.FieldName, 0);
					}
				}
				MoveFieldNo(activeFldNo, 0);
			}
		}

		/// <summary>セットアップパラメータファイルを読み込んで設定する</summary>
		protected virtual void SetParameter() {
		}

		/// <summary>
		/// データグリッドに表示されるセルの内容を折り返すように設定
		/// </summary>
		protected void EnableCellWrapMode() {
			this.dgvKey.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			// Rows size to all of their cells, so a row grows taller when its text wraps.
			this.dgvKey.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		}

		/// <summary>
		/// 画面固有の列を追加する
		/// </summary>
		/// <param name="column">列情報</param>
		protected void AddGridColumn(GridColumn column) {
			// VIEWIDX is reserved because CreateGridColumn appends it itself; adding it twice
			// would create duplicate grid columns.
			if(column.Name == "VIEWIDX") {
				throw new ArgumentException("'VIEWIDX'は基底クラスで登録されます", "name");
			}
			_gridColumns.Add(column);
		}

		/// <summary>
		/// グリッドの初期化
		/// </summary>
		private void InitializeGrid() {
			// Header height, row header width and row height are scaled for DPI before any column
			// is created.
			this.dgvKey.ColumnHeadersHeight = Utility.AdjustDPI(this.Handle, this.dgvKey.ColumnHeadersHeight);
			this.dgvKey.RowHeadersWidth = Utility.AdjustDPI(this.Handle, this.dgvKey.RowHeadersWidth);
			this.dgvKey.RowTemplate.Height = Utility.AdjustDPI(this.Handle, this.dgvKey.RowTemplate.Height);
			CreateGridColumn();
			this.dgvKey.SuspendLayout();
			try {
				this.dgvKey.Rows.Clear();
				// The left panel width is row header + margins + vertical scrollbar + every
				// visible column. For example, a 25 header, 0 margins, a 17 scrollbar and visible
				// columns of 100 and 80 put the splitter at 222.
				int controllMenuWidth = this.dgvKey.RowHeadersWidth +
					this.dgvKey.Margin.Left + this.dgvKey.Margin.Right + new VScrollBar().Width;
				foreach(DataGridViewColumn c in this.dgvKey.Columns) {
					if(c.Visible) {
						_currentColumnIndex = c.Index;
						controllMenuWidth += c.Width;
					}
				}
				this.splitContainer1.SplitterDistance = controllMenuWidth;
				// An empty table gets one row so the grid never starts empty. D.Modified is
				// restored so that this automatic row does not mark the data as changed.
				if(D.T.Tables[_tableName].Rows.Count == 0) {
					bool flagModified = D.Modified;
					try {
						NewRow();
					} finally {
						D.Modified = flagModified;
					}
				}
				// The start row comes from a linked form if there is one, otherwise it is 0.
				CreateGridRows(GetInitalizeGridRowIndex());
			}
			finally {
				this.dgvKey.ResumeLayout();
			}
		}

		/// <summary>VIEWIDXと画面による追加列のデータグリッド列を作成する</summary>
		private void CreateGridColumn() {
			// VIEWIDX is added after the subclass columns, so it is always the last grid column;
			// it is 1 wide and hidden.
			_gridColumns.Add(new GridColumn("VIEWIDX", "", 1, false));
			foreach(GridColumn c in _gridColumns) {
				DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
				col.Name = c.Name;
				col.HeaderText = c.Text;
				// Mono refuses a width below MinimumWidth (5, at least 2) where .NET lowers the minimum;
				// the hidden 1-wide VIEWIDX column is 2 wide there.
				col.MinimumWidth = 2;
				// The width is DPI scaled and raised to at least 2, to match MinimumWidth.
				col.Width = Math.Max(2, Utility.AdjustDPI(this.Handle, c.Width));
				col.Visible = c.Visible;
				col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				col.SortMode = DataGridViewColumnSortMode.NotSortable;
				this.dgvKey.Columns.Add(col);
			}
		}

		/// <summary>
		/// グリッドの行を作成する
		/// </summary>
		/// <param name="rowIndex">カレント行</param>
		protected void CreateGridRows(int rowIndex) {
			// Rows come from the table filtered by _filterExpression and sorted by VIEWIDX. Each
			// cell is filled through GetValue by column name, so every grid column name must exist
			// in the table.
			_dgvKeyMaking = true;
			this.dgvKey.SuspendLayout();
			try {
				this.dgvKey.Rows.Clear();
				foreach(DataRow r in D.T.Tables[_tableName].Select(_filterExpression, "VIEWIDX")) {
					object[] cells = new object[this.dgvKey.Columns.Count];
					for(int i = 0; i < this.dgvKey.Columns.Count; i++) {
						cells[i] = GetValue(r, this.dgvKey.Columns[i].Name);
					}
					this.dgvKey.Rows.Add(cells);
				}
				// An index past the end is clamped to the last row; NewRow returns int.MaxValue so
				// that it lands here. For example, with 4 rows the index becomes 3.
				if(rowIndex > this.dgvKey.Rows.Count - 1) {
					rowIndex = this.dgvKey.Rows.Count - 1;
				}
				// An empty grid leaves rowIndex at -1, and no current cell is set.
				if(rowIndex >= 0) {
					this.dgvKey.CurrentCell = this.dgvKey[_currentColumnIndex, rowIndex];
				}
			} finally {
				this.dgvKey.ResumeLayout();
				_dgvKeyMaking = false;
			}
			// These run after _dgvKeyMaking is cleared, because DBReDraw does nothing while it is
			// set.
			DBReDraw();
			EnabledButtons();
		}

		/// <summary>
		/// 表示するためのデータを取得する
		/// 表示エリアより、DataRowから取得した値を必要に応じて加工したものを返す用途で使う
		/// </summary>
		/// <returns>表示するための表示データ文字列</returns>
		protected virtual string GetValue(DataRow row, string columnName) {
			// The default is the plain ToString of the field; DBNull gives an empty string.
			return row[columnName].ToString();
		}

		/// <summary>
		/// 行フォーカスを移動した時の処理（行に入る時のもの）
		/// </summary>
		private void dgvKey_RowEnter(object sender, DataGridViewCellEventArgs e) {
			// The open editor is committed with LeaveCell before the row changes, so the value
			// typed in goes to the row that is being left.
			if(_dgvKeyMaking || _rowEditing || _formLinkaging) {
				return;
			}
			if(Row.Editor != null && Row.Editor is IInputCompo) {
				((IInputCompo)Row.Editor).LeaveCell();
			}

			MoveFieldNo(GetActiveFldNo(), 0);
		}

		/// <summary>
		/// 選択が変わった時の処理
		/// 画面の再表示、ボタンの活性化、連携画面への選択行の通知を行い、入力欄へ移動する
		/// </summary>
		private void dgvKey_SelectionChanged(object sender, EventArgs e) {
			// This handler does not check _rowEditing, so the redraw and the linked-form notice
			// still happen while EditRow rebuilds the grid.
			if(_dgvKeyMaking || _formLinkaging) {
				return;
			}
			DBReDraw();
			EnabledButtons();
			if(Row.Editor != null && Row.Editor is IInputCompo) {
				((IInputCompo)Row.Editor).RefreshCell();
			}
			if(this is IMdiFormLinkage) {
				// VIEWIDX is 1-based, and sttCol is one less: VIEWIDX "3" gives "2". Linked grid
				// forms receive "3" and match it in SetSelectedIndex; other linked forms receive
				// "2".
				string viewIdx = this.dgvKey.CurrentRow.Cells["VIEWIDX"].Value.ToString();
				//開始列は0基準の１個前
				string sttCol = (int.Parse(viewIdx) - 1).ToString();
				string columnName = this.dgvKey.CurrentCell.OwningColumn.Name;
				List<Form> list = new List<Form>(((FormMain)MdiParent).MdiChildren);
				foreach(Form f in list.FindAll(MatchLinkageForm)) {
					//連携先がFormMDIWithDgvならVIEWIDX、それ以外は0基準のインデックスを渡す
					(f as IMdiFormLinkage).SetSelectedIndexLinkage(f is FormMDIWithDgv ? viewIdx : sttCol, columnName);
				}
			}
			MoveFieldNo(GetActiveFldNo(), 0);
		}
		#endregion

		#region 連携用
		/// <summary>
		/// 連携用にセレクトインデックスを設定する
		/// </summary>
		protected void SetSelectedIndex(string index, string columnName) {
			// The index is compared as VIEWIDX text, and columnName must name a column of this
			// grid. If no row matches, nothing changes. Because the flag silences
			// SelectionChanged, this method does the redraw, the button update and the editor
			// refresh itself.
			_formLinkaging = true;
			try {
				foreach(DataGridViewRow row in this.dgvKey.Rows) {
					if(row.Cells["VIEWIDX"].Value.ToString() == index) {
						if((Row.Editor != null)
							&& (Row.Editor is IInputCompo)) {
							((IInputCompo)Row.Editor).LeaveCell();
						}
						this.dgvKey.CurrentCell = row.Cells[columnName];
						DBReDraw();
						EnabledButtons();
						if((Row.Editor != null)
							&& (Row.Editor is IInputCompo)) {
							((IInputCompo)Row.Editor).RefreshCell();
						}
						break;
					}
				}
			} finally {
				_formLinkaging = false;
			}
		}
		#endregion

		/// <summary>
		/// セルを装飾する
		/// </summary>
		private void dgvKey_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
			DataGridView grid = (DataGridView)sender;
			// FormattingApplied makes the grid show the returned string without further
			// formatting.
			e.Value = CellFormatting(grid.Columns[e.ColumnIndex].Name, e.Value.ToString());
			e.FormattingApplied = true;
		}

		/// <summary>
		/// セルを装飾する
		/// </summary>
		/// <param name="columnName">列名</param>
		/// <param name="value">値</param>
		/// <returns>装飾された値</returns>
		protected virtual string CellFormatting(string columnName, string value) {
			return value;
		}

		/// <summary>
		/// カレントの行を返す
		/// 行が無い場合は- 1を返す
		/// </summary>
		protected int GetCurrentGridRowIndex() {
			if(this.dgvKey.CurrentRow != null) {
				return this.dgvKey.CurrentRow.Index;
			} else {
				return -1;
			}
		}

		/// <summary>
		/// 当画面を初期化する時のグリッドの行index
		/// 連携元の画面がある場合は、連携元の選択行と連動する
		/// </summary>
		private int GetInitalizeGridRowIndex() {
			// Only the first matching linked form is asked for its index; the method returns 0 if
			// this form is not linkable or no linked form is open.
			if(this is IMdiFormLinkage) {
				List<Form> list = new List<Form>(((FormMain)MdiParent).MdiChildren);
				foreach(Form f in list.FindAll(MatchLinkageForm)) {
					return (f as IMdiFormLinkage).GetCurrentIndex();
				}
			}
			return 0;
		}

		/// <summary>
		/// データの再表示・再計算
		/// </summary>
		public override void DBReDraw() {
			if(!_dgvKeyMaking) {
				//行がないとき
				if(this.dgvKey.CurrentRow == null) {
					_rowList.meisai.DataRows = null;
					if(Row.Editor is Control) {
						((Control)Row.Editor).Visible = false;
					}
					_rowList.Refresh();
					return;
				}

				// The filter becomes, for example, "VIEWIDX = 3" over the whole table, without
				// _filterExpression. The same array is given to the main RowList and to every sub
				// RowList.
				DataRow[] rws = D.T.Tables[_tableName].Select(string.Format("VIEWIDX = {0}", this.dgvKey.CurrentRow.Cells["VIEWIDX"].Value));
				_rowList.meisai.DataRows = rws;
				_rowList.Refresh();
				if(_subRowList != null) {
					foreach(RowList r in _subRowList) {
						r.meisai.DataRows = rws;
						r.Refresh();
					}
				}
				if((Row.Editor != null)
					&& (Row.Editor is IInputCompo)) {
					((IInputCompo)Row.Editor).RefreshCell();
				}
			}
		}

		/// <summary>
		/// 計算別にデータの再計算を行うファンクションキーが押された時の処理
		/// </summary>
		/// <param name="fno_">計算された値を持つフィールドＮｏ</param>
		public override void FormMDIBase_CalculatedCell(string fno_) {
			// After the base recalculation, the grid text of the current row is rebuilt from its
			// first DataRow, and that row is passed to each linked form. When there are no rows,
			// nothing is done.
			base.FormMDIBase_CalculatedCell(fno_);
			if(_rowList.meisai.DataRows != null && _rowList.meisai.DataRows.Length > 0) {
				UpdateCurrentGridRow(_rowList.meisai.DataRows[0]);
				if(this is IMdiFormLinkage) {
					List<Form> list = new List<Form>(((FormMain)MdiParent).MdiChildren);
					foreach(Form f in list.FindAll(MatchLinkageForm)) {
						(f as IMdiFormLinkage).CalculatedLinkage(_rowList.meisai.DataRows[0]);
					}
				}
			}
		}

		/// <summary>
		/// グリッド一行を更新する
		/// </summary>
		/// <param name="row">データ行</param>
		protected void UpdateCurrentGridRow(DataRow row) {
			foreach(DataGridViewColumn c in this.dgvKey.Columns) {
				// This needs a current grid row; every grid column is rebuilt through GetValue.
				this.dgvKey.CurrentRow.Cells[c.Name].Value = GetValue(row, c.Name);
			}
		}

		/// <summary>
		/// キー押されたときの処理(ヘルプ表示)
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e) {
			// F1 opens the PDF help at _helpPageNum and is marked handled, but the base handler
			// still runs.
			if(e.KeyCode == Keys.F1) {
				ShowHelp.ShowPDFHelp(_helpPageNum);
				e.Handled = true;
			}
			base.OnKeyDown(e);
		}

		/// <summary>
		/// 行編集のためにパネルを隠す
		/// </summary>
		protected void HidePanelForEditRow() {
			// Once the panel is hidden, EnabledButtons disables all four buttons.
			this.panelButtons.Visible = false;
		}

		/// <summary>
		/// ボタンを活性化
		/// </summary>
		private void EnabledButtons() {
			// Delete needs more than one row, so the last row can never be deleted. Up is off on
			// the first row and Down on the last. For example, with 3 rows and index 2, Up is on
			// and Down is off.
			if(D.IsReadOnly || !this.panelButtons.Visible) {
				this.buttonNew.Enabled = this.buttonDel.Enabled
					= this.buttonUp.Enabled = this.buttonDown.Enabled = false;
				return;
			} else {
				this.buttonNew.Enabled = true;
				this.buttonDel.Enabled = (this.dgvKey.Rows.Count > 1);
				this.buttonUp.Enabled = (this.dgvKey.CurrentRow != null && this.dgvKey.CurrentRow.Index != 0);
				this.buttonDown.Enabled = (this.dgvKey.CurrentRow != null && this.dgvKey.CurrentRow.Index < this.dgvKey.Rows.Count - 1);
			}
		}

		/// <summary>
		/// 新規ボタンのクリック処理
		/// </summary>
		private void buttonNew_Click(object sender, EventArgs e) {
			EditRow(new EditRowHandler(NewRow));
		}

		/// <summary>
		/// 削除ボタンのクリック処理
		/// </summary>
		private void buttonDel_Click(object sender, EventArgs e) {
			// The delete runs only when message HOJIN092 returns "HOJINYes".
			if(MessageMan.MessageShow("HOJIN092") == "HOJINYes") {
				EditRow(new EditRowHandler(DeleteRow));
			}
		}

		/// <summary>
		/// 上へ移動ボタンのクリック処理
		/// </summary>
		private void buttonUp_Click(object sender, EventArgs e) {
			EditRow(new EditRowHandler(MoveUpRow));
		}

		/// <summary>
		/// 下へ移動ボタンのクリック処理
		/// </summary>
		private void buttonDown_Click(object sender, EventArgs e) {
			EditRow(new EditRowHandler(MoveDownRow));
		}

		/// <summary>
		/// 行を編集する
		/// </summary>
		/// <param name="edit">編集処理</param>
		private void EditRow(EditRowHandler edit) {
			// Linked forms are told before the data changes, and the editor is committed before
			// the edit runs. The grid is then rebuilt at the returned index. Linked forms receive
			// that same index unclamped, so after NewRow they get int.MaxValue.
			_rowEditing = true;
			try {
				if(this is IMdiFormLinkage) {
					List<Form> list = new List<Form>(((FormMain)MdiParent).MdiChildren);
					foreach(Form f in list.FindAll(MatchLinkageForm)) {
						(f as IMdiFormLinkage).BeforeEditRowLinkage();
					}
				}
				if(Row.Editor != null && Row.Editor is IInputCompo) {
					((IInputCompo)Row.Editor).LeaveCell();
				}
				int rowIndex = edit();
				CreateGridRows(rowIndex);
				if(Row.Editor != null && Row.Editor is IInputCompo) {
					((IInputCompo)Row.Editor).RefreshCell();
				}

				//連携画面への通知
				if(this is IMdiFormLinkage) {
					List<Form> list = new List<Form>(((FormMain)MdiParent).MdiChildren);
					foreach(Form f in list.FindAll(MatchLinkageForm)) {
						(f as IMdiFormLinkage).EditRowLinkage(rowIndex);
					}
				}

				MoveFieldNo(GetActiveFldNo(), 0);
			} finally {
				_rowEditing = false;
			}
		}

		/// <summary>
		///リンケージの実装クラスかどうか
		/// </summary>
		private bool MatchLinkageForm(Form form) {
			// A form matches when it is linkable and its exact runtime type is in this form's
			// LinkageFormTypes; this is only called when this form is linkable.
			return ((form is IMdiFormLinkage)
					&& ((this as IMdiFormLinkage).LinkageFormTypes.Contains(form.GetType())));
		}

		/// <summary>
		/// 新規行を追加する
		/// </summary>
		/// <returns>表示させる行のインデックス</returns>
		private int NewRow() {
			// Events are off while the row is built and added, and turned back on before the
			// recalculation is started.
			D.InvokeEvent = false;
			DataRow newRow = D.T.Tables[_tableName].NewRow();
			newRow.BeginEdit();
			// The new VIEWIDX is the table maximum plus one, or 1 if the table is empty. For
			// existing values 1, 2 and 5 it is 6, so a new row sorts last.
			newRow["VIEWIDX"] = D.T.Tables[_tableName].Rows.Count == 0 ? 1
				: Convert.ToInt32(D.T.Tables[_tableName].Compute("Max(VIEWIDX)", null)) + 1;
			InitializeRow(newRow);
			newRow.EndEdit();
			D.T.Tables[_tableName].Rows.Add(newRow);
			D.InvokeEvent = true;

			// Substring(0, 6) throws if the table name is shorter than six characters.
			D.ForcedInvokeCalculate(_tableName.Substring(0, 6));  //テーブル名の最初の6桁を入れて再計算をキック
			// CreateGridRows clamps this to the last row, where the new row is.
			return int.MaxValue; //必ず一番うしろへ移動
		}

		/// <summary>
		/// 新規行の初期化
		/// </summary>
		/// <param name="row">行</param>
		protected virtual void InitializeRow(DataRow row) {
		}

		/// <summary>
		/// 指定した行を削除する
		/// </summary>
		private int DeleteRow() {
			if(_rowList.meisai.DataRows.Length > 0) {
				// The row shown in the RowList is deleted through D.DBRowEdit.
				D.DBRowEdit(_rowList.meisai.DataRows[0], DBEditType.Delete);
			}
			// The same index is returned; if the last row was deleted, CreateGridRows clamps it.
			// For example, deleting index 2 of 3 rows selects index 1.
			return this.dgvKey.CurrentRow.Index;
		}

		/// <summary>
		/// 行を上に移動させる。
		/// </summary>
		/// <returns>移動後の行</returns>
		private int MoveUpRow() {
			return MoveRow(MoveDirection.Up);
		}

		/// <summary>
		/// 行を下に移動させる。
		/// </summary>
		/// <returns>移動後の行</returns>
		private int MoveDownRow() {
			return MoveRow(MoveDirection.Down);
		}

		/// <summary>
		/// 行を移動させる
		/// </summary>
		/// <param name="direction">移動方向</param>
		private int MoveRow(MoveDirection direction) {
			// The returned index moves one step with the row, so the selection follows it after
			// the rebuild: index 2 moved up returns 1. The buttons stop moves past either end.
			int rowIndex = this.dgvKey.CurrentRow.Index;
			if(_rowList.meisai.DataRows.Length > 0) {
				D.DBRowEdit(_rowList.meisai.DataRows[0],
					direction == MoveDirection.Up ? DBEditType.MoveUp : DBEditType.MoveDown);
				switch(direction) {
				case MoveDirection.Up:
					rowIndex--;
					break;
				case MoveDirection.Down:
					rowIndex++;
					break;
				}
			}
			return rowIndex;
		}

		#region FormShojihyo移植
		/// <summary>
		/// 行数を返す
		/// </summary>
		public int RowsCount {
			get {
				// This counts every table row, not only those that pass _filterExpression.
				return D.T.Tables[_tableName].Rows.Count;
			}
		}
		#endregion

		#region FormKanpuPropatyからの移植
		/// <summary>
		/// 指定されたViewIndexの行をカレント行にする
		/// </summary>
		/// <param name="viewIndex">カレントにしたい行ViewIndex</param>
		/// <returns>指定されたViewIndex行があるか?</returns>
		public bool SetViewIndex(int viewIndex) {
			// VIEWIDX is compared as a number. The cell is left first, and no flag is set, so the
			// grid's RowEnter and SelectionChanged handlers also run.
			foreach(DataGridViewRow row in this.dgvKey.Rows) {
				if(Convert.ToInt32(row.Cells["VIEWIDX"].Value) == viewIndex) {
					Row.ExecuteLeaveCell();
					this.dgvKey.CurrentCell = row.Cells[_currentColumnIndex];
					DBReDraw();
					return true;
				}
			}
			return false;
		}
		#endregion

		#region FormKifuSelect20からの移植
		/// <summary>
		/// 明細番号からタブを選択する
		/// </summary>
		public virtual void SelectTab(string fieldName) {
			// The search starts at this form's own controls and descends into every child control.
			SearchTabControl(fieldName, Controls);
		}

		/// <summary>
		/// TabControlを検索する
		/// </summary>
		private void SearchTabControl(string fieldName, Control.ControlCollection controls) {
			// A match ends only the loop at this level; callers further up keep scanning their
			// remaining controls.
			foreach(Control control in controls) {
				if(control is TabControl && SelectedTabPage(fieldName, (TabControl)control)) {
					break;
				}
				SearchTabControl(fieldName, control.Controls);
			}
		}

		/// <summary>
		/// TabPageを表にする
		/// </summary>
		private bool SelectedTabPage(string fieldName, TabControl tabControl) {
			// Only RowLists placed directly on a page are checked. A nested TabControl that holds
			// the field selects its own page and then this outer page.
			foreach(TabPage tabPage in tabControl.TabPages) {
				foreach(Control control in tabPage.Controls) {
					if(control is RowList) {
						foreach(Cell c in ((RowList)control).MeisaiCells) {
							if(c.FieldName == fieldName) {
								tabControl.SelectedTab = tabPage;
								return true;
							}
						}
					}
					else if(control is TabControl && SelectedTabPage(fieldName, (TabControl)control)) {
						return true;
					}
				}
			}
			return false;
		}
		#endregion

		#region 使わない
		/// <summary>
		/// 行編集状態の処理
		/// 使わない
		/// </summary>
		protected override RowEditState ChangeRowEditStateEx() {
			// A fresh default state is returned, whatever the current edit state is.
			return new RowEditState();
		}

		/// <summary>
		/// 行追加処理
		/// 使わない
		/// </summary>
		/// <param name="index_">追加する場所を指定。-1で終わり、それ以外の場合はその行に上書きされる</param>
		/// <param name="tableId_">ターゲットとなるテーブル名</param>
		/// <param name="fieldNo_">初期フォーカスの場所</param>
		public override void RowAdd(int index_, string tableId_, string fieldNo_) {
		}
		#endregion

		/// <summary>
		/// コントロールのドッキング方法を変える
		/// </summary>
		/// <param name="isReset">リセット要求</param>
		public void ChangeControlDock(bool isReset) {
			// A reset removes docking from both the splitter and the button panel; otherwise the
			// panel docks at the top and the splitter fills the rest.
			if(isReset) {
				this.splitContainer1.Dock = this.panelButtons.Dock = DockStyle.None;
			} else {
				this.panelButtons.Dock = DockStyle.Top;
				this.splitContainer1.Dock = DockStyle.Fill;
			}
		}

		/// <summary>
		/// カレントの行のViewIndex取得する
		/// カレント行が無ければ-1を返す
		/// </summary>
		public int ViewIndex {
			get {
				// Returns -1 when there is no current row, for example when the grid is empty.
				if(dgvKey.CurrentRow == null) return -1;
				//VIEWIDXはCreateGridColumnで常に追加している
				return Convert.ToInt32(dgvKey.CurrentRow.Cells["VIEWIDX"].Value);
			}
		}
		#region デザイナが上手く読み取れない、かつ、デザイナで怪しい処理が走っているのでコードで書く

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.DataGridView dgvKey;
		private System.Windows.Forms.Button buttonDown;
		private System.Windows.Forms.Button buttonDel;
		private System.Windows.Forms.Button buttonUp;
		private System.Windows.Forms.Button buttonNew;
		/// <summary>グリッドと入力領域を分割するコンテナ</summary>
		protected System.Windows.Forms.SplitContainer splitContainer1;

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls in code and wires the grid and button events. The grid is read-only,
		/// single-select, and cannot be resized or edited by the user. The left panel is fixed, so
		/// the splitter width set in InitializeGrid stays as set.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelButtons = new System.Windows.Forms.Panel();
			this.buttonDown = new System.Windows.Forms.Button();
			this.buttonDel = new System.Windows.Forms.Button();
			this.buttonUp = new System.Windows.Forms.Button();
			this.buttonNew = new System.Windows.Forms.Button();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.dgvKey = new System.Windows.Forms.DataGridView();
			this.panelButtons.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvKey)).BeginInit();
			this.SuspendLayout();
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.buttonDown);
			this.panelButtons.Controls.Add(this.buttonDel);
			this.panelButtons.Controls.Add(this.buttonUp);
			this.panelButtons.Controls.Add(this.buttonNew);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelButtons.Location = new System.Drawing.Point(0, 0);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(723, 57);
			this.panelButtons.TabIndex = 1;
			// 
			// buttonDown
			// 
			this.buttonDown.Location = new System.Drawing.Point(334, 16);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(100, 25);
			this.buttonDown.TabIndex = 3;
			this.buttonDown.Text = "下へ移動";
			this.buttonDown.UseVisualStyleBackColor = true;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonDel
			// 
			this.buttonDel.Location = new System.Drawing.Point(122, 16);
			this.buttonDel.Name = "buttonDel";
			this.buttonDel.Size = new System.Drawing.Size(100, 25);
			this.buttonDel.TabIndex = 1;
			this.buttonDel.Text = "削除";
			this.buttonDel.UseVisualStyleBackColor = true;
			this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
			// 
			// buttonUp
			// 
			this.buttonUp.Location = new System.Drawing.Point(228, 16);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size(100, 25);
			this.buttonUp.TabIndex = 2;
			this.buttonUp.Text = "上へ移動";
			this.buttonUp.UseVisualStyleBackColor = true;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonNew
			// 
			this.buttonNew.Location = new System.Drawing.Point(16, 16);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new System.Drawing.Size(100, 25);
			this.buttonNew.TabIndex = 0;
			this.buttonNew.Text = "新規";
			this.buttonNew.UseVisualStyleBackColor = true;
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 57);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.dgvKey);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.AutoScroll = true;
			this.splitContainer1.Size = new System.Drawing.Size(723, 624);
			this.splitContainer1.SplitterDistance = 241;
			this.splitContainer1.TabIndex = 2;
			// 
			// dgvKey
			// 
			this.dgvKey.AllowUserToAddRows = false;
			this.dgvKey.AllowUserToDeleteRows = false;
			this.dgvKey.AllowUserToResizeColumns = false;
			this.dgvKey.AllowUserToResizeRows = false;
			this.dgvKey.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvKey.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.dgvKey.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvKey.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvKey.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvKey.EnableHeadersVisualStyles = false;
			this.dgvKey.Location = new System.Drawing.Point(0, 0);
			this.dgvKey.MultiSelect = false;
			this.dgvKey.Name = "dgvKey";
			this.dgvKey.ReadOnly = true;
			this.dgvKey.RowHeadersWidth = 25;
			this.dgvKey.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvKey.RowTemplate.Height = 21;
			this.dgvKey.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvKey.ShowCellErrors = false;
			this.dgvKey.ShowCellToolTips = false;
			this.dgvKey.ShowEditingIcon = false;
			this.dgvKey.ShowRowErrors = false;
			this.dgvKey.Size = new System.Drawing.Size(237, 620);
			this.dgvKey.TabIndex = 0;
			this.dgvKey.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvKey_CellFormatting);
			this.dgvKey.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKey_RowEnter);
			this.dgvKey.SelectionChanged += new System.EventHandler(this.dgvKey_SelectionChanged);
			// 
			// FormMDIWithDgv
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = false;
			this.ClientSize = new System.Drawing.Size(723, 681);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.panelButtons);
			this.Name = "FormMDIWithDgv";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.panelButtons, 0);
			this.Controls.SetChildIndex(this.splitContainer1, 0);
			this.panelButtons.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvKey)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// DataGridView列情報
		/// </summary>
		protected class GridColumn {
			#region プロパティ
			/// <summary>
			/// 名前
			/// </summary>
			public string Name { get; private set; }
			/// <summary>
			/// ヘッダー表示テキスト
			/// </summary>
			public string Text { get; private set; }
			/// <summary>
			/// 幅
			/// </summary>
			public int Width { get; private set; }
			/// <summary>
			/// 表示／非表示
			/// </summary>
			public bool Visible { get; private set; }
			#endregion

			#region コンストラクタ
			/// <summary>
			/// インスタンスを生成する
			/// </summary>
			/// <param name="name">名前</param>
			/// <param name="text">ヘッダー表示テキスト</param>
			/// <param name="width">幅</param>
			/// <param name="visible">表示状態</param>
			public GridColumn(string name, string text, int width, bool visible) {
				// The values cannot change after construction. Width is in unscaled pixels;
				// CreateGridColumn scales it for DPI and raises it to at least 2.
				this.Name = name;
				this.Text = text;
				this.Width = width;
				this.Visible = visible;
			}
			#endregion
		}

		/// <summary>
		/// 行編集のデリゲート
		/// </summary>
		/// <returns>表示させる行のインデックス</returns>
		private delegate int EditRowHandler();

		/// <summary>
		/// 移動方向
		/// </summary>
		private enum MoveDirection {
			/// <summary>上へ</summary>
			Up = 0,
			/// <summary>下へ</summary>
			Down = 1
		};
		#endregion
	}
}
