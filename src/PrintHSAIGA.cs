/*
 * Prints a form from the fixed table HSAIGA1, four rows a page, sorted by VIEWIDX. A Zero handler
 * on onJyokenZero answers for one field only.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin37 {
    class PrintHSAIGA : PrintClass {

        public PrintHSAIGA(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawHSAIGA(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        class DrawHSAIGA : HojinDrawClass {
            static readonly string _tableName = "HSAIGA1";
            static readonly int _rowLines = 4;


            public DrawHSAIGA(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                this.DataRows = new DataRow[1][];

                int recCount = PrintUtility.RecordCount(dm_.T.Tables[_tableName], "");
                if (recCount > 0) {
                    // Ceiling division: 5 records give (5 + 3) / 4 = 2 pages; an empty table
                    // leaves MaxPageNo unchanged.
                    this.MaxPageNo = (recCount + (_rowLines - 1)) / _rowLines;
                }

                this.DataRows[0] = dm_.T.Tables[_tableName].Select("", "VIEWIDX");
                base.onJyokenZero += Zero;
            }
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {

                // HSAIGA_T_1_2_3 depends on HSAIGA_T_1_2_1 and is true when that field's C value
                // is nonzero; every other field returns false.
                if (fieldname_.ToString() == "HSAIGA_T_1_2_3") {
                    if (dm_["HSAIGA_T_1_2_1"].C != 0) {
                        return true;
                    }
                    else {
                        return false;
                    }
                }
                return false;
            }
        }
    }
}
