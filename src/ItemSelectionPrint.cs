/*
 * Builds the C20430 print job from one or more chosen items. Each SetSelectedItems overload turns
 * its input into VIEWIDX values, gives them to a new ItemSelectionDraw, and appends that drawer to
 * drawClasses. The drawer looks up each VIEWIDX in table C200001, prints one item per page, and
 * answers the zero and conditional-print callbacks for that item's row.
 */
using Hand.Fendevio.Jyoho;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37 {
    class ItemSelectionPrint : PrintClass {
        public ItemSelectionPrint(string id_, DataManager dm_)
            : base(id_, dm_) {
            // Runs after the base constructor, so ID is always C20430 whatever id_ was passed.
            ID = "C20430";
        }
        public override void SetSelectedItems(int item_) {
            int[] ic = { item_ };
            ItemSelectionDraw c20430 = new ItemSelectionDraw(ID, Hand.Fendevio.Hojin37.PrintHojin.PRINTDATADLL, DataManager);
            c20430.SetViewIndex(ic);
            drawClasses.Add(c20430);
        }
        public override void SetSelectedItems(bool[] items_) {
            // Flags in items_ line up by position with only the C700 = 0 rows, taken in VIEWIDX
            // order, so each true flag needs a row at that index.
            DataRow[] source_rows = DataManager.T.Tables["C200001"].Select("C700 = 0", "VIEWIDX");
            int sel = 0;
            foreach (bool selected in items_) {
                if (selected) sel++;
            }
            int[] ic = new int[sel];
            if (items_.Length > 0) {
                sel = 0;
                for (int ix = 0; ix < items_.Length; ix++) {
                    if (!items_[ix]) continue;
                    // For example, flags {false, true, true} over rows with VIEWIDX 3, 5 and 8
                    // give ic = {5, 8}.
                    ic[sel++] = (int)source_rows[ix]["VIEWIDX"];
                }
            }
            ItemSelectionDraw c20430 = new ItemSelectionDraw(ID, Hand.Fendevio.Hojin37.PrintHojin.PRINTDATADLL, DataManager);
            c20430.SetViewIndex(ic);
            drawClasses.Add(c20430);
        }

        private class ItemSelectionDraw : HojinDrawClass {
            public ItemSelectionDraw(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JokenPrint);
                onDataRowNo += new DataRowNo(GetDataRowNo);
            }
            public void SetViewIndex(int[] value_) {
                DataRows = new DataRow[1][];
                DataRows[0] = new DataRow[value_.Length];
                if (value_.Length > 0) {
                    for (int ix = 0; ix < value_.Length; ix++) {
                        // This lookup does not filter on C700; a VIEWIDX with no matching row
                        // leaves a null slot.
                        DataRow[] find_rows = DataManager.T.Tables["C200001"].Select(string.Format("VIEWIDX = {0}", value_[ix]), string.Empty);
                        if (find_rows.Length > 0) {
                            DataRows[0][ix] = find_rows[0];
                        }
                    }
                    // One page per requested index; an empty array leaves MaxPageNo at its base
                    // value.
                    MaxPageNo = value_.Length;
                }
            }
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                int fld_no = 0;
                if (fieldname_.ToString().StartsWith("C20000_D_1_C") && int.TryParse(fieldname_.要素３, out fld_no)) {
                    if (773 <= fld_no && fld_no <= 796) {
                        // Fields C773 to C796 read the column 24 lower, so C780 checks C756, and
                        // return true when that value is non-zero.
                        return (int)DataRows[0][recno_][string.Format("C{0}", fld_no - 24)] != 0 ? true : false;
                    }
                }
                return false;
            }
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                string j = outrec_.FieldName.ToString();
                switch (j) {
                case "K01000_T_1_1_54":
                    outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                    break;
                default:
                    break;
                }
            }
            private int GetDataRowNo() {
                // The current page number is reported as the data row number, which pairs with
                // MaxPageNo being the item count.
                return CurPageNo;
            }
        }
    }
}
