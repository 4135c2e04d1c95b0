// Stand-in for the maker's SchemaErrorClass: one error found by the e-filing check.
using System.Data;

namespace Hand.Fendevio.SchemaCheck
{
    /// <summary>チェックエラー 1 件</summary>
    public class SchemaErrorClass
    {
        /// <param name="id_">帳票ID</param>
        /// <param name="title_">帳票名</param>
        /// <param name="kubun_">メニュー区分</param>
        /// <param name="itemName_">項目名</param>
        /// <param name="messages_">エラー内容</param>
        /// <param name="row_">明細行（単独項目なら null）</param>
        /// <param name="column_">明細行の列名、または単独項目の項目番号</param>
        public SchemaErrorClass(string id_, string title_, string kubun_, string itemName_, string[] messages_, DataRow row_, string column_)
        {
            ID = id_;
            Title = title_;
            Kubun = kubun_;
            ItemName = itemName_;
            Messages = messages_;
            Row = row_;
            Column = column_;
        }

        public string ID { get; }
        public string Title { get; }
        public string Kubun { get; }
        public string ItemName { get; }
        public string[] Messages { get; }
        public DataRow Row { get; }
        public string Column { get; }

        /// <summary>画面の項目番号：単独項目はそのまま、明細は「帳票_T_表番号_列」</summary>
        public string FieldNo
        {
            get
            {
                if (Row == null) return Column;
                string table = Row.Table.TableName;
                return table.Length > 6 ? table.Substring(0, 6) + "_T_" + table.Substring(6) + "_" + Column : Column;
            }
        }

        /// <summary>明細行の表示番号（単独項目は 0）</summary>
        public int ViewIndex
        {
            get { return Row != null && Row.Table.Columns.Contains("VIEWIDX") ? System.Convert.ToInt32(Row["VIEWIDX"]) : 0; }
        }
    }
}
