/*
 * Prints a form from one row table made from the DataManager table id plus "1", with 10
 * first-sheet rows and 31 per continuation page. A second draw class with id plus "_1" is added
 * past 10 rows. The condition handler joins the C2 and C5 text, handles negative-VIEWIDX rows as
 * total rows, and shows K01000_T_1_1_54 only when K01000_T_4_1_1 is zero.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37{
    class Form06534Print: PrintClass{

        /// <summary>
        /// Static and read by the draw class constructor, so it must be set first.
        /// </summary>
        private static DataTable TBLC06534;

        private static readonly int _Row=10;
        private static readonly int _RowJiyo=31;
        public Form06534Print(string id_, DataManager dm_):base(id_,dm_){
            TBLC06534 = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_+"1"],string.Empty, _Row, _RowJiyo, true);
            DrawClasses.Add(new Form06534Draw(id_,PrintHojin.PRINTDATADLL,dm_));

            if(TBLC06534.Rows.Count>_Row){
                DrawClasses.Add(new Form06534Draw(id_+"_1",PrintHojin.PRINTDATADLL,dm_));
            }

        }


        private class Form06534Draw : HojinDrawClass{
            public Form06534Draw(string id_, string printdll_, DataManager dm_):base(id_,printdll_,dm_){
                DataRows=new DataRow[1][];
                DataRows[0]=TBLC06534.Select();
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);

                // The continuation sheet's page count is rounded up. For example, 11 rows gives
                // (11-10+30)/31=1, and 73 rows gives 3.
                if(id_.Length>6)
                    MaxPageNo=(TBLC06534.Rows.Count-_Row+_RowJiyo-1)/_RowJiyo;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_){
                if(outrec_.FieldName._データ種類==DataKind.連番){
                    string tstr=string.Empty;
                    // 印字値をくっつける
                    switch(outrec_.FieldName.Column){
                    case "C2":
                    case "C5":
                        tstr=string.Empty;
                        // All pieces are joined into a single element, for example {"A","B"}
                        // becomes {"AB"}.
                        foreach(string s in outrec_.Text){
                            tstr+=s;
                        }
                        outrec_.Text=new string[1];
                        outrec_.Text[0]=tstr;
                        break;
                    }
                    int renno=0;

                    // A negative VIEWIDX marks a total row: C0 gets a label or is hidden, and
                    // other columns print only numeric 計 fields.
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
                    case "K01000_T_1_1_54":
                        // Any other non-sequence field keeps the IsPrint value it arrived with.
                        outrec_.IsPrint=(dm_["K01000_T_4_1_1"].I==0);
                        break;
                    }
                }
            }
        }

    }
}
