/*
 * Prints every row of the DataSet table named by the id as a list whose page count assumes 30 rows
 * a page. The constructor registers one DrawDATLST, which counts the rows, takes them in table
 * order as its single row set and attaches JokenPrint. JokenPrint fills the DATLST_Folder field
 * with the SelectDirectory setting and sets its stretch by its Shift_JIS byte length. The footer
 * shows the current page over the total.
 */
using System.Text;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Windows.Forms;
using System.Drawing;

namespace Hand.Fendevio.Hojin37 {
    class PrintDATLST : PrintClass {

        public System.Data.DataSet datasetManager;

        public PrintDATLST(string id_, DataSet ds_)
            : base(id_, ds_) {
            this.drawClasses.Add(new DrawDATLST(id_, PrintHojin.PRINTDATADLL, ds_));
            ((DrawClass)this.drawClasses[0]).TargetFlags = 1;
        }
        class DrawDATLST : DrawClass {
            public DrawDATLST(string id_, string printdll_, DataSet ds_)
                : base(id_, printdll_, ds_) {
                int _rowLines = 30;
                int _cnt = ds_.Tables[id_].Rows.Count;
                if (_cnt > 0) {
                    // Ceiling division: 31 rows give (31 + 29) / 30 = 2 pages; an empty table
                    // leaves MaxPageNo unchanged.
                    this.MaxPageNo = (_cnt + (_rowLines - 1)) / _rowLines;
                }
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = ds_.Tables[id_].Select();

                this.onJudgeJyoken += JokenPrint;

            }
            void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                string da = outrec_.FieldName.ToString();
                if (da == "DATLST_Folder") {
                    outrec_.Text[0] = Utility.GetEllipsisString(ConfigManager.GetInstance().Setting.SelectDirectory, 100);
                    // Width is measured in Shift_JIS bytes, where a full-width character counts
                    // two, so 120 full-width characters make 240 bytes and take the 1.2 stretch.
                    int byteLen = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(outrec_.Text[0]);
                    if (byteLen < 300) {
                        outrec_.Stretch = 1.2f;
                    }
                    else if (byteLen < 400) {
                        outrec_.Stretch = 1.0f;
                    }
                    else {
                        outrec_.Stretch = 0.85f;
                    }
                }
            }

            protected override bool DrawHeader(ref OutRecClass outrec_) {
                return false;
            }

            protected override bool DrawFooter(ref OutRecClass outrec_) {
                outrec_.Position.Alignment |= StringAlignment.Center;
                // On page two of five this yields "2/5".
                outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
                return true;
            }
        }
    }
}
