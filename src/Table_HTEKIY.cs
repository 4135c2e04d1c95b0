/*
 * Shows a fixed-layout detail table whose rows are rowList1, bound to the "HTEKIY1" table of D's
 * DataSet and ordered by VIEWIDX. DBReDraw fills the list. Moving between cells toggles laButton1
 * by the active row's VIEWIDX. FormMDIBase_MovingCell redirects Tab, Enter and the arrow keys
 * between rows and between the header total field HTEKIY_T_1_1_3 and the detail columns, keyed on
 * the row index from GetAllActiveRowIndex. ChangeRowEditStateEx locks row editing on rows 0–34.
 * laButton1 opens Dialog_TekiyoGakuMeisai for the active row, then forces the "HTEKIY" calculation
 * and redraws.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Mantle;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>明細表</summary>
    /// <remarks>
    /// 申告書入力画面に表示する明細表
    /// </remarks>
    public class Table_HTEKIY : FormMDIBase
    {
        /// <summary>
        /// Owns the components created with it (here laButton1), which are disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Detail list built in InitializeComponent with DesignRowCount 45; DBReDraw uses that
        /// count to size the data rows it binds.
        /// </summary>
        private RowList rowList1;
        /// <summary>
        /// Search button whose Enabled state is set on every cell entry in FormMDIBase_EnterCell.
        /// </summary>
        private laButton laButton1;
        private laTextBox laTextBox1;
        private laTextBox laTextBox2;
        private laComboBox laComboBox1;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laComboBox laComboBox2;

        /// <summary>コンストラクタ</summary>
        public Table_HTEKIY()
        {
            // Only the layout is built; D is assigned only by the overload below, and DBReDraw and
            // laButton1_Click both read D.
            InitializeComponent();
        }

        /// <summary>コンストラクタ</summary>
        /// <param name="dataManager_">データマネージャー</param>
        public Table_HTEKIY(DataManager dataManager_)
        {
            InitializeComponent();
            // D is set after InitializeComponent, so nothing built during layout can reach the
            // data manager through D.
            D = dataManager_;
        }

        /// <summary>行リスト再描画処理</summary>
        /// <remarks>
        /// <title>概要</title>
        /// 行リストの表示部分の再描画処理
        /// <title>機能</title>
        /// <list type="number">
        /// <item> 画面に配置する行数分のDBの空行を生成する</item>
        /// <item> 再描画後の行リストの情報をDBから取得・表示処理を行う</item>
        /// </list>
        /// </remarks>
        public override void DBReDraw()
        {
            // Makes sure "HTEKIY1" holds empty rows for the 45 designed rows before any are bound,
            // so the list has a data row behind each visible row.
            D.CreateInitDBRows("HTEKIY1", rowList1.DesignRowCount);
            // An empty filter selects every row, and the sort key orders them by VIEWIDX
            // ascending. Display order therefore follows VIEWIDX, not the order rows were added to
            // the table.
            rowList1.meisai.DataRows = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");
        }

        /// <summary>Cellクリックした時の処理</summary>
        /// <remarks>
        /// Cellクリックした時の処理.laButtonのEnableの制御。
        /// </remarks>
        public override void FormMDIBase_EnterCell(object sender)
        {
            // The base handling runs before the button state is decided here.
            base.FormMDIBase_EnterCell(sender);
            try
            {
                //行リストの場合
                if (this.Row is Rows)
                {
                    // The direct (int) cast throws if VIEWIDX is DBNull or another numeric type;
                    // the catch below then disables the button.
                    int iViewIdx = (int)this.GetActiveRow()["VIEWIDX"];
                    // Switches on the decimal text of VIEWIDX. For example, 7 becomes "7", which
                    // matches no case, so the button is enabled; 9 becomes "9" and disables it.
                    switch (iViewIdx.ToString())
                    {
                        //ボタンのEnableFalseにする場合
                        case "1":
                        case "2":
                        case "3":
                        case "4":
                        case "5":
                        case "6":
                        case "9":
                        case "10":
                        case "12":
                        case "13":
                        case "15":
                        case "16":
                        case "17":
                        case "18":
                        case "19":
                        case "21":
                        case "22":
                        case "23":
                        case "24":
                        case "25":
                        case "26":
                        case "27":
                        case "28":
                        case "29":
                        case "30":
                        case "31":
                        case "32":
                        case "33":
                        case "34":
                        case "35":
                            // Listed VIEWIDX values disable the search button.
                            this.laButton1.Enabled = false;
                            break;
                        //ボタンのEnableTrueにする場合
                        default:
                            // Any VIEWIDX not listed above enables the button, for example 7, 8,
                            // 11, 14, 20, or 36 and up.
                            this.laButton1.Enabled = true;
                            break;
                    }
                }
                else
                {
                    // Outside the row list, such as on a header field, the button is never usable.
                    this.laButton1.Enabled = false;
                }
            }
            catch
            {
                // Any failure reading the active row leaves the button disabled rather than in its
                // previous state.
                this.laButton1.Enabled = false;
            }
        }

        /// <summary>エンター・タブ・カーソル移動処理</summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // Every exception in the navigation logic is swallowed, so a failure leaves e_.Handled
            // as it was last set.
            try
            {
                //総額列partの場合
                if (e_.FNo == "HTEKIY_T_1_1_3")
                {
                    // Tab and Enter count only without Shift, while Down counts with or without
                    // Shift.
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter) ||
                        (e_.KeyEventArgs.KeyCode == Keys.Down))
                    {
                        // Leaves the total field for column C7 of row 0, the first detail row.
                        MoveFieldNo("HTEKIY_D_1_C7", 0);
                        e_.Handled = true;
                    }
                }
                //行リストの場合
                else if (this.Row is Rows)
                {
                    // Row keys in every switch below are this index, not VIEWIDX.
                    int index = this.GetAllActiveRowIndex();
                    //Tabかenterキーの場合
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                    {
                        // Forward Tab/Enter is redirected only from column C7. Most rows go to C7
                        // of the next row; a few jump to a different column of the next row, for
                        // example row 5 C7 to row 6 C3.
                        switch (index.ToString())
                        {
                            case "0":
                            case "1":
                            case "2":
                            case "3":
                            case "4":
                            case "7":
                            case "8":
                            case "10":
                            case "11":
                            case "13":
                            case "14":
                            case "15":
                            case "16":
                            case "17":
                            case "19":
                            case "20":
                            case "21":
                            case "22":
                            case "23":
                            case "24":
                            case "25":
                            case "26":
                            case "27":
                            case "28":
                            case "29":
                            case "30":
                            case "31":
                            case "32":
                            case "33":
                                // From any other column on these rows, Handled stays false and the
                                // move is not overridden here.
                                if (e_.FNo == "HTEKIY_D_1_C7")
                                {
                                    MoveFieldNo("HTEKIY_D_1_C7", index + 1);
                                    e_.Handled = true;
                                }
                                break;
                            case "5":
                            case "6":
                                if (e_.FNo == "HTEKIY_D_1_C7")
                                {
                                    // Rows 5 and 6 continue into column C3 of rows 6 and 7.
                                    MoveFieldNo("HTEKIY_D_1_C3", index + 1);
                                    e_.Handled = true;
                                }
                                break;
                            case "12":
                                if (e_.FNo == "HTEKIY_D_1_C7")
                                {
                                    // Row 12 continues into column C6 of row 13.
                                    MoveFieldNo("HTEKIY_D_1_C6", index + 1);
                                    e_.Handled = true;
                                }
                                break;
                            case "9":
                            case "18":
                                if (e_.FNo == "HTEKIY_D_1_C7")
                                {
                                    // Rows 9 and 18 continue into column C1 of rows 10 and 19.
                                    MoveFieldNo("HTEKIY_D_1_C1", index + 1);
                                    e_.Handled = true;
                                }
                                break;
                            // Row 34 and above, and any index not listed, keep Handled false.
                            default:
                                break;
                        }
                    }
                    //シフト+Tabかenterキーの場合
                    else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                    {
                        // Backward Tab/Enter mirrors the forward jumps. For example, row 6 C3
                        // returns to row 5 C7, undoing the forward move from row 5.
                        switch (index.ToString())
                        {
                            case "0":
                                // From row 0, any column returns to the header total field,
                                // matching the forward move from it.
                                MoveFieldNo("HTEKIY_T_1_1_3");
                                e_.Handled = true;
                                break;
                            case "1":
                            case "2":
                            case "3":
                            case "4":
                            case "5":
                            case "8":
                            case "9":
                            case "11":
                            case "12":
                            case "14":
                            case "15":
                            case "16":
                            case "17":
                            case "18":
                            case "20":
                            case "21":
                            case "22":
                            case "23":
                            case "24":
                            case "25":
                            case "26":
                            case "27":
                            case "28":
                            case "29":
                            case "30":
                            case "31":
                            case "32":
                                // On these rows, any column jumps to C7 of the previous row, not
                                // only C7 itself.
                                MoveFieldNo("HTEKIY_D_1_C7", index - 1);
                                e_.Handled = true;
                                break;
                            case "6":
                            case "7":
                                // Rows 6 and 7 move back only from C3, the column the forward jump
                                // lands on.
                                if (e_.FNo == "HTEKIY_D_1_C3")
                                {
                                    MoveFieldNo("HTEKIY_D_1_C7", index - 1);
                                    e_.Handled = true;
                                }
                                break;
                            case "13":
                                // Row 13 moves back only from C6, reversing the forward jump from
                                // row 12.
                                if (e_.FNo == "HTEKIY_D_1_C6")
                                {
                                    MoveFieldNo("HTEKIY_D_1_C7", index - 1);
                                    e_.Handled = true;
                                }
                                break;
                            case "10":
                            case "19":
                                // Rows 10 and 19 move back only from C1, reversing the forward
                                // jumps from rows 9 and 18.
                                if (e_.FNo == "HTEKIY_D_1_C1")
                                {
                                    MoveFieldNo("HTEKIY_D_1_C7", index - 1);
                                    e_.Handled = true;
                                }
                                break;
                            // Row 33 and above keep Handled false.
                            default:
                                break;
                        }
                    }
                    //下の方向キー押下時
                    else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        // Down skips rows where a column continues further below. Columns C1–C5 on
                        // other rows drop into C9 of the next row.
                        switch (index.ToString())
                        {
                            case "6":
                                if (e_.FNo == "HTEKIY_D_1_C3")
                                {
                                    // Row 6 C3 goes straight down to row 7 C3.
                                    MoveFieldNo(e_.FNo, index + 1);
                                    e_.Handled = true;
                                }
                                break;
                            case "7":
                                switch (e_.FNo)
                                {
                                    case "HTEKIY_D_1_C3":
                                    case "HTEKIY_D_1_C6":
                                        // C3 and C6 on row 7 skip rows 8 and 9 and land on row 10
                                        // in the same column.
                                        MoveFieldNo(e_.FNo, 10);
                                        e_.Handled = true;
                                        break;
                                    default:
                                        break;
                                }

                                break;
                            case "10":
                                switch (e_.FNo)
                                {
                                    case "HTEKIY_D_1_C1":
                                    case "HTEKIY_D_1_C3":
                                    case "HTEKIY_D_1_C4":
                                        // C1, C3 and C4 on row 10 all land on C1 of row 19.
                                        MoveFieldNo("HTEKIY_D_1_C1", 19);
                                        e_.Handled = true;
                                        break;
                                    case "HTEKIY_D_1_C6":
                                        // C6 follows its own chain: row 10, then 13, then 19, then
                                        // 35.
                                        MoveFieldNo(e_.FNo, 13);
                                        e_.Handled = true;
                                        break;
                                    default:
                                        break;
                                }

                                break;
                            case "13":
                                if (e_.FNo == "HTEKIY_D_1_C6")
                                {
                                    MoveFieldNo(e_.FNo, 19);
                                    e_.Handled = true;
                                }

                                break;
                            case "19":
                                switch (e_.FNo)
                                {
                                    case "HTEKIY_D_1_C1":
                                    case "HTEKIY_D_1_C2":
                                        // From row 19, C1 and C2 jump to row 35, the first row
                                        // where ChangeRowEditStateEx allows inserting, copying and
                                        // deleting.
                                        MoveFieldNo("HTEKIY_D_1_C9", 35);
                                        e_.Handled = true;
                                        break;
                                    case "HTEKIY_D_1_C6":
                                        MoveFieldNo(e_.FNo, 35);
                                        e_.Handled = true;
                                        break;
                                    default:
                                        break;
                                }

                                break;
                            default:
                                // For example, row 20 C2 goes to row 21 C9. Columns C6–C9 on such
                                // rows keep Handled false.
                                if (e_.FNo == "HTEKIY_D_1_C1" ||
                                    e_.FNo == "HTEKIY_D_1_C2" ||
                                    e_.FNo == "HTEKIY_D_1_C3" ||
                                    e_.FNo == "HTEKIY_D_1_C4" ||
                                    e_.FNo == "HTEKIY_D_1_C5")
                                {
                                    MoveFieldNo("HTEKIY_D_1_C9", index + 1);
                                    e_.Handled = true;
                                }
                                break;
                        }
                    }
                    //上方向のキー押下時
                    else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        // Up reverses the Down jumps, so each skip taken going down is undone
                        // going up.
                        switch (index.ToString())
                        {
                            case "0":
                                // Row 0 returns to the header total field from any column.
                                MoveFieldNo("HTEKIY_T_1_1_3");
                                e_.Handled = true;
                                break;
                            case "6":
                                if (e_.FNo == "HTEKIY_D_1_C3")
                                {
                                    MoveFieldNo("HTEKIY_D_1_C7", index - 1);
                                    e_.Handled = true;
                                }
                                break;
                            case "7":
                                switch (e_.FNo)
                                {
                                    case "HTEKIY_D_1_C3":
                                        // Row 7 C3 returns to row 6 C3, reversing the Down move
                                        // from row 6.
                                        MoveFieldNo(e_.FNo, 6);
                                        e_.Handled = true;
                                        break;
                                    case "HTEKIY_D_1_C6":
                                        // Row 7 C6 has no C6 on row 6 to return to, so it lands on
                                        // row 6 C7.
                                        MoveFieldNo("HTEKIY_D_1_C7", index - 1);
                                        e_.Handled = true;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "10":
                                switch (e_.FNo)
                                {
                                    case "HTEKIY_D_1_C1":
                                    case "HTEKIY_D_1_C3":
                                    case "HTEKIY_D_1_C4":
                                        // C1, C3 and C4 on row 10 all return to row 7 C3, the
                                        // source of the Down jump that skipped rows 8 and 9.
                                        MoveFieldNo("HTEKIY_D_1_C3", 7);
                                        e_.Handled = true;
                                        break;
                                    case "HTEKIY_D_1_C6":
                                        MoveFieldNo(e_.FNo, 7);
                                        e_.Handled = true;
                                        break;
                                    case "HTEKIY_D_1_C7":
                                        // C7 simply steps up one row, here from 10 to 9.
                                        MoveFieldNo(e_.FNo, index - 1);
                                        e_.Handled = true;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "13":
                                switch (e_.FNo)
                                {
                                    case "HTEKIY_D_1_C6":
                                        // Row 13 C6 returns to row 10 C6, reversing the C6 Down
                                        // chain.
                                        MoveFieldNo(e_.FNo, 10);
                                        e_.Handled = true;
                                        break;
                                    case "HTEKIY_D_1_C7":
                                        MoveFieldNo(e_.FNo, index - 1);
                                        e_.Handled = true;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "19":
                                switch (e_.FNo)
                                {
                                    case "HTEKIY_D_1_C1":
                                    case "HTEKIY_D_1_C2":
                                        // C1 and C2 on row 19 return to row 10 C1, reversing the
                                        // Down jump from row 10.
                                        MoveFieldNo("HTEKIY_D_1_C1", 10);
                                        e_.Handled = true;
                                        break;
                                    case "HTEKIY_D_1_C6":
                                        MoveFieldNo(e_.FNo, 13);
                                        e_.Handled = true;
                                        break;
                                    case "HTEKIY_D_1_C7":
                                        MoveFieldNo("HTEKIY_D_1_C7", index - 1);
                                        e_.Handled = true;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case "35":
                                switch (e_.FNo)
                                {
                                    case "HTEKIY_D_1_C9":
                                        // Row 35 C9 returns to row 19 C1, reversing the Down jump
                                        // from row 19.
                                        MoveFieldNo("HTEKIY_D_1_C1", 19);
                                        e_.Handled = true;
                                        break;
                                    case "HTEKIY_D_1_C8":
                                        // Row 35 C8 goes to C7 of row 34.
                                        MoveFieldNo("HTEKIY_D_1_C7", index - 1);
                                        e_.Handled = true;
                                        break;
                                    case "HTEKIY_D_1_C6":
                                        // Row 35 C6 returns to row 19 C6, the last step of the C6
                                        // chain.
                                        MoveFieldNo(e_.FNo, 19);
                                        e_.Handled = true;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            default:
                                // For example, row 21 C9 goes up to row 20 C1, reversing the
                                // default Down move.
                                if (e_.FNo == "HTEKIY_D_1_C9")
                                {
                                    MoveFieldNo("HTEKIY_D_1_C1", index - 1);
                                    e_.Handled = true;
                                }
                                break;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>EditStateの値を変更する</summary>
        /// <remarks>
        /// 特殊制御が必要な場合はオーバライドしてください
        /// </remarks>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // Returned unchanged when the cursor is not in the row list, and also when an
            // exception occurs before any branch assigns it.
            RowEditState p_RowEditState = new RowEditState();
            try
            {
                //行リストの場合・行リストの編集状態プロパティを変更する
                if (this.Row is Rows)
                {
                    int l_index = this.GetAllActiveRowIndex();
                    // Rows 0–34 form the fixed part of the table, so every row edit operation is
                    // switched off there.
                    if (l_index < 35)
                    {
                        p_RowEditState.IsLength = false;
                        p_RowEditState.IsSide = false;
                        p_RowEditState.IsInsert = false;
                        p_RowEditState.IsCopy = false;
                        p_RowEditState.IsPaste = false;
                        p_RowEditState.IsTop = false;
                        p_RowEditState.IsBottom = false;
                        p_RowEditState.IsDelete = false;
                    }
                    else if (l_index == 35)
                    {
                        // Row 35 allows length, insert, copy, paste, bottom and delete, but not
                        // side or top.
                        p_RowEditState.IsLength = true;
                        p_RowEditState.IsSide = false;
                        p_RowEditState.IsInsert = true;
                        p_RowEditState.IsCopy = true;
                        p_RowEditState.IsPaste = true;
                        p_RowEditState.IsTop = false;
                        p_RowEditState.IsBottom = true;
                        p_RowEditState.IsDelete = true;
                    }
                    else
                    {
                        // Rows after 35 take whatever the base class decides.
                        p_RowEditState = base.ChangeRowEditStateEx();
                    }
                }
            }
            catch { }
            return p_RowEditState;

        }


        /// <summary>措置法条項及び区分番号検索ボタン押下処理</summary>
        /// <remarks>
        /// 措置法条項及び区分番号検索画面（Dialog_TekiyoGakuMeisai.cs）を表示し、選択された条項及び区分番号情報を当初明細表・再提出分のデータに登録する
        /// </remarks>
        private void laButton1_Click(object sender, EventArgs e)
        {
            // Any exception, including a failed VIEWIDX cast, is swallowed. In that case no dialog
            // opens and no recalculation runs.
            try
            {
                int index = (int)this.GetActiveRow()["VIEWIDX"];
                // The dialog receives the data manager and the active row's VIEWIDX. The using
                // block disposes it after the steps below.
                using (Dialog_TekiyoGakuMeisai d = new Dialog_TekiyoGakuMeisai(D, index))
                {
                    // The dialog result is ignored. The "HTEKIY" calculation is forced and the
                    // active cell redrawn however the dialog was closed.
                    d.ShowDialog();
                    //合計表を計算
                    D.ForcedInvokeCalculate("HTEKIY");
                    //画面の再描画処理
                    FormMDIBase_CalculatedCell(GetActiveFldNo());
                    // Refocuses the same field and row after the redraw.
                    MoveFieldNo(GetActiveFldNo(), GetActiveRowIndex());
                }
            }
            catch { }
        }



        /// <summary>措置法適用額明細F1</summary>
        /// <remarks>
        /// 措置法適用額明細F1押下時、ヘルプを開く
        /// </remarks>
        private void Table_HTEKIY_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F1 is handled; every other key passes through untouched.
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(423);
            }
        }

        /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their layout. rowList1 is given 45 design rows, with header and
        /// detail cells loaded from resources. laButton1 is wired to laButton1_Click and the form's
        /// KeyDown to the F1 handler. The radio group holds the two radio buttons, registered both
        /// as child controls and in its RadioButton list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_HTEKIY));
            this.rowList1 = new RowList();
            this.laButton1 = new laButton(this.components);
            this.laTextBox1 = new laTextBox();
            this.laTextBox2 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.laRadioGroup1 = new laRadioGroup();
            this.laRadioButton1 = new laRadioButton();
            this.laRadioButton2 = new laRadioButton();
            this.laComboBox2 = new laComboBox();
            this.laRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 45;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 954;
            this.rowList1.GridType = default(MeisaiType);
            this.rowList1.HeaderCells.Add(((Cell)(resources.GetObject("rowList1.HeaderCells"))));
            this.rowList1.HeaderCells.Add(((Cell)(resources.GetObject("rowList1.HeaderCells1"))));
            this.rowList1.HeaderCells.Add(((Cell)(resources.GetObject("rowList1.HeaderCells2"))));
            this.rowList1.HeaderCells.Add(((Cell)(resources.GetObject("rowList1.HeaderCells3"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderHeight = 81;
            this.rowList1.HeaderWidth = 954;
            this.rowList1.Location = new System.Drawing.Point(1, 1);
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(954, 484);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // laButton1
            // 
            this.laButton1.AutoSize = true;
            this.laButton1.BackColor = System.Drawing.Color.LightGray;
            this.laButton1.Cell = null;
            this.laButton1.CurrentRecordNum = 0;
            this.laButton1.DataItem = null;
            this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton1.Location = new System.Drawing.Point(644, 16);
            this.laButton1.Name = "laButton1";
            this.laButton1.Size = new System.Drawing.Size(228, 29);
            this.laButton1.TabIndex = 2;
            this.laButton1.Text = "措置法条項及び区分番号検索";
            this.laButton1.UseVisualStyleBackColor = true;
            this.laButton1.Click += new System.EventHandler(this.laButton1_Click);
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(158, 21);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 3;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(274, 138);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 4;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(12, 16);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 5;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(392, 8);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(223, 29);
            this.laRadioGroup1.TabIndex = 6;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(3, -2);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "当初提出分";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(127, -2);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(104, 24);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "再提出分";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(432, 236);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 7;
            // 
            // Table_HTEKIY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(992, 505);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.laButton1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Name = "Table_HTEKIY";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_HTEKIY_KeyDown);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laButton1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
