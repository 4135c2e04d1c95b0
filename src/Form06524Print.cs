/*
 * Prints a form backed by two row tables, built from the DataManager tables named id plus "1" and
 * id plus "2", with 5 rows on the first sheet and 11 on each continuation page. When either table
 * exceeds 5 rows, a second draw class with id plus "_1" is added. Each draw class selects rows
 * from both static tables. Its condition handler labels or hides fields on rows whose VIEWIDX is
 * negative, and a zero handler answers for two fields.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37{
    class Form06524Print: PrintClass{
        /// <summary>
        /// Static, so the nested draw class can read it. Both entries must be assigned before any
        /// draw class is created, because its constructor selects from them.
        /// </summary>
        private static DataTable[] TBLC06524=new DataTable[2];

        private static readonly int _Row=5;
        private static readonly int _RowJiyo=11;
        public Form06524Print(string id_, DataManager dm_):base(id_,dm_){
            TBLC06524[0] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_+"1"],string.Empty, _Row, _RowJiyo, true);
            TBLC06524[1] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_+"2"],string.Empty, _Row, _RowJiyo, true);

            DrawClasses.Add(new Form06524Draw(id_,PrintHojin.PRINTDATADLL,dm_));

            // Either table running past the 5 first-sheet rows needs continuation pages. For
            // example, 5 and 6 rows adds the sheet, but 5 and 5 does not.
            if(TBLC06524[0].Rows.Count>_Row || TBLC06524[1].Rows.Count>_Row){
                DrawClasses.Add(new Form06524Draw(id_+"_1",PrintHojin.PRINTDATADLL,dm_));
            }
        }


        private class Form06524Draw : HojinDrawClass{
            public Form06524Draw(string id_, string printdll_, DataManager dm_):base(id_,printdll_,dm_){
                
                // Index 0 holds the first table's rows and index 1 the second's. The condition
                // handler picks one by the field's 要素１ value.
                DataRows=new DataRow[2][];
                
                DataRows[0]=TBLC06524[0].Select();
                DataRows[1]=TBLC06524[1].Select();
               
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);

                // Only the continuation sheet (id longer than the base id) sets the page count,
                // from the larger table. This division rounds up, so a partly filled last page
                // counts and 5+11+3=19 rows gives 2.
                if(id_.Length>6)
                    MaxPageNo=(TBLC06524[0].Rows.Count>TBLC06524[1].Rows.Count?
                        (TBLC06524[0].Rows.Count-_Row+_RowJiyo-1)/_RowJiyo:
                        (TBLC06524[1].Rows.Count-_Row+_RowJiyo-1)/_RowJiyo);
            }

            /// <summary>
            /// Returns true only for C06524_T_1_1_11 and C06524_T_1_2_11, and only when their
            /// matching _9 value is not 0.0m. Every other field returns false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_){

                switch(fieldname_.ToString()){
                case "C06524_T_1_1_11":
                    return !dm_["C06524_T_1_1_9"].C.Equals(0.0m);
                case "C06524_T_1_2_11":
                    return !dm_["C06524_T_1_2_9"].C.Equals(0.0m);
                default:
                    return false;
                }
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_){
                if(outrec_.FieldName._データ種類==DataKind.連番){
                    int renno=0;
                    // 要素１ is 1-based, so "2" selects index 1. Text that does not parse falls back
                    // to 0.
                    renno=(int.TryParse(outrec_.FieldName.要素１,out renno)?renno-1:0);

                    // A negative VIEWIDX marks a total row. Its fields are labelled or hidden, and
                    // the method returns at once.
                    if((int)DataRows[renno][recno_]["VIEWIDX"]<0){
                        if(outrec_.FieldName.Column=="C0"){
                            if(outrec_.Code==DrawCode.文字列印字){
                                outrec_.Text[0]=(DataRows[renno][recno_]["VIEWIDX"].Equals(-1)?"小　　計":"次葉合計");

                            }else{
                                outrec_.IsPrint=false;

                            }
                        }
                        else
                        {
                            outrec_.IsPrint=(outrec_.Code==DrawCode.数値 && outrec_.Jyoken.個別判定要素=="計");

                        }
                        return;

                    }
                }else{
                    switch(outrec_.FieldName.ToString()){
                    case "C06524_T_1_1_101":
                    case "C06524_T_1_1_105":
                    case "C06524_T_1_2_101":
                    case "C06524_T_1_2_105":
                        // These four fields have their text replaced by GengoFromShort, applied to
                        // the field's own S value.
                        outrec_.Text[0]=Hand.Fendevio.Lambda.Utility.GengoFromShort(DataManager[outrec_.FieldName.ToString()].S);
                        break;
                    }
                }
            }
        }

    }
}
