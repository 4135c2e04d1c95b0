/*
 * Rebuilds the auto-posted amounts in table H050101 on each call, unless field H05010_T_4_1_1 is
 * 1. Calculate zeroes C4 and C5 on rows with C1 = 0, posts income entries (flagged TenkiItems,
 * then H040001 rows), then loss entries (unflagged TenkiItems, then H040002 rows), each through
 * TenkiProc. TenkiProc finds or creates a TENKI row for the name and income/loss flag, chooses the
 * H050101 row, and SetRowValue adds or subtracts the amount. Afterwards, rows that were emptied
 * and are still protected are deleted and VIEWIDX is renumbered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H04TEN国税連動用
    /// </summary>
    public class CalculateH04TEN : ICalculate
    {
        #region ICalculate メンバ
        /// <summary>
        /// 設定シート名
        /// </summary>
        public string FormName
        {
            get { return "H04TEN"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">列が次に変更される前に発生します。</param>
        public void Calculate(Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            // 手動入力の場合は処理しない
            if (D["H05010_T_4_1_1"].I == 1)
            {
                return;
            }

            // ﾕｰｻﾞ編集不可列の値変更する場合は処理しない
            if (eventArgs_ is System.Data.DataColumnChangeEventArgs)
            {
                // SetRowValue itself writes C2 of H050101, so a change event on that column
                // returns here without recalculating.
                if ("H050101" == (eventArgs_ as System.Data.DataColumnChangeEventArgs).Column.Table.TableName &&
                    (eventArgs_ as System.Data.DataColumnChangeEventArgs).Column.ColumnName == "C2")
                {
                    return;
                }
            }

            #region 所得・留保金額の処理

            // 公益法人等の明細行の表の金額をすべてクリアする
            foreach (DataRow drRow in D.T.Tables["H050101"].Select("C1 = 0", "VIEWIDX"))
            {
                drRow.BeginEdit();
                drRow["C4"] = 0;
                drRow["C5"] = 0;
                drRow.EndEdit();
            }

            // 所得明細行の本表アイテム処理
            foreach (TenkiItem ti in TenkiManager.TenkiItems)
            {
                if (D[ti.FieldName].C != 0 && ti.IsAdd)
                {
                    TenkiProc(D, ti.Name, D[ti.FieldName].C, ti.IsAdd);
                }
            }

            // 所得明細行から処理
            foreach (DataRow drRow in D.T.Tables["H040001"].Rows)
            {
                // The cast assumes C3 holds a decimal, not DBNull.
                if (drRow["C1"].ToString() != String.Empty && (decimal)drRow["C3"] != 0)
                {
                    TenkiProc(D, drRow["C1"].ToString(), (decimal)drRow["C3"], true);
                }
            }

            // 損失明細行の本表アイテム処理
            foreach (TenkiItem ti in TenkiManager.TenkiItems)
            {
                if (D[ti.FieldName].C != 0 && !ti.IsAdd)
                {
                    TenkiProc(D, ti.Name, D[ti.FieldName].C, ti.IsAdd);
                }
            }

            //国税連動
            //損金明細行から処理
            foreach (DataRow drRow in D.T.Tables["H040002"].Rows)
            {
                if (drRow["C1"].ToString() != String.Empty && (decimal)drRow["C3"] != 0)
                {
                    TenkiProc(D, drRow["C1"].ToString(), (decimal)drRow["C3"], false);
                }
            }

            // 公益明細行から不必要行を消す
            bool blntemp = false;
            // Only rows with both C4 and C5 still zero are examined. A row is deleted when C3 is
            // also zero and A_C1 is still Protect. A row with a nonzero C3 is kept and locked,
            // which shields it from later deletion.
            DataRow[] drRows = D.T.Tables["H050101"].Select("C1 = 0 AND C4 = 0 AND C5 = 0", "VIEWIDX");
            if (drRows.Length != 0)
            {
                for (int i = 0; i < drRows.Length; i++)
                {
                    if ((decimal)drRows[i]["C3"] == 0)
                    {
                        if ((FieldAttribute)drRows[i]["A_C1"] == FieldAttribute.Protect)
                        {
                            // データがなければ行を削除
                            D.T.Tables["H050101"].Rows.Remove(drRows[i]);
                            blntemp = true;
                        }
                    }
                    else
                    {
                        // データがあれば保護
                        drRows[i]["A_C1"] = FieldAttribute.Lock;
                        drRows[i]["A_C2"] = FieldAttribute.Lock;
                    }
                }
                if (blntemp)
                {
                    // Renumbering runs only when a row was removed, closing the gaps left in
                    // VIEWIDX.
                    Utility.ResetVIEWIDX(D.T.Tables["H050101"], "VIEWIDX");
                }
            }

            #endregion
        }

        /// <summary>
        /// 自動転記メソッド
        /// </summary>
        /// <param name="D_">データマネージャ</param>
        /// <param name="KubunName_">項目名</param>
        /// <param name="value_">規定値</param>
        /// <param name="addType_">所得(True) 損失(False) の区分</param>
        private void TenkiProc(DataManager D_, string KubunName_, decimal value_, bool addType_)
        {
            // Zero amounts and empty names post nothing and create no TENKI row.
            if (value_ == 0)
            {
                return;
            }
            if (String.IsNullOrEmpty(KubunName_))
            {
                //キーが空の場合は無視する
                return;
            }

            DataRow drTenki;
            // addType_.ToString() yields True or False, which the DataTable filter reads as a
            // boolean literal.
            DataRow[] drsTemp = D_.T.Tables["TENKI"].Select("Item4 = '" + this.EscapeSingleQuote(KubunName_) + "' AND AddType = " + addType_.ToString());
            if (drsTemp.Length != 0)
            {
                drTenki = drsTemp[0];
            }
            else
            {
                // A new TENKI row sets IncreaseType equal to AddType. As a result, SetRowValue
                // sends an income amount to C5 and a loss amount to C4.
                drTenki = D_.T.Tables["TENKI"].NewRow();
                drTenki["Item4"] = KubunName_;
                drTenki["Item5"] = KubunName_;
                drTenki["AddType"] = addType_;
                drTenki["IncreaseType"] = addType_;
                D_.T.Tables["TENKI"].Rows.Add(drTenki);
            }

            // The row already labelled with Item5 is preferred, then the first blank row (empty
            // C2, zero C3). Only when neither exists is a row appended and the one with the
            // highest VIEWIDX used.
            drsTemp = D_.T.Tables["H050101"].Select("C1 = 0 AND C2 = '" + this.EscapeSingleQuote(drTenki["Item5"].ToString()) + "'", "VIEWIDX");
            if (drsTemp.Length != 0)
            {
                this.SetRowValue(D_, drTenki, value_, drsTemp[0], addType_);
            }
            else if ((drsTemp = D_.T.Tables["H050101"].Select("C1 = 0 AND C2 = '' AND C3 = 0", "VIEWIDX")).Length != 0)
            {
                this.SetRowValue(D_, drTenki, value_, drsTemp[0], addType_);
            }
            else
            {
                D_.CreateInitDBRows("H050101", D_.T.Tables["H050101"].Rows.Count + 1);
                if ((drsTemp = D_.T.Tables["H050101"].Select("VIEWIDX = Max(VIEWIDX)", "")).Length != 0)
                {
                    this.SetRowValue(D_, drTenki, value_, drsTemp[0], addType_);
                }
            }
        }

        /// <summary>
        /// Doubles each single quote for use inside a filter literal, so a'b becomes a''b.
        /// </summary>
        private string EscapeSingleQuote(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// データセットを更新する。
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="tenkiTableRow_">転記項目テーブルの行</param>
        /// <param name="value_">金額</param>
        /// <param name="H050101Row_">公益法人等計算.明細６.行</param>
        /// <param name="addType_">所得(True) 損失(False) の区分</param>
        private void SetRowValue(DataManager dm_, DataRow tenkiTableRow_, decimal value_, DataRow H050101Row_, bool addType_)
        {
            // 区分が損益の区分と合ってるかを判別し、加算する
            if (addType_)
            {
                if ((bool)tenkiTableRow_["IncreaseType"])
                {
                    H050101Row_["C5"] = (decimal)H050101Row_["C5"] + value_;
                }
                else
                {
                    H050101Row_["C4"] = (decimal)H050101Row_["C4"] - value_;
                }
            }
            else
            {
                if ((bool)tenkiTableRow_["IncreaseType"])
                {
                    H050101Row_["C5"] = (decimal)H050101Row_["C5"] - value_;
                }
                else
                {
                    H050101Row_["C4"] = (decimal)H050101Row_["C4"] + value_;
                }
            }

            H050101Row_["C2"] = tenkiTableRow_["Item5"].ToString();
            // Protecting C1 marks the row as auto-posted, which lets the cleanup in Calculate
            // delete it once its amounts are zero.
            H050101Row_["A_C1"] = FieldAttribute.Protect;
            H050101Row_["A_C2"] = FieldAttribute.Protect;

            // 最終行かを判別して、影してるデータ行を追加する
            Object obj = dm_.T.Tables["H050101"].Compute("Max(VIEWIDX)", "");
            // When the updated row is the last by VIEWIDX, one more initial row is appended after
            // it.
            if ((int)H050101Row_["VIEWIDX"] == (int)obj)
            {
                dm_.CreateInitDBRows("H050101", (int)obj + 1);
            }

            // 強制にフォーカスの移動処理が発生するため、ここに戻す
            string[,] rgstr = (string[,])dm_["H05010_D_1_C2"].L[(DataRow)null];
            // Only the first cell of the list array is replaced, with the row's C2 text, and the
            // array is then stored back.
            rgstr[0, 0] = H050101Row_["C2"].ToString();
            dm_["H05010_D_1_C2"].L[(DataRow)null] = rgstr;
        }

        #endregion
    }
}
