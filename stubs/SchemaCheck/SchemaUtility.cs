// Stand-in for the maker's SchemaUtility: loads the check schema and checks characters usable in e-filing.
using System.Text;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Schema;

namespace Hand.Fendevio.SchemaCheck
{
    public static class SchemaUtility
    {
        /// <summary>チェックスキーマを読み込む</summary>
        public static SchemaCheckClass GetSchemaCheckClass(DataManager dataManager_)
        {
            return new SchemaCheckClass();
        }

        /// <summary>利用可能文字のチェック。最初の誤りのメッセージを返し、誤りがなければ空文字</summary>
        /// <param name="datas_">値と文字種</param>
        /// <param name="target_">文字セット</param>
        /// <param name="isKaigyoOK_">改行を許すなら true</param>
        public static string CheckRiyoKanoMoji(CheckData[] datas_, STargets target_, bool isKaigyoOK_)
        {
            Encoding sjis = Encoding.GetEncoding(932, EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback);
            foreach (CheckData data in datas_)
            {
                foreach (char c in data.Value ?? "")
                {
                    if (c == '\r' || c == '\n')
                    {
                        if (!isKaigyoOK_) return "改行は入力できません。";
                        continue;
                    }
                    if (data.Attribute == FieldAttribute.HANKAKU_EISUUJI
                        && !((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z')))
                        return "半角英数字以外の文字「" + c + "」が入力されています。";
                    try { sjis.GetBytes(c.ToString()); }
                    catch (EncoderFallbackException) { return "利用できない文字「" + c + "」が入力されています。"; }
                }
            }
            return "";
        }
    }
}
