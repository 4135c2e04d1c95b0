// Stand-in for the maker's SchemaIkkatsuCheck: runs the schema rules and the program's own checks over every selected form.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Schema;

namespace Hand.Fendevio.SchemaCheck
{
    /// <summary>一括チェック</summary>
    public class SchemaIkkatsuCheck
    {
        public delegate List<SchemaErrorClass> InvokeTyohyoKobetu(string ID_);
        public delegate Form InvokeGetForm(string ID_);
        public delegate List<SchemaErrorClass> InvokeRowKobetu(string ID_, DataRow row_);
        public delegate void InvokeChangeDetailItem(string ID_, DataRow row_);
        public delegate Dictionary<string, DataRow[]> InvokeGetSeqRows(string ID_);
        public delegate Dictionary<string, DataRow> InvokeGetDatas(string ID_, DataRow row_);
        public delegate void InvokeAfterExecute(bool isReCalc_, SchemaErrorClass[] errorList_);
        public delegate List<SchemaErrorClass> InvokeParticularCheck();

        /// <summary>帳票ごとの個別チェック</summary>
        public event InvokeTyohyoKobetu TyohyoKobetuCheck;
        public event InvokeGetForm GetForm;
        /// <summary>明細行ごとの個別チェック</summary>
        public event InvokeRowKobetu RowKobetuCheck;
        public event InvokeChangeDetailItem ChangeDetailItem;
        /// <summary>帳票の明細行（表名ごと）</summary>
        public event InvokeGetSeqRows GetSeqRows;
        /// <summary>明細行に紐づくデータ（表名ごと）</summary>
        public event InvokeGetDatas GetDatas;
        /// <summary>チェック後の処理</summary>
        public event InvokeAfterExecute AfterExecute;
        /// <summary>プロジェクト固有のチェック</summary>
        public event InvokeParticularCheck ParticularCheck;

        private readonly SchemaCheckClass schema;
        private readonly DataManager dataManager;

        public SchemaIkkatsuCheck(SchemaCheckClass schemaClass_, DataManager dataManager_, Control treeTyohyo_)
        {
            schema = schemaClass_;
            dataManager = dataManager_;
        }

        /// <summary>メニューで選択された帳票（VISIBLE）をすべてチェックし、結果を AfterExecute に渡す</summary>
        public SchemaErrorClass[] Execute(bool isReCalc_)
        {
            List<SchemaErrorClass> errors = new List<SchemaErrorClass>();
            foreach (DataRow menu in dataManager.T.Tables["MainMenu"].Select("VISIBLE = 'true'"))
            {
                string id = menu["ID"].ToString();
                string kubun = menu["KUBUN"].ToString();
                string title = menu["MEI"].ToString();
                DataRow[] rules = schema.Rules.Select("ID = '" + id.Replace("'", "''") + "'");

                // 単独項目
                foreach (DataRow rule in rules.Where(r => !r["FIELD"].ToString().Contains(".")))
                {
                    string message = CheckValue(rule, dataManager[rule["FIELD"].ToString()].S);
                    if (message != null)
                        errors.Add(new SchemaErrorClass(id, title, kubun, rule["ITEMNAME"].ToString(), new[] { message }, null, rule["FIELD"].ToString()));
                }

                // 明細行
                if (GetSeqRows != null)
                {
                    foreach (KeyValuePair<string, DataRow[]> table in GetSeqRows(id))
                    {
                        foreach (DataRow row in table.Value)
                        {
                            Dictionary<string, DataRow> datas = GetDatas != null ? GetDatas(id, row) : new Dictionary<string, DataRow> { { table.Key, row } };
                            foreach (DataRow rule in rules)
                            {
                                string[] field = rule["FIELD"].ToString().Split('.');
                                if (field.Length != 2 || !datas.ContainsKey(field[0])) continue;
                                DataRow data = datas[field[0]];
                                string message = CheckValue(rule, data[field[1]].ToString());
                                if (message != null)
                                    errors.Add(new SchemaErrorClass(id, title, kubun, rule["ITEMNAME"].ToString(), new[] { message }, data, field[1]));
                            }
                            if (RowKobetuCheck != null) errors.AddRange(RowKobetuCheck(id, row));
                        }
                    }
                }

                if (TyohyoKobetuCheck != null) errors.AddRange(TyohyoKobetuCheck(id));
            }
            if (ParticularCheck != null) errors.AddRange(ParticularCheck());

            SchemaErrorClass[] result = errors.ToArray();
            AfterExecute?.Invoke(isReCalc_, result);
            return result;
        }

        /// <summary>規則に合わなければメッセージ、合えば null</summary>
        private static string CheckValue(DataRow rule_, string value_)
        {
            switch (rule_["CHECK"].ToString())
            {
                case "Required":
                    return value_ == "" ? rule_["MESSAGE"].ToString() : null;
                case "Digits":
                    return value_.Any(c => c < '0' || c > '9') ? rule_["MESSAGE"].ToString() : null;
                case "Length":
                    return value_ != "" && value_.Length != int.Parse(rule_["LENGTH"].ToString()) ? rule_["MESSAGE"].ToString() : null;
                case "MaxLength":
                    return value_.Length > int.Parse(rule_["LENGTH"].ToString()) ? rule_["MESSAGE"].ToString() : null;
            }
            return null;
        }
    }
}
