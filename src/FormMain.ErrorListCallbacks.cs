/*
 * The code opens the child form behind a menu ID and moves the input focus to one field, and it
 * picks a display value out of a data row for a list column. TyohyoOpen runs in a fixed order. It
 * first turns report-view IDs into a concrete form ID using the field number. It then checks that
 * the menu entry and every parent menu are visible and enabled, and that the field itself is
 * visible. Next it opens the form through MakeMdiChild and selects the tab or grid row the new
 * active child needs. Last, it calls MoveFieldNo or MoveFieldNoForSchemaCheck on that form.
 * viewidx_ is a 1-based row index, and the code sets it to 0 once a grid row has already been
 * chosen, so the last step treats the target as a plain field.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Schema;
using Microsoft.Win32;
using System.Management; //WMI参照の追加が必要
using Hand;
using Hand.Fendevio;
using Hand.Fendevio.MyNumber;
using System.Xml.XPath;

namespace Hand.Fendevio.Hojin37
{
	// ------------------------------
	//  メイン画面クラス 
    // ------------------------------
    
    public partial class FormMain  : FormMainBase 
	{		
        // マスター参照ボタンの処理（個別）
        private void TyohyoOpen( string ID_, string kubun_, string text_, string fieldNo_, int viewidx_ )
        {
            // 帳票表示の場合は項目番号からフォームを特定
            if (ID_=="C06002"||ID_=="C06004"||ID_=="C06006")
            {
                // The redirect happens only for single-record fields (viewidx_ 0) that carry a
                // field number; otherwise the report ID stays as it is.
                if(viewidx_ == 0)
                {
                    if (!string.IsNullOrEmpty(fieldNo_))
                    {
                        // The text before the first '_' of the field number names the form; for
                        // example "H01010_x" gives "H01010", which the next lines then swap for
                        // "H01011".
                        ID_ = fieldNo_.Split('_')[0];

                        if(ID_=="H01010")
                        {
                            ID_ = "H01011";
                        }
                        else if(ID_=="H01020")
                        {
                            ID_ = "H01021";
                        }

                        kubun_ = "HOJIN";
                        // The menu text comes from the MEI column of the matching MainMenu row;
                        // indexing [0] throws if no row has this ID with KUBUN HOJIN.
                        text_ = _dataManager.T.Tables["MainMenu"].Select("ID = '" + ID_ + "' AND KUBUN = '" + kubun_ + "'")[0]["MEI"].ToString();
                    }
                }
            }
            
            // 親メニューを辿り、全ての親メニューが可視状態なら呼び出しを許可する
            string nowid = ID_;
            string nowkb = kubun_;
            string nowkey = ID_ + "_" + kubun_;
            // Each pass requires a MainMenu row with VISIBLE 'true' and a toolbar tool, keyed
            // "ID_KUBUN", that is both visible and enabled, then climbs to the parent entry. The
            // loop ends when PARENT_ID is empty, and the empty parent key itself is never looked
            // up.
            while (true)
            {
                DataRow[] rows = _dataManager.T.Tables["MainMenu"].Select("ID = '" + nowid + "' AND KUBUN = '" + nowkb + "' AND VISIBLE = 'true'");
                // A missing or hidden menu entry anywhere up the chain stops the open without any
                // message.
                if (rows.Length == 0) return;
                if (!this.Toolbars.Tools[nowkey].SharedProps.Visible || 
                    !this.Toolbars.Tools[nowkey].SharedProps.Enabled) return;
                nowid = rows[0]["PARENT_ID"].ToString();
                nowkb = rows[0]["PARENT_KUBUN"].ToString();
                nowkey = nowid + "_" + nowkb;
                if (nowid == "") break;
            }

            // DZAIMU skips the field visibility check; every other ID is checked.
            switch(ID_)
            {
                // 項目番号
                case "DZAIMU":
                    break;
                default:
                    // For a single-record field the visibility attribute comes straight from the
                    // data manager's entry for the field number.
                    if(viewidx_ == 0)
                    {
                        // 表示できない項目番号であれば開かない
                        if (_dataManager[fieldNo_].A == FieldAttribute.NotVisible) return;
                    }
                    else
                    {
                        // A row field number is split into parts: the table name is part 0 plus
                        // part 2, and the attribute column is "A_" plus part 3. For example
                        // "ABC_T_2_7" reads column A_7 from table ABC2. A field number with fewer
                        // than four parts throws here.
                        string[] tablefldno = fieldNo_.Split('_');
                        string tablename = tablefldno[0] + tablefldno[2];
                        string fldid = tablefldno[3];
                        // The row is found by its VIEWIDX value, not by its position; if no row
                        // has that index, nothing opens.
                        DataRow[] arr = _dataManager.T.Tables[tablename].Select(string.Format("VIEWIDX = {0}", viewidx_));
                        if (arr.Length == 0) return;
                        if((FieldAttribute)arr[0]["A_"+fldid] == FieldAttribute.NotVisible)return;
                    }
                    break;
            }

            // マスター参照用にメニューのボタンクリックを呼んでいる
            MakeMdiChild(ID_, kubun_, text_);

            // 開いたフォームで該当のタブ・行を選択する
            FormMDIBase activeForm = this.ActiveMdiChild as FormMDIBase;
            // The ID switch below fills these: targetRow is passed to MoveFieldNo, and found
            // records whether the grid search matched.
            Row targetRow = null;
            int tabIndex = 0;
            bool found = false;

            switch (ID_)
            {
                // For KZDAIA, field _6 selects tab 0 and _11 selects tab 1. Fields _2 and _7 take
                // the first Row control on the tab that is currently selected and use it as the
                // move target.
                case "KZDAIA":
                    Table_KZDAIA kzdaia = activeForm as Table_KZDAIA;
                    switch (fieldNo_)
                    {
                        case "KZDAIR_T_8_1_6":
                            kzdaia.tabControl1.SelectedIndex = 0;
                            break;
                        case "KZDAIR_T_8_1_11":
                            kzdaia.tabControl1.SelectedIndex = 1;
                            break;
                        case "KZDAIR_T_8_1_2":
                        case "KZDAIR_T_8_1_7":
                            foreach (Control ctrl in kzdaia.tabControl1.SelectedTab.Controls)
                            {
                                Row row = ctrl as Row;
                                if (row != null)
                                {
                                    targetRow = row;
                                    break;
                                }
                            }
                            break;
                    }
                    break;
                case "KZKSA1":
                case "KZKSA2":
                    tabIndex = 0;
                    // Part 2 of the field number picks the tab; for example "X_T_4_1" gives "4",
                    // which maps to tab 2. Values not listed keep tab 0.
                    switch (fieldNo_.Split('_')[2])
                    {
                        case "1":
                        case "2":
                            tabIndex = 0;
                            break;
                        case "3":
                            tabIndex = 1;
                            break;
                        case "4":
                        case "10":
                        case "5":
                            tabIndex = 2;
                            break;
                        case "6":
                        case "7":
                            tabIndex = 3;
                            break;
                    }
                    if (ID_ == "KZKSA1")
                    {
                        (activeForm as Table_KZKSA1).tabControl1.SelectedIndex = tabIndex;
                    }
                    else
                    {
                        (activeForm as Table_KZKSA2).tabControl1.SelectedIndex = tabIndex;
                    }
                    break;
                case "H06013":
                    // If the active child is not the expected form type, for example because the
                    // open did not activate it, the navigation stops.
                    if (!(activeForm is Table_H06013)) return;
                    tabIndex = 0;
                    switch (fieldNo_.Split('_')[2])
                    {
                        case "1":
                            tabIndex = 0;
                            break;
                        case "2":
                            tabIndex = 1;
                            break;
                        case "3":
                            tabIndex = 2;
                            break;
                    }
                    (activeForm as Table_H06013).tabControl1.SelectedIndex = tabIndex;
                    break;
                case "H06025":
                    if (!(activeForm is Table_H06025)) return;
                    Table_H06025 h06025 = activeForm as Table_H06025;
                    found = false;
                    for (int i = 0; i < h06025.dataGridView1.Rows.Count; i++)
                    {
                        // The match is made on the grid's Idx cell, not on the row position, so
                        // the Idx value must parse as an int. Resetting viewidx_ to 0 makes the
                        // later steps do a plain field move inside the selected row.
                        if (int.Parse(h06025.dataGridView1.Rows[i].Cells["Idx"].Value.ToString()) == viewidx_)
                        {
                            h06025.dataGridView1.CurrentCell = h06025.dataGridView1.Rows[i].Cells["JigyoshoMei"];
                            viewidx_ = 0;
                            found = true;
                            break;
                        }
                    }
                    // If no grid row carries the requested index, the method returns with the form
                    // open but nothing selected.
                    if (!found) return;
                    break;
                case "H06052":
                    if (!(activeForm is Table_H06052)) return;
                    tabIndex = 0;
                    switch (fieldNo_.Split('_')[2])
                    {
                        case "1":
                            tabIndex = 0;
                            break;
                        case "2":
                            tabIndex = 1;
                            break;
                        case "3":
                            tabIndex = 2;
                            break;
                    }
                    (activeForm as Table_H06052).tabControl1.SelectedIndex = tabIndex;
                    break;
                case "H08000":
                    if (!(activeForm is Table_H08000)) return;
                    tabIndex = 0;
                    // This form maps in reverse order: "1" goes to tab 2, "2" to tab 1, "3" to tab
                    // 0 and "4" to tab 3.
                    switch (fieldNo_.Split('_')[2])
                    {
                        case "1":
                            tabIndex = 2;
                            break;
                        case "2":
                            tabIndex = 1;
                            break;
                        case "3":
                            tabIndex = 0;
                            break;
                        case "4":
                            tabIndex = 3;
                            break;
                    }
                    (activeForm as Table_H08000).tabControl1.SelectedIndex = tabIndex;
                    break;
                case "H14020":
                    if (!(activeForm is Table_H14020)) return;
                    tabIndex = 0;
                    switch (fieldNo_.Split('_')[2])
                    {
                        case "1":
                            tabIndex = 0;
                            break;
                        case "2":
                            tabIndex = 1;
                            break;
                        case "3":
                            tabIndex = 2;
                            break;
                    }
                    (activeForm as Table_H14020).tabControl1.SelectedIndex = tabIndex;
                    break;
                case "H10061":
                    if (!(activeForm is Table_H10061)) return;
                    tabIndex = 0;
                    switch (fieldNo_.Split('_')[2])
                    {
                        case "1":
                            tabIndex = 0;
                            break;
                        case "2":
                            tabIndex = 1;
                            break;
                    }
                    (activeForm as Table_H10061).tabControl1.SelectedIndex = tabIndex;
                    break;
                case "C06002":
                case "C06004":
                case "C06006":
                    if (!(activeForm is Table_C06002Base)) return;
                    Table_C06002Base c06002 = activeForm as Table_C06002Base;
                    // viewidx_ is a 1-based grid position here, so viewidx_ 3 selects Rows[2]. A
                    // value equal to the row count selects the last row; a larger value stops the
                    // navigation.
                    if (c06002.dataGridView1.Rows.Count < viewidx_) return;
                    c06002.dataGridView1.CurrentCell = c06002.dataGridView1.Rows[viewidx_ - 1].Cells["KenMei"];
                    viewidx_ = 0;
                    break;
                case "C07300":
                    if (!(activeForm is Table_C07300)) return;
                    Table_C07300 c07300 = activeForm as Table_C07300;
                    // These forms always focus the first row when any row exists. viewidx_ is not
                    // reset, so the later steps still use it.
                    if (c07300.dataGridView1.Rows.Count < 1) return;
                    c07300.dataGridView1.CurrentCell = c07300.dataGridView1.Rows[0].Cells["KenMei"];
                    break;
                case "C20000":
                    if (!(activeForm is Table_C20000)) return;
                    Table_C20000 c20000 = activeForm as Table_C20000;
                    if (c20000.dataGridView1.Rows.Count < viewidx_) return;
                    c20000.dataGridView1.CurrentCell = c20000.dataGridView1.Rows[viewidx_ - 1].Cells["KenMei"];
                    viewidx_ = 0;
                    break;
                case "C20430":
                    if (!(activeForm is Table_C20430)) return;
                    Table_C20430 c20430 = (Table_C20430)activeForm;
                    found = false;
                    for (int i = 0; i < c20430.dataGridView1.Rows.Count; i++)
                    {
                        if (int.Parse(c20430.dataGridView1.Rows[i].Cells["Idx"].Value.ToString()) == viewidx_)
                        {
                            c20430.dataGridView1.CurrentCell = c20430.dataGridView1.Rows[i].Cells["KenMei"];
                            viewidx_ = 0;
                            found = true;
                            break;
                        }
                    }
                    if (!found) return;
                    break;
                case "C20500":
                    if (!(activeForm is Table_C20500)) return;
                    Table_C20500 c20500 = activeForm as Table_C20500;
                    if (c20500.dataGridView1.Rows.Count < 1) return;
                    c20500.dataGridView1.CurrentCell = c20500.dataGridView1.Rows[0].Cells["KenMei"];
                    break;
                case "C07001":
                case "C07002":
                case "C07003":
                    if (!(activeForm is Table_C07001Base)) return;
                    Table_C07001Base c07001 = activeForm as Table_C07001Base;
                    if (c07001.dataGridView1.Rows.Count < viewidx_) return;
                    c07001.dataGridView1.CurrentCell = c07001.dataGridView1.Rows[viewidx_ - 1].Cells["KenMei"];
                    viewidx_ = 0;
                    break;
                case "C20300":
                    if (!(activeForm is Table_C20300)) return;
                    Table_C20300 c20300 = activeForm as Table_C20300;
                    if (c20300.dataGridView1.Rows.Count < viewidx_) return;
                    c20300.dataGridView1.CurrentCell = c20300.dataGridView1.Rows[viewidx_ - 1].Cells["KenMei"];
                    viewidx_ = 0;
                    break;
                case "DZAIMU":
                    Table_DZAIMU dzaimu = activeForm as Table_DZAIMU;
                    if (dzaimu != null)
                    {
                        // The DZAIMU form gets its tab chosen by caption, and only when the cast
                        // succeeds.
                        dzaimu.SelectTab("個別注記表");
                    }
                    break;
            }

            // This runs after the ID switch for any form derived from FormMDIWithDgv, using the
            // value of viewidx_ that the switch may already have set to 0. The method stops if the
            // index is past the form's row count or if SetViewIndex reports failure.
            FormMDIWithDgv dgvForm = activeForm as FormMDIWithDgv;
            if (dgvForm != null)
            {
                if (dgvForm.RowsCount < viewidx_) return;
                if (!dgvForm.SetViewIndex(viewidx_)) return;
                viewidx_ = 0;
                dgvForm.SelectTab(fieldNo_);
            }

            // 該当項目へ移動する
            if (ID_ == "DZAIMU")
            {
                // DZAIMU always uses the schema-check move and passes viewidx_ without the -1
                // adjustment applied further below.
                activeForm.MoveFieldNoForSchemaCheck(fieldNo_, viewidx_);
                return;
            }

            // Index 0, whether given as 0 or reset by a grid selection above, means a plain field
            // move. KZDAIA also passes the Row found earlier.
            if (viewidx_ == 0)
            {
                if (targetRow == null)
                {
                    activeForm.MoveFieldNo(fieldNo_);
                }
                else
                {
                    activeForm.MoveFieldNo(fieldNo_, targetRow);
                }
                return;
            }

            // The table name is built as in the visibility check (part 0 plus part 2). The 1-based
            // viewidx_ becomes the 0-based row the schema-check move expects, and an index past
            // the table's row count does nothing.
            string[] fldparts = fieldNo_.Split('_');
            if (viewidx_ <= _dataManager.T.Tables[fldparts[0] + fldparts[2]].Rows.Count)
            {
                activeForm.MoveFieldNoForSchemaCheck(fieldNo_, viewidx_ - 1);
            }
        }

		/// <summary>
		/// The value depends on the form ID and, for some IDs, on the column caption; an ID or
		/// caption not listed returns "". The (String) casts throw if the column holds DBNull. Only
		/// the C06002/C07001 group accepts a null row_.
		/// </summary>
		private String SetCellValue( string columnName_, string ID_, DataRow row_ )
		{
			string columnValue_ = "";

			switch ( ID_ )
			{
				case "H07011":
				case "H09020":
				case "H10050":
				case "H12010":
				case "H12020":
				case "H16110":
				case "H17101":
				case "H17206":
				case "H17305":
				case "H17306":
				case "H17307":
				case "H17308":
				case "H17311":
				case "H17313":
				case "H17315":
				case "H17316":
				case "H17317":
				case "H17318":
				case "H17319":
				case "H17321":
				case "H17322":
				case "HSOSHI":
				case "HTKTEI":
					// For every form ID in this group the value comes from column C9999, whatever
					// the requested column name is.
					columnValue_ = (String)(row_["C9999"]);
					break;
				case "H17312":
					// The index and the text are joined with no separator; for example VIEWIDX 3
					// and C1 "abc" give "3abc".
					columnValue_ = row_["VIEWIDX"].ToString() + (String)(row_["C1"]);
					break;
				case "H13010":
				case "H13020":
				case "H13030":
				case "H13040":
				case "H13050":
					columnValue_ = (String)(row_["C1"]);
					break;
				case "CJIGYO":
					// For CJIGYO the prefecture name comes from C4 and the municipality name from
					// C5; any other caption returns "".
					if ( columnName_ == "都道府県名" ) columnValue_ = (String)(row_["C4"]);
					else if ( columnName_ == "市町村名" ) columnValue_ = (String)(row_["C5"]);
					break;
				case "C06002":
				case "C06004":
				case "C06006":
				case "C07001":
				case "C07002":
				case "C07003":
					if ( row_ != null )
					{
						// For these IDs only the prefecture column is filled, from C2. A null row
						// or any other caption gives "".
						if ( columnName_ == "都道府県名" ) columnValue_ = (String)(row_["C2"]);
					}
					break;
                case "C20000":
                case "C20300":
                case "C20430":
                    // This group keeps the prefecture in C4 like CJIGYO but reads the municipality
                    // from C2 instead of C5.
                    if (columnName_ == "都道府県名") columnValue_ = (String)(row_["C4"]);
                    else if (columnName_ == "市町村名") columnValue_ = (String)(row_["C2"]);
                    break;
			}

			return columnValue_;
		}
        
    }
}
