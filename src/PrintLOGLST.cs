/*
 * Prints the rows of the DataSet table named by the id as a numbered list whose page count assumes
 * 20 rows a page, with a current-over-total footer. JokenPrint on onJudgeJyoken fills INDEX fields
 * with a one-based record number.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Windows.Forms;
using System.Drawing;

namespace Hand.Fendevio.Hojin37 {
    class PrintLOGLST : PrintClass {
        public System.Data.DataSet datasetManager;
        public PrintLOGLST(string id_, DataSet ds_)
            : base(id_, ds_) {
            this.drawClasses.Add(new DrawLOGLST(id_, PrintHojin.PRINTDATADLL, ds_));
            ((DrawClass)this.drawClasses[0]).TargetFlags = 1;
        }
        class DrawLOGLST : DrawClass {
            public DrawLOGLST(string id_, string printdll_, DataSet ds_)
                : base(id_, printdll_, ds_) {
                int _rowLines = 20;

                int _cnt = ds_.Tables[id_].Rows.Count;
                if (_cnt > 0) {
                    // Ceiling division: 45 rows give (45 + 19) / 20 = 3 pages; an empty table
                    // leaves MaxPageNo unchanged.
                    this.MaxPageNo = (_cnt + (_rowLines - 1)) / _rowLines;
                }
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = ds_.Tables[id_].Select();

                this.onJudgeJyoken += JokenPrint;

            }

            void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                if (outrec_.FieldName.要素１ == "INDEX") {
                    // Adds one to recno_, so a recno_ of 0 shows as 1.
                    outrec_.Text[0] = (recno_ + 1).ToString();
                }

            }

            protected override bool DrawHeader(ref OutRecClass outrec_) {
                return false;
            }

            protected override bool DrawFooter(ref OutRecClass outrec_) {
                outrec_.Position.Alignment |= StringAlignment.Center;
                // On page three of three this yields "3/3".
                outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
                return true;
            }
        }
    }
}
