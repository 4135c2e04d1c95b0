// Stand-in for the enumerations of the maker's print renderer (Print.dll), with the member names the print classes use.
namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>How a document is put out.</summary>
    public enum PrintMode { ScreenPreview }

    /// <summary>Kind of a layout field. The stand-in layout gives DataManager to single fields and DataTable to detail fields.</summary>
    public enum DataKind
    {
        DataManager, DataTable, 新設, 固定, 連番, 行データ, int型, 項目印刷, Digit, テーブルデータ, 判定条件, 帳票内部データ,
        Table, Tag, 明細部, 合計部, AMT, FieldName, Value, ItemName
    }

    /// <summary>Drawing type of a layout record: the stand-in layout gives 数値 to numbers and 文字列印字 to text.</summary>
    public enum DrawCode { 文字列印字, 数値, 計算, 固定, 背景画像, 罫線左横, Shudo, GrandTotal, Text, Data, Date }

    /// <summary>Code of a total row (its VIEWIDX): page total -1, carried total -2.</summary>
    public enum PrintLevel { ページ計 = -1, 次葉合計 = -2 }
}
