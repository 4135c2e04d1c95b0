/*
 * Runs an input form whose logic reads and writes entries of D by field-number strings such as
 * "KZDAIR_T_5_9_11", across the grid row1 and the grids row2 and row3 on two tab pages. Two combo
 * fields, KZDAIR_T_5_9_11 and KZDAIR_T_5_10_11, each pick one of five layouts for the year, month
 * and day cells of their line through SetNenbunState. The combo handlers and
 * FormMDIBase_MovingCell share beforeComboBoxText: it holds the stored value from when a drop-down
 * or F8 began, is compared once the edit ends, and is then reset to null. FormMDIBase_MovingCell
 * also reroutes arrow, Tab and Enter keys. isShiftTabMove tells tabControl1_SelectedIndexChanged
 * to skip its own focus move for one tab change.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using GenkaData37;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// Table_KZDAIA の概要の説明です。
	/// </summary>
	public class Table_KZDAIA : FormMDIBase
	{
		#region メンバ
		/// <summary>シフトタブキーで移動中か</summary>
		private bool isShiftTabMove = false;
        /// <summary> 年分固定文字:以下の場合 </summary>
        private const int locationX_month_base = 51;
        /// <summary> 年分固定文字:以下の場合 </summary> 
        private const int locationX_month_invisible = 75;
        /// <summary> 年分固定文字:以下の場合 </summary> 
        private const int locationX_day_base = 57;
        /// <summary> 年分固定文字:以下の場合 </summary> 
        private const int locationX_day_invisible = 85;
        #endregion

        #region フィールド
        /// <summary> コンボボックスのコンボ前のテキスト </summary>
        private string beforeComboBoxText = null;
        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private laCheckBox laCheckBox19;
        private laCheckBox laCheckBox18;
        private laComboBox laComboBox2;
        private laTextBox laTextBox2;
        /// <summary>
        /// Grid on the first tab page; focus is sent to its KZDAIR_T_8_1_2 and KZDAIR_T_8_1_7
        /// cells.
        /// </summary>
        private Row row2;
        private TabPage tabPage2;
        private laComboBox laComboBox3;
        private laTextBox laTextBox3;
        /// <summary>
        /// Grid on the second tab page; tabControl1_SelectedIndexChanged sends focus to its
        /// KZDAIR_T_8_1_2 cell.
        /// </summary>
        private Row row3;
        public TabControl tabControl1;
        private System.ComponentModel.IContainer components = null;

		#region 初期化
		public Table_KZDAIA()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Builds the controls first, then stores the passed DataManager in D, which every handler
		/// below indexes by field number.
		/// </summary>
		public Table_KZDAIA( DataManager dataManager_ )
		{
			InitializeComponent();
			this.D = dataManager_;
		}
		#endregion

		#region Formオーバーライドメソッド
		/// <summary>
		/// 表示
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// Applies the layout that matches each combo's stored value; passing true makes
			// SetNenbunState stop before it clears the date cells, so opening the form keeps saved
			// values.
			string[] fnos = new string[] {"KZDAIR_T_5_9_11",
											 "KZDAIR_T_5_10_11"};
			foreach( string fno in fnos )
			{
				SetNenbunState( fno, D[fno].S, true );
			}
		}

		/// <summary> 
		/// OnKeyDownイベントをオーバーライドして、F1押下時の処理を追加
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if( e.KeyCode == Keys.F1 )
			{
				// Marks the key handled before the base handler runs.
				ShowHelp.ShowPDFHelp(187);
				e.Handled = true;
			}
			base.OnKeyDown(e);
		}
		#endregion

		#region FormMDIBaseオーバーライドメソッド
		/// <summary> 
		/// 数字セルでコンボボックスの入力機能を使っているセルに入力後の処理
		/// </summary>
		public override void FormMDIBase_BeforeCalculate(Lambda.Controls.CalcEventArgs e)
		{
			// Keeps the two checkbox fields mutually exclusive: if KZDAIR_T_8_1_10 is 1 and the
			// user sets KZDAIR_T_8_1_9 to "1", KZDAIR_T_8_1_10 becomes "0", and the same applies
			// the other way round; setting either to "0" leaves the other alone.
			base.FormMDIBase_BeforeCalculate (e);

			//「その他」にチェックを入れた時は「税理士を代理人とした申告の連署」=OFFにする
			switch( e.FNo )
			{
				case "KZDAIR_T_8_1_9"://その他（納税証明書のところ）
					if( e.Value == "1" && D["KZDAIR_T_8_1_10"].I == 1 )
					{
						D["KZDAIR_T_8_1_10"].SS = "0";
					}
					break;
				case "KZDAIR_T_8_1_10"://税理士を代理人とした申告の連署
					if( e.Value == "1" && D["KZDAIR_T_8_1_9"].I == 1 )
					{
						D["KZDAIR_T_8_1_9"].SS = "0";
					}
					break;
			}
		}

		/// <summary>
		/// カーソル移動イベント
		/// </summary>
		/// <param name="e_"></param>
		/// <remarks>計算を伴わないセル移動には呼ばれない</remarks>
		public override void FormMDIBase_MovingCell(Lambda.Controls.MoveEventArgs e_)
		{
			// Catches a combo value that changed without DropDownClosed or the F8 KeyUp handling
			// it. A null snapshot means no drop-down or F8 edit began, so nothing happens. A
			// different text applies the layout and clears the snapshot so it is not applied
			// twice.
			if( !D.IsReadOnly )
			{
				switch( e_.FNo )
				{
					case "KZDAIR_T_5_9_11":
					case "KZDAIR_T_5_10_11":
						//同日にかえって書き換えたらダメ
						string text = ((laComboBox)Row.Editor).Text;
						if (beforeComboBoxText != null && text != beforeComboBoxText)
						{
							SetNenbunState( e_.FNo, text, false );
							beforeComboBoxText = null;
						}
						break;
				}
			}

			// Exceptions from the navigation below are discarded. MoveFieldNo runs before
			// e_.Handled is set, so a throwing move leaves the key unhandled.
			try
			{
				switch( e_.FNo )
				{
					#region 前年のみ
					case "KZDAIR_T_5_4_4"://住所
					case "KZDAIR_T_5_4_5"://屋号・雅号
					case "KZDAIR_T_5_4_106"://氏（フリガナ）
					case "KZDAIR_T_5_4_7"://氏名
					case "KZDAIR_T_5_4_8"://個人番号
					case "KZDAIR_T_5_4_9"://前年のみ
						if( e_.KeyEventArgs.KeyCode == Keys.Down )	//下矢印キー
						{
							MovingCellDown( e_.FNo );
							e_.Handled = true;
						}
						break;
					#endregion
					#region 当年
					case "KZDAIR_T_5_9_4"://住所
					case "KZDAIR_T_5_9_5"://屋号・雅号
						if( e_.KeyEventArgs.KeyCode == Keys.Down )	//下矢印キー
						{
							MovingCellDown( e_.FNo );
							e_.Handled = true;
						}
						else if( e_.KeyEventArgs.KeyCode == Keys.Up )	//上矢印キー
						{
							MovingCellUp( e_.FNo );
							e_.Handled = true;
						}
						break;
					case "KZDAIR_T_5_10_4"://住所
					case "KZDAIR_T_5_10_5"://屋号・雅号
						if( e_.KeyEventArgs.KeyCode == Keys.Up )	//上矢印キー
						{
							MovingCellUp( e_.FNo );
							e_.Handled = true;
						}
						break;
					#endregion

					case "KZDAIR_T_6_1_1"://「1」
						// Setting SelectedIndex to 0 first makes row2 visible; if the index
						// actually changes, tabControl1_SelectedIndexChanged also moves to the
						// same field, and the second move here is harmless.
						if( !e_.KeyEventArgs.Shift && (
							e_.KeyEventArgs.KeyCode == Keys.Tab ||
							e_.KeyEventArgs.KeyCode == Keys.Enter ) )
						{
							tabControl1.SelectedIndex = 0;
							MoveFieldNo( "KZDAIR_T_8_1_2", row2 );
							e_.Handled = true;
						}
						break;

					#region 納税証明書
					case "KZDAIR_T_8_1_2"://納税証明書
						if( e_.KeyEventArgs.Shift && (
							e_.KeyEventArgs.KeyCode == Keys.Tab ||
							e_.KeyEventArgs.KeyCode == Keys.Enter ) )
						{
							// On the first page, Shift+Tab goes back to KZDAIR_T_6_1_1. On the
							// second page it goes to the last field of the first page instead.
							// isShiftTabMove is set first, so the tab-change handler does not
							// override that target with KZDAIR_T_8_1_2.
							if( tabControl1.SelectedIndex == 0 )
							{
								MoveFieldNo( "KZDAIR_T_6_1_1" );
								e_.Handled = true;
							}
							else
							{
								isShiftTabMove = true;
								tabControl1.SelectedIndex = 0;
								MoveFieldNo( "KZDAIR_T_8_1_7", row2 );
								e_.Handled = true;
							}
						}
						break;
					case "KZDAIR_T_8_1_7"://その他記名欄
						// Forward from the first page's last field switches to the second page;
						// moving focus into row3 is left to tabControl1_SelectedIndexChanged.
						if( tabControl1.SelectedIndex == 0 && !e_.KeyEventArgs.Shift &&
							(e_.KeyEventArgs.KeyCode == Keys.Tab ||
							e_.KeyEventArgs.KeyCode == Keys.Enter ) )
						{
							tabControl1.SelectedIndex = 1;
							e_.Handled = true;
						}
						break;
					#endregion
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// //下矢印キーでセル移動
		/// </summary>
		/// <param name="fieldNo_"></param>
		private void MovingCellDown( string fieldNo_ )
		{
			//移動先を検索
			string[] splitedStr = fieldNo_.Split('_');
			// Reads the row and column from the fourth and fifth parts of the field number:
			// "KZDAIR_T_5_4_106" splits into KZDAIR, T, 5, 4, 106, giving startY 4 and startX 106,
			// which the clamp below lowers to 5.
			int startY = int.Parse( splitedStr[3] );
			int startX = int.Parse( splitedStr[4] );
			if( startX > 5 )
			{
				startX = 5;
			}
			// Rows 5 to 8 are skipped, so only rows 9 and 10 are searched. In each row, columns go
			// from startX down to 3 and the first cell whose A is not Readonly wins. Example: from
			// row 4, 5_9_5 is tried, then 5_9_4, 5_9_3, then 5_10_5.
			for( int i = startY + 1; i <= 10; ++i )
			{
				if( i < 5 || i > 8 )
				{
					for( int j = startX; j >= 3; --j )
					{
						if( D[string.Format( "KZDAIR_T_5_{0}_{1}", i, j )].A != FieldAttribute.Readonly )
						{
							MoveFieldNo( string.Format( "KZDAIR_T_5_{0}_{1}", i, j ) );
							return;
						}
					}
				}
			}

			// Reached when every candidate in rows 9 and 10 is Readonly.
			MoveFieldNo( "KZDAIR_T_5_11_6" );
		}

		/// <summary>
		/// //上矢印キーでセル移動
		/// </summary>
		/// <param name="fieldNo_"></param>
		private void MovingCellUp( string fieldNo_ )
		{
			//移動先を検索
			string[] splitedStr = fieldNo_.Split('_');
			// Unlike MovingCellDown, startX is not clamped; its callers pass columns 4 or 5 only.
			int startY = int.Parse( splitedStr[3] );
			int startX = int.Parse( splitedStr[4] );
			// Walks upward, skipping rows 5 to 8: from row 10 it tries row 9 and then row 4, and
			// from row 9 it tries row 4 only. Example: leaving 5_10_4 with 5_9_4 Readonly tries
			// 5_9_3 next.
			for( int i = startY - 1; i >= 4; --i )
			{
				if( i < 5 || i > 8 )
				{
					for( int j = startX; j >= 3; --j )
					{
						if( D[string.Format( "KZDAIR_T_5_{0}_{1}", i, j )].A != FieldAttribute.Readonly )
						{
							MoveFieldNo( string.Format( "KZDAIR_T_5_{0}_{1}", i, j ) );
							return;
						}
					}
				}
			}

			// Reached when no earlier row has an editable cell at or left of startX.
			MoveFieldNo( "KZDAIR_T_5_4_102" );
		}
		#endregion

		#region 年分コンボ（共通処理）
		/// <summary>
		/// Records the stored value before the list opens, so DropDownClosed can tell whether the
		/// selection changed.
		/// </summary>
		private void laComboBox1_DropDown(object sender, EventArgs e)
		{
			if( D.IsReadOnly )
			{
				return;
			}
			string fNo = ((laComboBox)sender).GetFldNo();
			switch( fNo )
			{
				case "KZDAIR_T_5_9_11":
				case "KZDAIR_T_5_10_11":
					beforeComboBoxText = D[fNo].S;
					break;
			}
		}

		private void laComboBox1_DropDownClosed(object sender, EventArgs e)
		{
			if( D.IsReadOnly )
			{
				return;
			}
			laComboBox obj = (laComboBox)sender;
			string fNo = obj.GetFldNo();
			switch( fNo )
			{
				case "KZDAIR_T_5_9_11":
				case "KZDAIR_T_5_10_11":
					// The layout is rebuilt, and the date cells cleared, only when the text
					// differs. The snapshot is always reset, so FormMDIBase_MovingCell does not
					// act on this edit again.
					if (obj.Text != beforeComboBoxText)
					{
						SetNenbunState( fNo, obj.Text, false );
					}
					beforeComboBoxText = null;
					break;
			}
		}

		private void laComboBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if( D.IsReadOnly )
			{
				return;
			}
			// An F8 press takes the same snapshot as opening the list; the KeyUp handler below
			// compares against it.
			if( e.KeyCode == Keys.F8 )
			{
				string fNo = ((laComboBox)sender).GetFldNo();
				switch( fNo )
				{
					case "KZDAIR_T_5_9_11":
					case "KZDAIR_T_5_10_11":
						beforeComboBoxText = D[fNo].S;
						break;
				}
			}
		}

		private void laComboBox1_KeyUp(object sender, KeyEventArgs e)
		{
			if( D.IsReadOnly )
			{
				return;
			}
			if( e.KeyCode == Keys.F8 )
			{
				laComboBox obj = (laComboBox)sender;
				string fNo = obj.GetFldNo();
				switch( fNo )
				{
					case "KZDAIR_T_5_9_11":
					case "KZDAIR_T_5_10_11":
						// The null check makes an F8 KeyUp without a matching snapshot do nothing.
						if (beforeComboBoxText != null && obj.Text != beforeComboBoxText)
						{
							SetNenbunState( fNo, obj.Text, false );
						}
						beforeComboBoxText = null;
						break;
				}
			}
		}

		private void SetNenbunState( string fieldName_, string value_, bool IsLoad_ )
		{
			int rowNo = 0;
			switch( fieldName_ )
			{
				case "KZDAIR_T_5_9_11":
					rowNo = 35;
					break;
				case "KZDAIR_T_5_10_11":
					rowNo = 36;
					break;
			}

			// no is the line number taken from the field name, 9 or 10, and is used to build the
			// names of the four date fields on that line.
			int no = int.Parse( fieldName_.Split( '_' )[3] );
			// Matching is on exact text; any other value, including an empty one, falls to pattern
			// 5.
			switch( value_ )
			{
				case "相続税":
					NenbunPattern1( no, rowNo );
					break;
				case "贈与税":
				case "法定調書":
					NenbunPattern2( no, rowNo );
					break;
				case "酒税(月分申告用)":
				case "揮発油税及び地方揮発油税(月分申告)":
				case "石油ガス税":
				case "たばこ税及びたばこ特別税(月分申告)":
				case "石油石炭税":
				case "航空機燃料税":
					NenbunPattern3( no, rowNo );
					break;
				case "酒税(その他)":
				case "揮発油税及び地方揮発油税(用途外消費)":
				case "たばこ税及びたばこ特別税(手持品課税)":
					NenbunPattern4( no, rowNo );
					break;
				default:
					NenbunPattern5( no, rowNo );
					break;
			}

			if( IsLoad_ )
			{
				return;
			}

			// Resets the line's date fields only after the pattern has set their attributes, then
			// writes the combo value and recalculates from that cell.
			D[string.Format("KZDAIR_T_5_{0}_102", no)].SS = "";
			D[string.Format("KZDAIR_T_5_{0}_3", no)].SS = "0";
			D[string.Format("KZDAIR_T_5_{0}_4", no)].SS = "0";
			D[string.Format("KZDAIR_T_5_{0}_5", no)].SS = "0";
			D[fieldName_].SC = value_;
			FormMDIBase_CalculatedCell( fieldName_ );
		}

		private void NenbunPattern1( int no_, int locationY_ )
		{
			#region 年分パターン1
			// Month and day cells sit at X 51 and 57. The labels in those slots are blanked so the
			// cells show through, giving year, month and day labels plus a bottom-centred text at
			// X 63.
			D[string.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.Title;
			D[string.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.Title;
			GetCell(string.Format("KZDAIR_T_5_{0}_4", no_)).Location = new Point( locationX_month_base, locationY_ );
			D[string.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.Title;
			GetCell(string.Format("KZDAIR_T_5_{0}_5", no_)).Location = new Point( locationX_day_base, locationY_ );
			D[string.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.Title;

			foreach( FixedCell obj in row1.FixedCells )
			{
				if( obj.Location.Y == locationY_ )
				{
					switch( obj.Location.X )
					{
						case 48:
							obj.Text = "年";
							break;
						case 51:
							obj.Text = "";
							break;
						case 54:
							obj.Text = "月";
							break;
						case 57:
							obj.Text = "";
							break;
						case 60:
							obj.Text = "日";
							break;
						case 63:
							obj.Text = "相続開始";
							obj.Alignment = ContentAlignment.BottomCenter;
							break;
					}
				}
			}
			#endregion
		}

		private void NenbunPattern2( int no_, int locationY_ )
		{
			#region 年分パターン2
			D[string.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.Title;
			D[string.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.Title;
			// Moves the month and day cells to X 75 and 85 and makes them Readonly, so the label
			// slot at X 51 can show text after the year cell.
			GetCell(string.Format("KZDAIR_T_5_{0}_4", no_)).Location = new Point( locationX_month_invisible, locationY_ );
			D[string.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.Readonly;
			GetCell(string.Format("KZDAIR_T_5_{0}_5", no_)).Location = new Point( locationX_day_invisible, locationY_ );
			D[string.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.Readonly;

			foreach( FixedCell obj in row1.FixedCells )
			{
				if( obj.Location.Y == locationY_ )
				{
					switch( obj.Location.X )
					{
						case 48:
							obj.Text = "年";
							break;
						case 51:
							obj.Text = "分";
							break;
						case 54:
						case 57:
						case 60:
						case 63:
							obj.Text = "";
							break;
					}
				}
			}
			#endregion
		}

		private void NenbunPattern3( int no_, int locationY__ )
		{
			#region 年分パターン3
			D[string.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.Title;
			D[string.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.Title;
			GetCell(string.Format("KZDAIR_T_5_{0}_4", no_)).Location = new Point( locationX_month_base, locationY__ );
			D[string.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.Title;
			// Keeps the month cell at X 51 but moves the day cell to X 85. The slot at X 57 then
			// carries the closing label after the month.
			GetCell(string.Format("KZDAIR_T_5_{0}_5", no_)).Location = new Point( locationX_day_invisible, locationY__ );
			D[string.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.Readonly;

			foreach( FixedCell obj in row1.FixedCells )
			{
				if( obj.Location.Y == locationY__ )
				{
					switch( obj.Location.X )
					{
						case 48:
							obj.Text = "年";
							break;
						case 51:
							obj.Text = "";
							break;
						case 54:
							obj.Text = "月";
							break;
						case 57:
							obj.Text = "分";
							break;
						case 60:
						case 63:
							obj.Text = "";
							break;
					}
				}
			}
			#endregion
		}

		private void NenbunPattern4( int no_, int locationY_ )
		{
			#region 年分パターン4
			D[string.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.Title;
			D[string.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.Title;
			// Same cell positions as pattern 1, with a bottom-left text at X 63 after the day
			// label.
			GetCell(string.Format("KZDAIR_T_5_{0}_4", no_)).Location = new Point( locationX_month_base, locationY_ );
			D[string.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.Title;
			GetCell(string.Format("KZDAIR_T_5_{0}_5", no_)).Location = new Point( locationX_day_base, locationY_ );
			D[string.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.Title;

			foreach( FixedCell obj in row1.FixedCells )
			{
				if( obj.Location.Y == locationY_ )
				{
					switch( obj.Location.X )
					{
						case 48:
							obj.Text = "年";
							break;
						case 51:
							obj.Text = "";
							break;
						case 54:
							obj.Text = "月";
							break;
						case 57:
							obj.Text = "";
							break;
						case 60:
							obj.Text = "日";
							break;
						case 63:
							obj.Text = "分";
							obj.Alignment = ContentAlignment.BottomLeft;
							break;
					}
				}
			}
			#endregion
		}

		private void NenbunPattern5( int no_, int locationY_ )
		{
			#region 年分パターン5
			// Makes all four date cells Readonly and blanks the six labels at X 48 to 63.
			// Locations are left unchanged, which works because patterns 1 to 4 each set both the
			// month and day positions again.
			D[string.Format("KZDAIR_T_5_{0}_102", no_)].A = FieldAttribute.Readonly;
			D[string.Format("KZDAIR_T_5_{0}_3", no_)].A = FieldAttribute.Readonly;
			D[string.Format("KZDAIR_T_5_{0}_4", no_)].A = FieldAttribute.Readonly;
			D[string.Format("KZDAIR_T_5_{0}_5", no_)].A = FieldAttribute.Readonly;

			foreach( FixedCell obj in row1.FixedCells )
			{
				if( obj.Location.Y == locationY_ )
				{
					switch( obj.Location.X )
					{
						case 48:
						case 51:
						case 54:
						case 57:
						case 60:
						case 63:
							obj.Text = "";
							break;
					}
				}
			}
			#endregion
		}
		#endregion

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Runs only for tab changes not started by the Shift+Tab branch. The flag is cleared
			// in every case, so it affects exactly one change.
			if( !isShiftTabMove )
			{
				// Runs the leave processing for KZDAIR_T_8_1_2 before focus jumps to the same
				// field number on the other page.
				if(GetActiveFldNo()=="KZDAIR_T_8_1_2")
				{
					Row.ExecuteLeaveCell();
				}


				Row r = tabControl1.SelectedIndex == 0 ? row2 : row3;
				MoveFieldNo( "KZDAIR_T_8_1_2", r );
			}
			isShiftTabMove = false;
		}

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases components; the base call always runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		private laCheckBox laCheckBox17;
		private laCheckBox laCheckBox16;
		private laCheckBox laCheckBox15;
		private laCheckBox laCheckBox14;
		private laCheckBox laCheckBox13;
		private laCheckBox laCheckBox12;
		private laCheckBox laCheckBox11;
		private laCheckBox laCheckBox10;
		private laCheckBox laCheckBox9;
		private laCheckBox laCheckBox8;
		private laCheckBox laCheckBox7;
		private laCheckBox laCheckBox6;
		private laCheckBox laCheckBox5;
		private laCheckBox laCheckBox4;
		private laCheckBox laCheckBox3;
		private laCheckBox laCheckBox2;
		private laCheckBox laCheckBox1;
		private laComboBox laComboBox1;
		private laTextBox laTextBox1;
		private Row row1;

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZDAIA));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laCheckBox5 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox4 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox12 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox11 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox10 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox9 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox8 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox7 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox6 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox13 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox14 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox15 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox16 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox17 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laCheckBox19 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox18 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laComboBox3 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row3 = new Hand.Fendevio.Lambda.Controls.Row();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.TERU_INPUT;
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells58"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells59"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells60"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells61"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells62"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells63"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells64"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells65"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells66"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells67"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells68"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells69"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells70"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells71"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells72"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells73"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells74"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells75"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells76"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells77"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells78"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells87"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells88"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells89"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells90"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells91"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells92"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells93"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells94"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells95"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells96"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells97"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells98"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells99"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells100"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells101"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells102"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells103"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells104"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells105"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells106"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells107"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells108"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells109"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells110"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(762, 1024);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(581, 23);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(605, 80);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            this.laComboBox1.DropDown += new System.EventHandler(this.laComboBox1_DropDown);
            this.laComboBox1.DropDownClosed += new System.EventHandler(this.laComboBox1_DropDownClosed);
            this.laComboBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.laComboBox1_PreviewKeyDown);
            this.laComboBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laComboBox1_KeyUp);
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(13, 403);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(684, 17);
            this.laCheckBox5.TabIndex = 46;
            this.laCheckBox5.Text = "上記の代理人に税務代理を委任した事項に関しては、当該代理人をその代表する代理人として定めます。";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(13, 363);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(572, 17);
            this.laCheckBox4.TabIndex = 45;
            this.laCheckBox4.Text = "調査の結果、更正決定等をすべきと認められる場合における、調査結果の内容の説明等";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(13, 342);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(572, 17);
            this.laCheckBox3.TabIndex = 44;
            this.laCheckBox3.Text = "調査終了時点において更正決定等をすべきと認められない場合における、その旨の通知";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(13, 321);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(96, 17);
            this.laCheckBox2.TabIndex = 43;
            this.laCheckBox2.Text = "調査の通知";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(13, 243);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(586, 17);
            this.laCheckBox1.TabIndex = 42;
            this.laCheckBox1.Text = "下記の税目に関して調査が行われる場合には、過年分についても税務代理を委任します。";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox12
            // 
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Location = new System.Drawing.Point(267, 744);
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new System.Drawing.Size(22, 16);
            this.laCheckBox12.TabIndex = 53;
            this.laCheckBox12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new System.Drawing.Point(267, 724);
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new System.Drawing.Size(22, 16);
            this.laCheckBox11.TabIndex = 52;
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new System.Drawing.Point(267, 704);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new System.Drawing.Size(22, 16);
            this.laCheckBox10.TabIndex = 51;
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new System.Drawing.Point(267, 663);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new System.Drawing.Size(22, 37);
            this.laCheckBox9.TabIndex = 50;
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(267, 623);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(22, 37);
            this.laCheckBox8.TabIndex = 49;
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(267, 583);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(22, 37);
            this.laCheckBox7.TabIndex = 48;
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(267, 543);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(22, 37);
            this.laCheckBox6.TabIndex = 47;
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox13
            // 
            this.laCheckBox13.AutoSize = true;
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Location = new System.Drawing.Point(23, 864);
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new System.Drawing.Size(488, 17);
            this.laCheckBox13.TabIndex = 54;
            this.laCheckBox13.Text = "更正の請求に係る更正通知・更正の請求に係る更正の理由がない旨の通知";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            // 
            // laCheckBox14
            // 
            this.laCheckBox14.AutoSize = true;
            this.laCheckBox14.Cell = null;
            this.laCheckBox14.CurrentRecordNum = 0;
            this.laCheckBox14.DataItem = null;
            this.laCheckBox14.Location = new System.Drawing.Point(23, 884);
            this.laCheckBox14.Name = "laCheckBox14";
            this.laCheckBox14.Size = new System.Drawing.Size(698, 17);
            this.laCheckBox14.TabIndex = 55;
            this.laCheckBox14.Text = "期限後申告書・修正申告書の提出、更正の請求に係る更正があった場合に課する加算税に係る賦課決定通知";
            this.laCheckBox14.UseVisualStyleBackColor = true;
            // 
            // laCheckBox15
            // 
            this.laCheckBox15.AutoSize = true;
            this.laCheckBox15.Cell = null;
            this.laCheckBox15.CurrentRecordNum = 0;
            this.laCheckBox15.DataItem = null;
            this.laCheckBox15.Location = new System.Drawing.Point(23, 904);
            this.laCheckBox15.Name = "laCheckBox15";
            this.laCheckBox15.Size = new System.Drawing.Size(138, 17);
            this.laCheckBox15.TabIndex = 56;
            this.laCheckBox15.Text = "予定納税額の通知";
            this.laCheckBox15.UseVisualStyleBackColor = true;
            // 
            // laCheckBox16
            // 
            this.laCheckBox16.AutoSize = true;
            this.laCheckBox16.Cell = null;
            this.laCheckBox16.CurrentRecordNum = 0;
            this.laCheckBox16.DataItem = null;
            this.laCheckBox16.Location = new System.Drawing.Point(23, 924);
            this.laCheckBox16.Name = "laCheckBox16";
            this.laCheckBox16.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox16.TabIndex = 57;
            this.laCheckBox16.Text = "予定納税額の減額申請に係る承認又は却下の通知";
            this.laCheckBox16.UseVisualStyleBackColor = true;
            // 
            // laCheckBox17
            // 
            this.laCheckBox17.AutoSize = true;
            this.laCheckBox17.Cell = null;
            this.laCheckBox17.CurrentRecordNum = 0;
            this.laCheckBox17.DataItem = null;
            this.laCheckBox17.Location = new System.Drawing.Point(23, 944);
            this.laCheckBox17.Name = "laCheckBox17";
            this.laCheckBox17.Size = new System.Drawing.Size(236, 17);
            this.laCheckBox17.TabIndex = 58;
            this.laCheckBox17.Text = "適格請求書発行事業者の登録通知";
            this.laCheckBox17.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 1034);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(770, 141);
            this.tabControl1.TabIndex = 59;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laCheckBox19);
            this.tabPage1.Controls.Add(this.laCheckBox18);
            this.tabPage1.Controls.Add(this.laComboBox2);
            this.tabPage1.Controls.Add(this.laTextBox2);
            this.tabPage1.Controls.Add(this.row2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(762, 114);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "・委任状 (印刷/e-Tax用)";
            // 
            // laCheckBox19
            // 
			this.laCheckBox19.AutoSize = true;
			this.laCheckBox19.Cell = null;
			this.laCheckBox19.CurrentRecordNum = 0;
			this.laCheckBox19.DataItem = null;
			this.laCheckBox19.Location = new System.Drawing.Point(18, 64);
			this.laCheckBox19.Name = "laCheckBox19";
			this.laCheckBox19.Size = new System.Drawing.Size(68, 17);
			this.laCheckBox19.TabIndex = 4;
			this.laCheckBox19.Text = "その他";
			this.laCheckBox19.UseVisualStyleBackColor = true;
			// 
			// laCheckBox18
			// 
			this.laCheckBox18.AutoSize = true;
			this.laCheckBox18.Cell = null;
			this.laCheckBox18.CurrentRecordNum = 0;
			this.laCheckBox18.DataItem = null;
			this.laCheckBox18.Location = new System.Drawing.Point(18, 44);
			this.laCheckBox18.Name = "laCheckBox18";
			this.laCheckBox18.Size = new System.Drawing.Size(404, 17);
			this.laCheckBox18.TabIndex = 3;
			this.laCheckBox18.Text = "納税証明書の交付請求に記載した証明書における一切の権限";
			this.laCheckBox18.UseVisualStyleBackColor = true;
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(600, 4);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 2;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(476, 4);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(67, 20);
			this.laTextBox2.TabIndex = 1;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.TERU_INPUT;
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7"))));
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11"))));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(1, 1);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(750, 105);
			this.row2.TabIndex = 0;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.LightGray;
			this.tabPage2.Controls.Add(this.laComboBox3);
			this.tabPage2.Controls.Add(this.laTextBox3);
			this.tabPage2.Controls.Add(this.row3);
			this.tabPage2.Location = new System.Drawing.Point(4, 23);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(762, 114);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "・委任状 (eLTAX用)";
			// 
			// laComboBox3
			// 
			this.laComboBox3.Cell = null;
			this.laComboBox3.CurrentRecordNum = 0;
			this.laComboBox3.DataItem = null;
			this.laComboBox3.FormattingEnabled = true;
			this.laComboBox3.IsInput = false;
			this.laComboBox3.IsNoChangeBeforeCalc = false;
			this.laComboBox3.Location = new System.Drawing.Point(554, 6);
			this.laComboBox3.Name = "laComboBox3";
			this.laComboBox3.Size = new System.Drawing.Size(121, 21);
			this.laComboBox3.TabIndex = 2;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(438, 7);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(67, 20);
			this.laTextBox3.TabIndex = 1;
			// 
			// row3
			// 
			this.row3.BackColor = System.Drawing.Color.LightGray;
			this.row3.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.TERU_INPUT;
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells3"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells4"))));
			this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells5"))));
			this.row3.DataManager = null;
			this.row3.Editor = null;
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells4"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells5"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells6"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells7"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells8"))));
			this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells9"))));
			this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row3.IsAtrCalc = false;
			this.row3.IsMoveControl = true;
			this.row3.IsScrollEx = false;
			this.row3.IsStopPaint = false;
			this.row3.Location = new System.Drawing.Point(1, 1);
			this.row3.MDI = null;
			this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
			this.row3.Name = "row3";
			this.row3.Size = new System.Drawing.Size(750, 85);
			this.row3.TabIndex = 0;
			this.row3.TabStop = false;
			this.row3.Text = "row3";
            // 
            // Table_KZDAIA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(781, 1189);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.laCheckBox17);
            this.Controls.Add(this.laCheckBox16);
            this.Controls.Add(this.laCheckBox15);
            this.Controls.Add(this.laCheckBox14);
            this.Controls.Add(this.laCheckBox13);
            this.Controls.Add(this.laCheckBox12);
            this.Controls.Add(this.laCheckBox11);
            this.Controls.Add(this.laCheckBox10);
            this.Controls.Add(this.laCheckBox9);
            this.Controls.Add(this.laCheckBox8);
            this.Controls.Add(this.laCheckBox7);
            this.Controls.Add(this.laCheckBox6);
            this.Controls.Add(this.laCheckBox5);
            this.Controls.Add(this.laCheckBox4);
            this.Controls.Add(this.laCheckBox3);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_KZDAIA";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laCheckBox3, 0);
            this.Controls.SetChildIndex(this.laCheckBox4, 0);
            this.Controls.SetChildIndex(this.laCheckBox5, 0);
            this.Controls.SetChildIndex(this.laCheckBox6, 0);
            this.Controls.SetChildIndex(this.laCheckBox7, 0);
            this.Controls.SetChildIndex(this.laCheckBox8, 0);
            this.Controls.SetChildIndex(this.laCheckBox9, 0);
            this.Controls.SetChildIndex(this.laCheckBox10, 0);
            this.Controls.SetChildIndex(this.laCheckBox11, 0);
            this.Controls.SetChildIndex(this.laCheckBox12, 0);
            this.Controls.SetChildIndex(this.laCheckBox13, 0);
            this.Controls.SetChildIndex(this.laCheckBox14, 0);
            this.Controls.SetChildIndex(this.laCheckBox15, 0);
            this.Controls.SetChildIndex(this.laCheckBox16, 0);
            this.Controls.SetChildIndex(this.laCheckBox17, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion




	}
}
