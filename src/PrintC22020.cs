/*
 * Prints a detail table that either fits in twelve rows on the main form or moves to a
 * continuation form of 28 rows per page. In the second case the main form shows a single 別紙明細
 * placeholder row. The outer constructor picks the form id from K01000_T_1_1_40, stores the row
 * count in the static _RowsCount, and only then creates the draw classes. Those classes read the
 * count in their constructors and handlers. One draw class serves both forms and tells them apart
 * by the length of its id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.UT;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
namespace Hand.Fendevio.Hojin37
{
    /// <summary>事業用明細(事業年度細目)(事業税告)印刷アセンブリ</summary>
    class PrintC22020 : PrintClass
    {
        public PrintC22020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // A value of 0 selects C22020, and any other value selects C22021, whose text and
            // amount columns are C5 to C7 instead of C2 to C4.
            string id = ( dm_["K01000_T_1_1_40"].I == 0 ) ? "C22020" : "C22021";

            // _RowsCount is static, so it must be set before DrawC22020 is constructed; every
            // instance sees the count from the most recent constructor run.
            _RowsCount = PrintUtility.RecordCount( dm_.T.Tables[id + "1"], string.Empty );
            this.DrawClasses.Add( new DrawC22020( id, PrintHojin.PRINTDATADLL, dm_ ) );
            // More than twelve rows adds the continuation form with the suffix "_1"; its id is
            // eight characters long, which is how the draw class recognises it.
            if( _RowsCount > _row )
            {
                this.DrawClasses.Add( new DrawC22020( id + "_1", PrintHojin.PRINTDATADLL, dm_ ) );
            }
        }
        #region DrawClass
        private class DrawC22020 : HojinDrawClass
        {
            public DrawC22020( string id_, string printdll_, DataManager dm_ )
                : base( id_, printdll_, dm_ )
            {
                this.DataRows = new DataRow[1][];

                // IDに枝番（_1）が付いていないなら本体書
                if( id_.Length <= 6 )
                {
                    // 明細書が本体書に入らない = 本体書には別紙明細とだけ出す
                    if( _RowsCount > _row )
                    {
                        // まず明細だけのテーブルに
                        DataTable dt = new DataTable();
                        // Clone copies the columns without the rows, so the placeholder row has
                        // the same schema as the real detail rows.
                        dt = dm_.T.Tables[id_.Substring( 0, 6 ) + "1"].Clone();

                        // 明細行をここで作る
                        DataRow dr = dt.NewRow();

                        // For C22020 the placeholder text goes in C2 with zero amounts in C3 and
                        // C4; for C22021 it goes in C5, with C6 and C7 as the amounts.
                        if( id_ == "C22020" )
                        {
                            dr[ "C1" ] = string.Empty;
                            dr[ "C2" ] = "《 別　紙　明　細 》";
                            dr[ "C3" ] = 0;
                            dr[ "C4" ] = 0;
                        }
                        else
                        {
                            dr[ "C2" ] = string.Empty;
                            dr[ "C5" ] = "《 別　紙　明　細 》";
                            dr[ "C6" ] = 0;
                            dr[ "C7" ] = 0;
                        }
                        dt.Rows.Add( dr );

                        // DataRows に放り込む
                        this.DataRows[0] = dt.Select();

                        dt.Dispose();
                    }
                    // 明細書が本体書に入る = 別葉は作らず本体書に出す
                    else
                    {
                        // 本体書に出す
                        this.DataRows[0] = dm_.T.Tables[ id_.Substring( 0, 6 ) + "1" ].Select( string.Empty, "VIEWIDX" );
                    }
                }
                else
                {
                    this.DataRows[0] = dm_.T.Tables[ id_.Substring( 0, 6 ) + "1" ].Select( string.Empty, "VIEWIDX" );

                    // Pages are the ceiling of _RowsCount / 28: 28 rows give 1 page and 29 give 2.
                    this.MaxPageNo = ( _RowsCount + ( _rowJiyo - 1 ) ) / _rowJiyo;
                }

                this.onJyokenZero += Zero;              // [他課税標準]欄の禁止判定
                this.onJudgeJyoken += JyokenPrint;
            }
            /// <summary>判定条件０埋め条件</summary>
            private bool Zero( FieldNameClass fieldname_, DataManager dm_, int recno_ )
            {
                // Only table-data fields with recno below _RowsCount are checked; everything else
                // returns false.
                if( fieldname_._データ種類 == DataKind.テーブルデータ && recno_ < _RowsCount )
                {
                    switch( fieldname_.ToString() )
                    {
                        case "C22020_D_1_C3":
                            // 明細行のみ出力禁止（明細書を別葉で作る場合）
                            return ( ! this.DataRows[0][ recno_ ]["C2"].Equals( "《 別　紙　明　細 》" ) );
                        case "C22020_D_1_C4":
                            // The amount C4 is true only on rows whose C2 contains "計》".
                            return ( this.DataRows[0][ recno_ ]["C2"].ToString().IndexOf( "計》" ) != -1 );
                        case "C22021_D_1_C6":
                            // 明細行のみ出力禁止（明細書を別葉で作る場合）
                            return ( ! this.DataRows[0][ recno_ ]["C5"].Equals( "《 別　紙　明　細 》" ) );
                        case "C22021_D_1_C7":
                            // C22021_D_1_C7 is true only where C5 contains "小計＞".
                            return ( this.DataRows[0][ recno_ ]["C5"].ToString().IndexOf( "小計＞" ) != -1 );
                    }
                }
                return false;
            }
            /// <summary>判定条件出力テキスト調整</summary>
            private void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ )
            {
                switch( outrec_.FieldName._データ種類 )
                {
                    case DataKind.テーブルデータ:
                        // Table fields print only for recno below _RowsCount.
                        outrec_.IsPrint = recno_ < _RowsCount;

                        switch( outrec_.FieldName.Column )
                        {
                            case "C2":
                            case "C5":
                                // The placeholder and total rows, found by 別紙明細 or by text
                                // containing 計》 or 計＞, are centred. Any other row has its text
                                // pieces joined into a one-element Text array.
                                if( this.DataRows[0][ recno_ ][ outrec_.FieldName.Column] .Equals( "《 別　紙　明　細 》" ) || this.DataRows[0][ recno_ ][ outrec_.FieldName.Column] .ToString().IndexOf( "計》" ) != -1 || this.DataRows[0][ recno_ ][ outrec_.FieldName.Column] .ToString().IndexOf( "計＞" ) != -1)
                                {
                                    outrec_.Position.Alignment = StringAlignment.Center;
                                }
                                else
                                {
                                    string text = string.Empty;
                                    foreach( string t in outrec_.Text )
                                    {
                                        text += t;
                                    }
                                    outrec_.Text = new string[1];
                                    outrec_.Text[0] = text;
                                }
                                break;
                        }

                        break;
                    case DataKind.判定条件:
                        if( outrec_.Jyoken.個別判定要素.Equals( "合計" ) )
                        {
                            // The 合計 condition prints only on the last page.
                            outrec_.IsPrint = ( this.CurPageNo == this.MaxPageNo );
                        }
                        break;
                }
            }
        }
        /// <summary>明細行数</summary>
        private static int _RowsCount;
        #endregion
        #region C22020
        // 明細書
        /// <summary>本体書の明細行数</summary>
        static readonly int _row = 12;
        /// <summary>別葉の1頁あたり行数</summary>
        static readonly int _rowJiyo = 28;
        #endregion
    }
}
