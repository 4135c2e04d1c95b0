// Stand-in for the maker's e-filing schema: the check rules and error tabs read from the small Schema.xml shipped here.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;

namespace Hand.Fendevio.Schema
{
    /// <summary>電子申告のチェックスキーマ（Schema.xml）</summary>
    public class SchemaCheckClass
    {
        public SchemaCheckClass()
        {
            DataSet schema = new DataSet("Schema");
            DataTable tab = schema.Tables.Add("TAB");
            foreach (string name in new[] { "KUBUN", "TEXT" }) tab.Columns.Add(name);
            Rules = schema.Tables.Add("RULE");
            foreach (string name in new[] { "ID", "FIELD", "ITEMNAME", "CHECK", "LENGTH", "MESSAGE" }) Rules.Columns.Add(name);
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Schema.xml"))
                schema.ReadXml(stream, XmlReadMode.IgnoreSchema);
            foreach (DataRow row in tab.Rows)
                ErrorTabPages.Add(new SchemaTabPage(row["KUBUN"].ToString(), row["TEXT"].ToString()));
        }

        /// <summary>エラー一覧のタブ（メニュー区分ごと）</summary>
        public List<SchemaTabPage> ErrorTabPages { get; } = new List<SchemaTabPage>();

        /// <summary>チェック規則：帳票ID、項目番号または「表.列」、項目名、種類（Required/Digits/MaxLength）、桁数、メッセージ</summary>
        public DataTable Rules { get; }
    }
}
