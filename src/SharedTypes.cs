/*
 * Types shared across the namespace: a one-argument delegate, cell attribute flags, conversion
 * modes, enterprise tax categories and grid column indexes.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Inside this namespace, an unqualified Func resolves to this delegate rather than
    /// System.Func.
    /// </summary>
    public delegate TResult Func<in T, out TResult>(T arg);

    [Flags]
    public enum CellAttribute
    {
        指定なし = 0,
        見出し行 = 1,
        入力不可 = 2,
        ユーザ上書 = 4,
        /// <summary>
        /// 9 is bits 8 and 1 together, so a test for the 見出し行 bit also matches this value.
        /// </summary>
        株主前期末残高 = 9,
        合計行 = 16,
        総括表参照用 = 32
    }

    public enum ConvertMode
    {
        Kurikoshi,
        Chukan,
        Yotei
    }

    // 事業税区分
    public enum JigyozeiKubun
    {
        外形標準課税法人 = 0,
        特定の協同組合等 = 1,
        特別法人 = 2,
        その他の法人 = 3
    }

    // グリッド列定義
    public enum ThisGridColumn
    {
        科目名 = 0,
        説明 = 1,
        ラベル名 = 2,
        属性 = 3, 
        拡張 = 4
    }
}
