/*
 * Prints the sheet held in table id + "1", with up to 19 rows on the first page and 28 rows on
 * each follow-on page. The value of C20320_T_3_1_1 chooses one of two layouts. The constructor
 * reads the rows once, sorted by VIEWIDX, and passes the same DataRow[][] to a main-page drawer
 * and, when there are more than 19 rows, to a follow-on drawer. A shared base registers zero and
 * conditional-print callbacks, and each main drawer adds its own handler. Totals are not added up
 * from the row array; they are computed on demand with DataTable.Compute over VIEWIDX ranges.
 */
using Hand.Com;
using Hand.Fendevio;
using Hand.Fendevio.Jyoho;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.NumeralStringServices;
using Hand.Scripting;
using System;
using System.Data;
using System.Linq;

namespace Hand.Fendevio.Hojin37 {
    /// <summary>
    /// 外形基準による欠損金等の計算書
    /// </summary>
    class PageLayoutPrint : PrintClass {
        /// <summary>
        /// 1ページ目の最大行
        /// </summary>
        private const int MaxRowsPage1 = 19;
        /// <summary>
        /// ２ページ目以降の最大行
        /// </summary>
        private const int MaxRowsPage2 = 28;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">帳票ID</param>
        /// <param name="dm">データマネージャー</param>
        public PageLayoutPrint( string id, DataManager dm )
            : base( id, dm ) {
            // Every drawer shares this one array, so the recno value in each callback indexes the
            // full sorted row list, not a slice for one page.
            DataRow[][] cbk = new DataRow[ 1 ][];
            string targetId = id + "1";
            DataTable table = dm.T.Tables[ targetId ];
            cbk[ 0 ] = table.Select( "", "VIEWIDX" );
            int rowsCount = PrintUtility.RecordCount( table, "" );
            // With 20 rows this is true and a follow-on drawer is added; exactly 19 rows stay on
            // page one.
            bool existsNextPage = rowsCount > MaxRowsPage1;
            // A value of 0 selects the 問方式 layout; any other value selects 事務所方式.
            if( dm[ "C20320_T_3_1_1" ].I == 0 ) {
                //問方式
                DrawC20320ByMun dc = new DrawC20320ByMun( id, PrintHojin.PRINTDATADLL, dm, cbk, existsNextPage,
                    MaxRowsPage1, table, rowsCount );
                this.DrawClasses.Add( dc );

                if( existsNextPage ) {
                    // Each layout uses its own sub-form suffix: _1 here and _2 in the other
                    // branch.
                    string subId = string.Format( "{0}_1", id );
                    ContinuationPageDraw subDc = new ContinuationPageDraw( subId, PrintHojin.PRINTDATADLL, dm, cbk, rowsCount,
                        MaxRowsPage1, MaxRowsPage2, table );
                    this.DrawClasses.Add( subDc );
                }
            } else {
                //事務所方式
                DrawC20320ByOffice dc = new DrawC20320ByOffice( id, PrintHojin.PRINTDATADLL, dm, cbk, existsNextPage,
                    table, rowsCount );
                this.DrawClasses.Add( dc );

                if( existsNextPage ) {
                    string subId = string.Format( "{0}_2", id );
                    // Ceiling division over all rows, not only the overflow, because the office
                    // main page hides every detail row once a next page exists; for example, 60
                    // rows give (60 + 27) / 28 = 3 pages.
                    int maxPages = ( rowsCount + MaxRowsPage2 - 1 ) / MaxRowsPage2;
                    OverflowPageDraw subDc = new OverflowPageDraw( subId, PrintHojin.PRINTDATADLL, dm, cbk, maxPages );
                    this.DrawClasses.Add( subDc );
                }
            }
        }

        /// <summary>
        /// Holds the state that both main-page layouts share and registers the callbacks they both
        /// need; each derived constructor subscribes one more JyokenPrint, which fires after this
        /// class's handler because delegates run in subscription order.
        /// </summary>
        abstract class PageLayoutDrawBase : HojinDrawClass {
            protected readonly DataTable table;
            protected readonly bool existsNextPage;
            protected readonly int rowsCount;

            public PageLayoutDrawBase( string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage,
                DataTable table, int rowsCount )
                : base( id, printdll, dm ) {

                this.DataRows = rows;
                this.table = table;
                this.existsNextPage = existsNextPage;
                this.rowsCount = rowsCount;

                // Zero is virtual, so this subscription calls the derived override.
                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
            }

            #region ゼロ項目処理

            /// <summary>
            /// The default flags no field; overrides fall back to it for fields they do not handle.
            /// </summary>
            protected virtual bool Zero( FieldNameClass fieldname, DataManager dm, int recno ) {
                bool blZero = false;

                return blZero;
            }
            #endregion

            #region 条件印刷処理base

            private void JyokenPrint( ref OutRecClass outrec, DataManager dm, int recno ) {
                string key = outrec.FieldName.ToString();
                switch( key ) {
                    case "CKYOTU_T_12_1_2":
                        // A stored value of 0 prints 有; any other value prints 無.
                        outrec.Text[ 0 ] = dm[ key ].I == 0 ? "有" : "無";
                        break;
                }
            }
            #endregion
        }

        /// <summary>
        /// 問方式
        /// </summary>
        private class DrawC20320ByMun : PageLayoutDrawBase {
            /// <summary>
            /// 最大行数
            /// </summary>
            private readonly int maxRows;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id"></param>
            /// <param name="printdll"></param>
            /// <param name="dm"></param>
            /// <param name="rows"></param>
            /// <param name="existsNextPage"></param>
            /// <param name="maxRows"></param>
            public DrawC20320ByMun( string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage,
                int maxRows, DataTable table, int rowsCount )
                : base( id, printdll, dm, rows, existsNextPage, table, rowsCount ) {
                this.maxRows = maxRows;
                onJudgeJyoken += JyokenPrint;
            }

            #region ゼロ項目処理

            protected override bool Zero( FieldNameClass fieldname, DataManager dm, int recno ) {
                bool blZero = false;
                string stItemName = fieldname.ToString();
                switch( stItemName ) {
                    case "C20320_D_1_C3":
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6": {
                            // Amount columns are flagged only on rows whose C1 text is non-empty.
                            blZero = DataRows[ 0 ][ recno ][ "C1" ].ToString() != "";
                            break;
                        }
                    default:
                        blZero = base.Zero( fieldname, dm, recno );
                        break;
                }
                return blZero;
            }
            #endregion

            #region 条件印刷処理

            private void JyokenPrint( ref OutRecClass outrec, DataManager dm, int recno ) {
                string key = outrec.FieldName.ToString();
                switch( key ) {
                    case "C20320_D_1_C1":
                    case "C20320_D_1_C2": {
                            // With overflow, C1 and C2 print only for recno 0 to 17 (maxRows - 2);
                            // the last slot, recno 18, is taken by the carried-over total. Without
                            // overflow these fields keep their default.
                            if( this.existsNextPage ) {
                                outrec.IsPrint = recno + 1 < this.maxRows;
                            }
                            break;
                        }
                    case "C20320_D_1_C3":
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6": {
                            if( this.existsNextPage && recno + 1 == this.maxRows ) {
                                //次ページがある場合かつ最後の行には集計行を表示する
                                string fieldName = key.Split( '_' )[ 3 ];
                                // Sums the column named by the fourth key segment (C3 from
                                // C20320_D_1_C3) over every row whose VIEWIDX is at least maxRows.
                                object objCompute = table.Compute( string.Format( "Sum({0})", fieldName ), string.Format( "{0} <= VIEWIDX", maxRows ) );
                                // Compute returns DBNull when no row matches the filter, and that
                                // is treated as zero; otherwise the cast needs the column's sum to
                                // come back as decimal.
                                decimal @sum = objCompute != System.DBNull.Value ? (decimal)objCompute : Decimal.Zero;
                                if( sum == Decimal.Zero ) {
                                    // 合計が0の場合は印字しない
                                    outrec.IsPrint = false;
                                } else {
                                    // The sign goes to IsMinus, and only the magnitude is
                                    // formatted with the field's own format string.
                                    outrec.IsMinus = sum < Decimal.Zero;
                                    outrec.Text[ 0 ] = string.Format( outrec.OutFormat.FormatString, Math.Abs( sum ) );
                                }
                            }
                            break;
                        }
                    // Items with an empty field name are labels, picked out by 個別判定要素.
                    case "": {
                            switch( outrec.Jyoken.個別判定要素 ) {
                                case "別紙明細":
                                    outrec.IsPrint = false;
                                    break;

                                case "次葉合計":
                                    // 次葉合計 appears only when rows continue onto the follow-on
                                    // pages.
                                    outrec.IsPrint = this.existsNextPage;
                                    break;
                            }
                            break;
                        }
                }
            }
            #endregion
        }

        /// <summary>
        /// 「◎別紙明細」を印字するクラス(問方式)
        /// </summary>
        private class ContinuationPageDraw : HojinDrawClass {
            /// <summary>
            /// rowsCount limits the last-page subtotal range, maxRows is the follow-on page size
            /// (28), and startViewIndex is the first VIEWIDX past the main page (19).
            /// </summary>
            private readonly int rowsCount;
            private readonly int maxRows;
            private readonly DataTable table;
            private readonly int startViewIndex;
            
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id"></param>
            /// <param name="printdll"></param>
            /// <param name="dm"></param>
            /// <param name="rows"></param>
            public ContinuationPageDraw( string id, string printdll, DataManager dm, DataRow[][] rows,
                int rowsCount, int mainMaxRows, int subMaxRows, DataTable table )
                : base( id, printdll, dm ) {
                // This is the same full row array the main page uses, so recno counts from the
                // table's first row.
                this.DataRows = rows;
                this.rowsCount = rowsCount;
                this.maxRows = subMaxRows;
                this.table = table;
                this.startViewIndex = mainMaxRows;
                // Pages needed for the rows beyond the main page; for example, 50 rows give (50 -
                // 19 + 28) / 28 = 2.
                this.MaxPageNo = (rowsCount - mainMaxRows + subMaxRows) / subMaxRows;
                // For example, 74 rows give (74 - 19 + 28) / 28 = 2, and since (74 - 19 + 1) % 28
                // = 0 the count becomes 3.
                if( MaxPageNo > 1 && (rowsCount - mainMaxRows + 1) % subMaxRows == 0 ) {
                    // 余りが１行の時に最大ページが不正になる
                    MaxPageNo++;
                }

                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
            }

            #region ゼロ項目処理

            private bool Zero( FieldNameClass fieldname, DataManager dm, int recno ) {
                string stItemName = fieldname.ToString();
                switch( stItemName ) {
                    case "C20320_D_1_C3":
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6": {
                            // Same rule as the 問方式 main page: amount cells are flagged only on
                            // rows with a non-empty C1.
                            return DataRows[ 0 ][ recno ][ "C1" ].ToString() != "";
                        }
                    default:
                        break;
                }
                return false;
            }
            #endregion

            #region 条件印刷処理

            private void JyokenPrint( ref OutRecClass outrec, DataManager dm, int recno ) {
                string key = outrec.FieldName.ToString();
                // Total items compute their own per-page sums instead of reading a row; the empty
                // field name is the caption.
                if( outrec.Jyoken.個別判定要素 == "次葉合計" ) {
                    if( key == "" ) {
                        // The caption reads 次葉合計 on the last page and 小計 on earlier ones.
                        outrec.Text[ 0 ] = CurPageNo == MaxPageNo ? "次葉合計" : "小計";
                        return;
                    }

                    string filter;
                    if( CurPageNo == MaxPageNo ) {
                        // The last page totals every row past the main page, so VIEWIDX 19 and
                        // above.
                        filter = string.Format( "{0} <= VIEWIDX", startViewIndex );
                    } else {
                        // Earlier pages total only their own 28-row band: page 1 covers 19 to 46
                        // and page 2 covers 47 to 74.
                        int startIndex = startViewIndex + ( CurPageNo - 1 ) * maxRows;
                        int endIndex = startIndex + maxRows - 1;
                        filter = string.Format( "{0} <= VIEWIDX AND VIEWIDX <= {1}", startIndex, endIndex );
                    }

                    decimal sum = ComputeSum( key, filter );
                    SetOutrecText( outrec, sum );
                    return;
                }

                // 1行オフセットが必要
                int offset = recno + 1 - startViewIndex - ( CurPageNo - 1 ) * maxRows;
                // offset is the 1-based line within the current page; for example, page 2 with
                // recno 73 gives 73 + 1 - 19 - 28 = 27, the last line (maxRows - 1).
                switch( key ) {
                    case "C20320_D_1_C3":
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6": {
                            // Only on a last page that is not page 1 does the final line become a
                            // subtotal of that page's rows.
                            if( CurPageNo != 1 && CurPageNo == MaxPageNo && offset == maxRows - 1 ) {
                                int startIndex = startViewIndex + ( CurPageNo - 1 ) * maxRows;
                                // The range starts at the page's first VIEWIDX and stops at
                                // rowsCount; for example, page 2 of 74 rows covers 47 to min(74,
                                // 73) = 73.
                                int endIndex = Math.Min( rowsCount, startIndex + ( maxRows - 2 ) );
                                string filter = string.Format( "{0} <= VIEWIDX AND VIEWIDX <= {1}", startIndex, endIndex );
                                decimal sum = ComputeSum( key, filter );
                                SetOutrecText( outrec, sum );
                            }
                            break;
                        }
                    case "C20320_D_1_C0": {
                            // C0 is hidden on the line that carries the subtotal, under the same
                            // condition as above.
                            outrec.IsPrint = CurPageNo == 1 || CurPageNo < MaxPageNo || offset < maxRows - 1;
                            break;
                        }
                    case "": {
                            if( outrec.Jyoken.個別判定要素 == "小計" ) {
                                // The 小計 label appears only where that subtotal line exists.
                                outrec.IsPrint = CurPageNo != 1 && CurPageNo == MaxPageNo;
                            }
                            break;
                        }
                }
            }

            private decimal ComputeSum( string fieldName, string filter ) {
                // Maps a key such as C20320_D_1_C4 to its column name, C4; the key needs at least
                // four underscore-separated parts.
                string shortName = fieldName.Split( '_' )[ 3 ];
                object compute = table.Compute( string.Format( "Sum({0})", shortName ), filter );
                if( compute == DBNull.Value ) return Decimal.Zero;
                return (decimal)compute;
            }

            private void SetOutrecText( OutRecClass outrec, decimal value ) {
                if( value == Decimal.Zero ) {
                    // Zero totals are left blank instead of printed.
                    outrec.IsPrint = false;
                } else {
                    outrec.IsMinus = value < Decimal.Zero;
                    outrec.Text[ 0 ] = string.Format( outrec.OutFormat.FormatString, Math.Abs( value ) );
                }
            }
            #endregion
        }

        /// <summary>
        /// 事務所方式
        /// </summary>
        private class DrawC20320ByOffice : PageLayoutDrawBase {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id"></param>
            /// <param name="printdll"></param>
            /// <param name="dm"></param>
            /// <param name="rows"></param>
            /// <param name="existsNextPage"></param>
            public DrawC20320ByOffice( string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage,
                DataTable table, int rowsCount )
                : base( id, printdll, dm, rows, existsNextPage, table, rowsCount ) {
                // Fires after the handler that PageLayoutDrawBase registered.
                onJudgeJyoken += JyokenPrint;
            }

            #region ゼロ行の判定

            protected override bool Zero( FieldNameClass fieldname, DataManager dm, int recno ) {
                switch( fieldname.ToString() ) {
                    // Rows with an empty C1 are never flagged. For C3 only, a CKYOTU_T_12_1_2
                    // value of 0 makes the result depend on C7 being 1; any other value flags
                    // every row that has C1 set. C4 to C6 always use the C7 test.
                    case "C20320_D_1_C3": {
                            if( DataRows[ 0 ][ recno ][ "C1" ].ToString() == "" ) {
                                return false;
                            } else {
                                if( dm[ "CKYOTU_T_12_1_2" ].I == 0 ) {
                                    // The cast needs C7 to hold an int.
                                    return (int)DataRows[ 0 ][ recno ][ "C7" ] == 1;
                                } else {
                                    return true;
                                }
                            }
                        }
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6": {
                            if( DataRows[ 0 ][ recno ][ "C1" ].ToString() == "" ) {
                                return false;
                            } else {
                                return (int)DataRows[ 0 ][ recno ][ "C7" ] == 1;
                            }
                        }
                    default:
                        return base.Zero( fieldname, dm, recno );
                }
            }
            #endregion

            #region 条件印刷処理

            private void JyokenPrint( ref OutRecClass outrec, DataManager dm, int recno ) {
                string key = outrec.FieldName.ToString();
                switch( key ) {
                    case "C20320_D_1_C1":
                    case "C20320_D_1_C2":
                    case "C20320_D_1_C3":
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6": {
                            // With overflow, the main page shows no detail rows at all and
                            // OverflowPageDraw prints the full list, which is why its page count
                            // covers every row.
                            outrec.IsPrint = !this.existsNextPage;
                            break;
                        }
                    case "": {
                            switch( outrec.Jyoken.個別判定要素 ) {
                                case "別紙明細":
                                    // 別紙明細 points to the follow-on pages, so it shows only when
                                    // they exist; 次葉合計 is never shown in this layout.
                                    outrec.IsPrint = this.existsNextPage;
                                    break;

                                case "次葉合計":
                                    outrec.IsPrint = false;
                                    break;
                            }
                            break;
                        }
                }
            }
            #endregion
        }

        /// <summary>
        /// 印刷説明: 「◎別紙明細」を印字するクラス(事務所方式)
        /// </summary>
        private class OverflowPageDraw : HojinDrawClass {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id"></param>
            /// <param name="printdll"></param>
            /// <param name="dm"></param>
            /// <param name="rows"></param>
            /// <param name="maxPages"></param>
            public OverflowPageDraw( string id, string printdll, DataManager dm, DataRow[][] rows, int maxPages )
                : base( id, printdll, dm ) {
                // Uses the row array shared with the main page; MaxPageNo arrives already computed
                // by the PageLayoutPrint constructor.
                this.DataRows = rows;
                this.MaxPageNo = maxPages;
                // Only the zero callback is registered, so no conditional-print rules apply on
                // these pages.
                onJyokenZero += Zero;
            }

            #region ゼロ行の判定

            /// <summary>
            /// Same rule as DrawC20320ByOffice, except that any other field returns false directly
            /// instead of going to a base class.
            /// </summary>
            private bool Zero( FieldNameClass fieldname, DataManager dm, int recno ) {
                switch( fieldname.ToString() ) {
                    case "C20320_D_1_C3": {
                            if( DataRows[ 0 ][ recno ][ "C1" ].ToString() == "" ) {
                                return false;
                            } else {
                                if( dm[ "CKYOTU_T_12_1_2" ].I == 0 ) {
                                    return (int)DataRows[ 0 ][ recno ][ "C7" ] == 1;
                                } else {
                                    return true;
                                }
                            }
                        }
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6": {
                            if( DataRows[ 0 ][ recno ][ "C1" ].ToString() == "" ) {
                                return false;
                            } else {
                                return (int)DataRows[ 0 ][ recno ][ "C7" ] == 1;
                            }
                        }
                    default:
                        return false;
                }
            }
            #endregion
        }
    }
}
