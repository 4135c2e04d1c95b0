/*
 * Prints the 別表１ schedule from the C100001 table, either on a single page or on a main page
 * followed by continuation sheets. The constructor stores the row count in the static _RowsCount,
 * which both nested page classes read. When the count exceeds 7, the main page shows a single
 * placeholder row and the detail rows move to the continuation page, 14 per sheet. Each page
 * registers Zero and JyokenPrint handlers with its base draw class. These handlers delegate to the
 * shared ZeroKyotsu and JyokenPrintKyotsu, which read DataManager flags such as CKYOTU_T_3_1_2 to
 * decide blank output, visibility, alignment and font for each field.
 */
using System;
using System.Data;
using System.Drawing;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 別表１
    /// </summary>
    class BreakdownSchedulePrint : PrintClass
    {
        #region メンバー定数・変数宣言
        
        /// <summary>
        /// Capacity of the main page. A row count above this moves the details to the continuation
        /// sheet.
        /// </summary>
        private static readonly int _row = 7;       //「別表１」の行数
        /// <summary>
        /// Rows per continuation sheet; it is the divisor in the page count calculation.
        /// </summary>
        private static readonly int _rowJiyo = 14;  //「別表１」の行数（続紙）
        
        /// <summary>
        /// Because it is static, it holds the count from the most recent construction and is shared
        /// by both page classes.
        /// </summary>
        private static int _RowsCount;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// 【コンストラクタ】
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
        public BreakdownSchedulePrint(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // This must be assigned before either page is constructed, since both page
            // constructors read it.
            _RowsCount = PrintUtility.RecordCount(dm_.T.Tables["C100001"], string.Empty);

            this.DrawClasses.Add(new BreakdownSchedulePage("C10000", PrintHojin.PRINTDATADLL, dm_));
            // With 7 rows or fewer, only the main page exists. With 8 rows, the continuation page
            // is added as well.
            if (_RowsCount > _row)
            {
                this.DrawClasses.Add(new ContinuationSchedulePage("C10000_1", PrintHojin.PRINTDATADLL, dm_));
            }
        }

        #endregion


        #region 共通判定処理 ・・・　モデルで使用

        /// <summary>
        /// 指定フィールドが帳表レイアウトと一時テーブルのフィールド値により
        /// 空白文字を表示するかどうかの判定処理
        /// (合または計の場合：true　表示しない)
        /// </summary>
        /// <param name="column_">指定カラム</param>
        /// <param name="dm_">DataManager</param>
        /// <param name="isGokei_">計・合の判定：true 合・計　　false 課税所得金額</param>
        /// <returns>true 空白文字出力　or 印字対象外</returns>
        private static bool ZeroKyotsu(string column_, DataManager dm_, bool isGokei_)
        {
            // 申告区分が 0・3・4 のいずれかかを保持
            bool isChosyo = (dm_["CKYOTU_T_3_1_2"].I == 0
                            || dm_["CKYOTU_T_3_1_2"].I == 3
                            || dm_["CKYOTU_T_3_1_2"].I == 4);
            // A true result requests blank output. C3, C4, C6 and C25 always return true. The
            // other columns depend on the CKYOTU_T_14_1_1 flag and on whether the row is a total.
            switch (column_)
            {
                //課税所得金額
                case "C3":
                    return true;
                //所得金額又は欠損金額
                case "C4":
                    return true;
                //分配時調整外繰越欠損金
                case "C6":
                    return true;
                //所得金額
                case "C16":
                    // True only for a total row when CKYOTU_T_14_1_1 is 1. For any other row this
                    // column keeps its value.
                    return (dm_["CKYOTU_T_14_1_1"].I == 1) && isGokei_;
                case "C18":
                    return (dm_["CKYOTU_T_14_1_1"].I == 1) && isGokei_;
                case "C17":
                    // Same gate as C16. For a total row it is always blank unless the filing
                    // category is 0, 3 or 4, in which case it is blank only when CKKISO_T_1_1_6
                    // reads 該当.
                    if ((dm_["CKYOTU_T_14_1_1"].I == 1) && isGokei_)
                    {
                        if (!isChosyo)
                        {
                            return true;
                        }
                        else
                        {
                            return dm_["CKKISO_T_1_1_6"].S == "該当";
                        }
                    }
                    else
                    {
                        return false;
                    }
                case "C19":
                case "C21":
                    // This case also requires CKYOTU_T_6_1_1 to match the enum member's name,
                    // compared as a string.
                    return (dm_["CKYOTU_T_14_1_1"].I == 1 && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString())) && isGokei_;
                case "C22":
                case "C24":
                    return (dm_["CKYOTU_T_14_1_1"].I == 1 && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString())) && isGokei_;
                // 付加価値割額に係る所得金額
                case "C20":
                    // This combines the C19 gate with the same category and CKKISO_T_1_1_6 check
                    // used for C17.
                    if ((dm_["CKYOTU_T_14_1_1"].I == 1 && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString())) && isGokei_)
                    {
                        if (!isChosyo)
                        {
                            return true;
                        }
                        else
                        {
                            return dm_["CKKISO_T_1_1_6"].S == "該当";
                        }
                    }
                    else
                    {
                        return false;
                    }
                // 資本割の課税標準となる資本金等の額
                case "C23":
                    // This uses the same rule as C20.
                    if ((dm_["CKYOTU_T_14_1_1"].I == 1 && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString())) && isGokei_)
                    {
                        if (!isChosyo)
                        {
                            return true;
                        }
                        else
                        {
                            return dm_["CKKISO_T_1_1_6"].S == "該当";
                        }
                    }
                    else
                    {
                        return false;
                    }
                case "C25":
                    return true;
                case "C26":
                    // C26 is blank on every total row, regardless of any flag.
                    return isGokei_;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 別表１が計の判定 行により、複数列を印字しない又は書式を設定する
        /// </summary>
        /// <param name="outrec_"></param>
        /// <param name="dm_"></param>
        /// <param name="recno_"></param>
        private static void JyokenPrintKyotsu(ref OutRecClass outrec_, DataManager dm_, int recno_)
        {
            // The field name string selects column-specific formatting. The IsPrint rules that
            // follow the switch apply to every field.
            switch (outrec_.FieldName.ToString())
            {
                case "C10000_D_1_C1":
                case "C10000_D_1_C2":
                    // Total rows are recognised by the "計》" marker in their text. C1 and C2 are
                    // then centred.
                    if (outrec_.Text[0].IndexOf("計》") != -1)
                    {
                        outrec_.Position.Alignment = System.Drawing.StringAlignment.Center;
                    }
                    break;
                case "C10000_D_1_C6":
                case "C10000_T_2_1_1":
                    // For category 2, these two fields are drawn in a 1.7 mm regular font in the
                    // same family.
                    if (dm_["CKYOTU_T_3_1_2"].I == 2)
                    {
                        outrec_.Font = new Font(outrec_.Font.FontFamily, 1.7f, FontStyle.Regular, GraphicsUnit.Millimeter);
                    }
                    break;
                default:
                    // For fields that truncate to thousands, a comma is appended to non-empty
                    // text. Empty text stays empty.
                    int _shoShijoKingaku = outrec_.OutFormat.切捨単位;
                    if (_shoShijoKingaku.Equals(1000))
                    {
                        outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : "," ;
                    }
                    break;
            }

            // This assignment can switch IsPrint on as well as off. 非製造業 fields print for
            // categories 0, 3 and 4, and 製造業 fields print for categories 1 and 2.
            if (outrec_.Jyoken.個別判定要素.Equals("非製造業"))
            {
                outrec_.IsPrint = (dm_["CKYOTU_T_3_1_2"].I == 0
                                 || dm_["CKYOTU_T_3_1_2"].I == 3
                                 || dm_["CKYOTU_T_3_1_2"].I == 4);
            }
            else if (outrec_.Jyoken.個別判定要素.Equals("製造業"))
            {
                outrec_.IsPrint = (dm_["CKYOTU_T_3_1_2"].I == 1
                                 || dm_["CKYOTU_T_3_1_2"].I == 2);
            }
        }

        #endregion

        #region 別表１のクラス

        /// <summary>
        /// 別表１　１～　行を印字する
        /// </summary>
        class BreakdownSchedulePage : HojinDrawClass
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_"></param>
            /// <param name="dm_"></param>
            public BreakdownSchedulePage(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // There is one row set. The base class reads DataRows[0] by record index.
                DataRows = new DataRow[1][];

                if(_RowsCount <= _row)
                {
                    // All rows fit, so they are printed in VIEWIDX order.
                    DataRows[0] = dm_.T.Tables["C100001"].Select(string.Empty, "VIEWIDX");
                }
                else
                {
                    DataTable tmpC100001 = new DataTable();
                    // Clone copies only the schema, so the placeholder ends up as the only row.
                    tmpC100001 = dm_.T.Tables["C100001"].Clone();

                    DataRow newRow = tmpC100001.NewRow();
                    newRow["C1"] = string.Empty;
                    newRow["C2"] = "《 別　紙　明　細 》";
                    // C3 to C26 are zeroed, except C5, which receives an empty string.
                    for (int loopCol = 3; loopCol <= 26; loopCol++)
                    {
                        if(loopCol == 5)
                        {
                            newRow[string.Format("C{0}", loopCol)] = string.Empty;
                        }
                        else
                        {
                            newRow[string.Format("C{0}", loopCol)] = decimal.Zero;
                        }
                    }

                    tmpC100001.Rows.Add(newRow);
                    DataRows[0] = tmpC100001.Select();
                }

                // Handlers are attached so that the base class calls them for each field.
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// 印字制御.
            /// 新設項目について、空白文字を出力するかどうかを判定する処理
            /// </summary>
            /// <param name="fieldname_">FieldClassの情報</param>
            /// <param name="dm_">DataManager</param>
            /// <param name="recno_">レコードインデックス</param>
            /// <returns>true：ゼロ出力</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // データ種類が新設.新設項目なら
                if (fieldname_._データ種類 == DataKind.新設 && recno_ < _RowsCount)
                {
                    // 計の判定
                    string columnName = dm_["CKYOTU_T_3_1_2"].I.Equals(0)
                                            || dm_["CKYOTU_T_3_1_2"].I.Equals(3)
                                            || dm_["CKYOTU_T_3_1_2"].I.Equals(4)
                                            ? "C1" : "C2";
                    // C1 is checked for categories 0, 3 and 4, and C2 for the others. A row whose
                    // text contains "計》" counts as a total.
                    bool isGokei = DataRows[0][recno_][columnName].ToString().IndexOf("計》") != -1; //計の場合：true

                    // When the details overflow to the continuation sheet, this returns false, so
                    // the placeholder row's zeros are never turned into blanks here.
                    return _RowsCount <= _row && BreakdownSchedulePrint.ZeroKyotsu(fieldname_.Column, dm_, isGokei);
                }
                else
                {
                    // Fields that are not 新設, and records beyond the row count, never get blank
                    // output.
                    return false;
                }
            }

            /// <summary>
            /// ★モデルから呼出す処理
            /// 別表１　レイアウト毎に処理が異なるので各プリントクラスで実装すること
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // The main page adds no rules beyond the shared ones.
                BreakdownSchedulePrint.JyokenPrintKyotsu(ref outrec_, dm_, recno_);
            }
        }

        /// <summary>
        /// 別表１　続紙
        /// </summary>
        class ContinuationSchedulePage : HojinDrawClass
        {
            #region コンストラクタと印字メソッド

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_"></param>
            /// <param name="dm_"></param>
            public ContinuationSchedulePage(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // 明細行データ 
                DataRows = new DataRow[1][];
                // The continuation page always receives every detail row, in VIEWIDX order.
                DataRows[0] = dm_.T.Tables["C100001"].Select(string.Empty, "VIEWIDX");

                // This is a ceiling division. For example, 15 rows give (15+13)/14 = 2 pages, and
                // 8 rows give 21/14 = 1 page.
                MaxPageNo = (_RowsCount + _rowJiyo - 1) / _rowJiyo;  //総ページ数

                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            #endregion


            #region オーバーライドメソッド

            /// <summary>
            /// 印字制御.
            /// 新設項目について、空白文字を出力するかどうかを判定する処理
            /// </summary>
            /// <param name="fieldname_">FieldClassの情報</param>
            /// <param name="dm_">DataManager</param>
            /// <param name="recno_">レコードインデックス</param>
            /// <returns>true：ゼロ出力</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // データ種類が新設.新設項目なら
                if (fieldname_._データ種類 == DataKind.新設 && recno_ < _RowsCount)
                {

                    // 計の判定
                    string columnName = dm_["CKYOTU_T_3_1_2"].I.Equals(0)
                                            || dm_["CKYOTU_T_3_1_2"].I.Equals(3)
                                            || dm_["CKYOTU_T_3_1_2"].I.Equals(4)
                                            ? "C1" : "C2";
                    // This uses the same total-row test as the main page.
                    bool isGokei = DataRows[0][recno_][columnName].ToString().IndexOf("計》") != -1; //計の場合：true

                    // Unlike the main page, this has no row-count gate, because this page only
                    // exists when the rows overflow.
                    return BreakdownSchedulePrint.ZeroKyotsu(fieldname_.Column, dm_, isGokei);
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// ★モデルから呼出す処理
            /// 別表１　レイアウト毎に処理が異なるので各プリントクラスで実装すること
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // The shared rules run first. The page-specific checks below can only hide a
                // field, and only if it is still printable.
                BreakdownSchedulePrint.JyokenPrintKyotsu(ref outrec_, dm_, recno_);

                if (outrec_.IsPrint)
                {
                    switch (outrec_.FieldName._データ種類)
                    {
                        // 固定データなら
                        case DataKind.固定:
                            // The four listed fields keep the result of the shared rules.
                            switch (outrec_.FieldName.ToString())
                            {
                                case "K01000_T_1_1_60":
                                case "K01000_T_1_1_61":
                                case "C10000_T_1_3_2":
                                case "C10000_T_1_3_3":
                                    break;
                                default:
                                    // Every other fixed field appears only on the last sheet. With
                                    // 2 sheets, it is hidden on sheet 1.
                                    outrec_.IsPrint = (CurPageNo == MaxPageNo);
                                    break;
                            }
                            break;
                        // 一時テーブルに新設している項目
                        case DataKind.新設:
                            // New fields print only while the row count exceeds the main page's
                            // capacity, which is the same condition that caused this page to be
                            // added.
                            outrec_.IsPrint = (_row < _RowsCount);
                            break;
                    }
                }
            }
            #endregion

        }
        #endregion
    }

}
