/*
 * These FormMain members read from the DataSet in _dataManager.T to collect rows for a title ID,
 * finish a schema check and run one project-specific check. GetSeqRows maps known IDs to fixed
 * table names and optional row filters, and falls back to matching table names for other IDs.
 * GetDatas wraps a single row under its table name. AfterExecuteProcess can recalculate first,
 * then shows a SchemaErrorClass array and opens or collapses the error pane. ParticularCheck
 * produces a list of that same error type from string items in the XBRLNT table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Infragistics.Win.UltraWinDock;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 親MDIフォームクラス
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// プロジェクト書式コードを取得する
        /// </summary>
        /// <param name="ID_">タイトルID</param>
        /// <returns>新規取得シーケンス配列格納済みディクショナリ</returns>
        private Dictionary<string, DataRow[]> GetSeqRows(string ID_)
        {
            //紐付け書式番号リスト作成
            Dictionary<string, DataRow[]> retTables = new Dictionary<string, DataRow[]>();
            // Keys are table names and values are DataTable.Select filter expressions. An empty
            // value selects every row. Keys must be distinct within a case, because Dictionary.Add
            // throws on a duplicate key.
            Dictionary<string, string> tableList = new Dictionary<string, string>();
            // Any ID not listed here leaves tableList empty, which sends control to the
            // name-matching branch below. Several C IDs share C060001. C20300 and C20430 both read
            // C200001, but C20430 keeps only rows where C700 = 0.
            switch (ID_)
            {
                case "H06013":
                    tableList.Add("H060101", "");
                    tableList.Add("H060102", "");
                    tableList.Add("H060103", "");
                    break;
                case "H06025":
                    tableList.Add("H060231", "");
                    break;
                case "H06052":
                    tableList.Add("H060521", "");
                    tableList.Add("H060522", "");
                    tableList.Add("H060523", "");
                    break;
                case "H06390":
                    tableList.Add("H060901", "");
                    break;
                case "H08000":
                    tableList.Add("H080001", "");
                    tableList.Add("H080002", "");
                    tableList.Add("H080003", "");
                    tableList.Add("H080004", "");
                    break;
                case "H10061":
                    tableList.Add("H100601", "");
                    tableList.Add("H100602", "");
                    break;
                case "H10081":
                    tableList.Add("H100801", "");
                    tableList.Add("H100802", "");
                    break;
                case "H17101":
                    tableList.Add("H171001", "");
                    break;
                case "H17202":
                    tableList.Add("H172011", "");
                    tableList.Add("H172012", "");
                    break;
                case "H17203":
                    tableList.Add("H172013", "");
                    break;
                case "H17204":
                    tableList.Add("H172014", "");
                    break;
                case "H17209":
                    tableList.Add("H172081", "");
                    tableList.Add("H172082", "");
                    break;
                case "H17312":
                    tableList.Add("H173101", "C1 <> ''");
                    break;
                case "H17316":
                    tableList.Add("H173151", "");
                    break;
                case "H17318":
                    tableList.Add("H173171", "");
                    break;
                case "H17321":
                    tableList.Add("H173201", "");
                    break;
                case "C06002":
                case "C06004":
                case "C06006":
                case "C07001":
                case "C07002":
                case "C07003":
                case "C06430":
                    tableList.Add("C060001", "");
                    break;
                case "C20300":
                    tableList.Add("C200001", "");
                    break;
                case "C20430":
                    tableList.Add("C200001", "C700 = 0");
                    break;
                case "C20500":
                    tableList.Add("C073001", "");
                    break;
            }

            // A non-empty list means the ID matched one of the cases above.
            if (tableList.Count > 0)
            {
                foreach (KeyValuePair<string, string> item in tableList)
                {
                    string TableName = item.Key;
                    string filterKey = item.Value;

                    // Named tables that are missing from the DataSet are skipped without error.
                    // The result can therefore hold fewer entries than tableList, or none at all.
                    if (_dataManager.T.Tables.IndexOf(TableName) >= 0)
                    {
                        // Select returns the matching rows as an array sorted by VIEWIDX in
                        // ascending order.
                        retTables.Add(TableName, _dataManager.T.Tables[TableName].Select(filterKey, "VIEWIDX"));
                    }
                }
            }
            else
            {
                foreach (DataTable item in _dataManager.T.Tables)
                {
                    // The fallback takes every table whose name contains the ID anywhere in it,
                    // not only tables whose names start with it. It uses no filter and the same
                    // VIEWIDX ordering.
                    if (item.TableName.Contains(ID_))
                    {
                        retTables.Add(item.TableName, item.Select("", "VIEWIDX"));
                    }
                }
            }

            return retTables;
        }
        

        /// <summary>
        /// データセットに[Key＝テーブル名称][Value＝該当データ行]でディクショナリ化したデータセット群
        /// </summary>
        /// <param name="ID_">タイトルID</param>
        /// <param name="row_">画面表示行データ</param>
        /// <returns>データセットのディクショナリ</returns>
        private Dictionary<string, DataRow> GetDatas(string ID_, DataRow row_)
        {
            // ID_ is not used. The result always has exactly one entry, keyed by the row's own
            // table name.
            Dictionary<string, DataRow> retTables = new Dictionary<string, DataRow>();
            try
            {
                // A null row_ fails here with a NullReferenceException, which the catch passes on
                // to the caller.
                retTables.Add(row_.Table.TableName, row_);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retTables;
        }

        #region スキーマチェック

        /// <summary>
        /// スキーマチェックを実行後のプロセス
        /// </summary>
        /// <param name="isReCalc_">再計算実行</param>
        /// <param name="errorList_">エラーリスト変数</param>
        private void AfterExecuteProcess(bool isReCalc_, SchemaErrorClass[] errorList_)
        {
            //再計算の実行
            if (isReCalc_)
            {
                // InvokeEvent is cleared only while AllExecute runs. It is set again before the
                // child windows are redrawn.
                _dataManager.InvokeEvent = false;
                CalculateMain.AllExecute(_dataManager, new EventArgs());
                _dataManager.InvokeEvent = true;
                RedrawMDIChildren();
            }
            // The list is passed on whether or not it is empty. A null errorList_ would fail at
            // the Length check below.
            ucSchemaError.SetErrorList(errorList_);

            //エラーを発見できなかった場合はエラーの枠を畳む
            if (errorList_.Length == 0)
            {
                // With no errors, the pane is collapsed and message M129 is shown. Otherwise the
                // pane is forced open and M131 is shown.
                UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, false);
                messageManagerLambda.MessageShow("M129");
            }
            else
            {
                UtilityDockMan.SchemaCheckPaneForceOpenClose(ultraDockManager1, true);
                //再描画してやらないと、ウィンドウの再描画がおきなくてエラーリストのスクロールバーの横幅がおかしくなる
                var tmpSize = ((DockablePaneBase)UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1)).Size;
                tmpSize.Height = tmpSize.Height + 1;    // UC非表示の高さ分足してみる
                ((DockablePaneBase)UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1)).Size = tmpSize;    // UC非表示の高さを変更してずらす
                tmpSize.Height -= 1;    // 足した分を戻す
                ((DockablePaneBase)UtilityDockMan.GetSchemaCheckDockAreaPane(ultraDockManager1)).Size = tmpSize;
                messageManagerLambda.MessageShow("M131");
            }
        }

        /// <summary>
        /// プロジェクト個別のスキーマチェック処理
        /// </summary>
        /// <returns>エラーメッセージパラメータリストを返す</returns>
        private List<SchemaErrorClass> ParticularCheck()
        {
            List<SchemaErrorClass> errorList = new List<SchemaErrorClass>();
            // These fixed values select the menu row. They are also copied into every error item
            // as its title ID and category.
            string tITID = @"DZAIMU";
            string kubun = @"DENSHI";
            // If no MainMenu row matches, the loop below is skipped and an empty list is returned.
            // When several rows match, only the first one's MEI is used.
            DataRow[] titleRow = _dataManager.T.Tables["MainMenu"].Select("ID = '" + tITID + "' AND KUBUN = '" + kubun + "'");
            if (titleRow.Length != 0)
            {
                string tITMEI = titleRow[0]["MEI"].ToString();
                // Only items of stringItemType with Attribute 0 and a non-empty Value are checked,
                // in VIEWIDX order.
                foreach (DataRow row in _dataManager.T.Tables["XBRLNT"].Select("DataType = 'stringItemType' AND Attribute = 0 AND Value <> ''", "VIEWIDX"))
                {
                    // Each value is checked as HANKAKU_EISUUJI against STargets.Shift.
                    CheckData checkData = new CheckData(row["Value"].ToString(), FieldAttribute.HANKAKU_EISUUJI);
                    string errMsg = SchemaUtility.CheckRiyoKanoMoji(new CheckData[] { checkData }, STargets.Shift, false);
                    // A non-empty message means the value failed the check. Values that pass add
                    // nothing to the list.
                    if (!string.IsNullOrEmpty(errMsg))
                    {

                        string tITMKOMOKUMEI = row["LabelValue"].ToString().Trim();
                        // The error item keeps a reference to the row and the column name "Value".
                        // The item's label is the trimmed LabelValue.
                        SchemaErrorClass errItem = new SchemaErrorClass(tITID, tITMEI, kubun, tITMKOMOKUMEI, new string[] { errMsg }, row, "Value");
                        errorList.Add(errItem);
                    }
                }
            }

            return errorList;
        }
        #endregion
    }
}
