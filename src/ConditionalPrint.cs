/*
 * Sets up printing for one form, registered under the identifier "C061211", by passing the nested
 * ConditionalDraw type to the PrintClassWithDgv base. ConditionalDraw hooks two callbacks in its
 * constructor: Zero decides whether a field is suppressed, and JyokenPrint rewrites a field's text
 * before output. Both callbacks read the same source, row recno of the first table in DataRows,
 * and pick the column from the field name's third element. Fields not named in either switch keep
 * the base class's default handling.
 */
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 法人前提帳票プリントクラス（別表一（一） 各事業年度の所得に係る申告書　明細書）
    /// </summary>
    class ConditionalPrint : PrintClassWithDgv
    {
        /// <summary>
        /// 印刷コントロールのインスタンスを生成します
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
        public ConditionalPrint(string id_, DataManager dm_)
            : base(id_, dm_, typeof(ConditionalDraw), "C061211", "")
        {
        }

        //
        // Member Class
        //

        /// <summary>
        /// 印刷イメージクラス
        /// </summary>
        private class ConditionalDraw : PrintClassWithDgv.DrawClassWithDgv
        {

            /// <summary>
            /// 印刷を行うクラスのインスタンスを生成します。
            /// </summary>
            /// <param name="id_">印刷するクラスの識別子</param>
            /// <param name="printdll_">印刷dllのファイル名</param>
            /// <param name="dm_">データクラス</param>
            /// <param name="tableName">印刷するテーブル名</param>
            public ConditionalDraw(string id_, string printdll_, DataManager dm_, string tableName)
                : base(id_, printdll_, dm_, tableName)
            {
                // Subscribing here ties the zero-condition check to every instance, so each
                // ConditionalDraw built by the base class applies the same suppression rule
                // without further setup.
                onJyokenZero += new JyokenZero(Zero);
                // This second handler receives the output record by ref, so the text it writes
                // into outrec_ is what gets printed.
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// ０条件処理
            /// </summary>
            /// <param name="fieldname">フィールド名クラス</param>
            /// <param name="dm">データクラス</param>
            /// <param name="recno">対象テーブルのレコード番号</param>
            /// <returns>true...出力しない / false... 出力する</returns>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                // The field name's string form is matched exactly; any other field falls through
                // to the final return.
                switch (fieldname.ToString())
                {
                    // These eleven fields (C701 to C710 and C719) are not tested on their own
                    // values but on a column 40 lower.
                    case "C06121_D_1_C701":
                    case "C06121_D_1_C702":
                    case "C06121_D_1_C703":
                    case "C06121_D_1_C704":
                    case "C06121_D_1_C705":
                    case "C06121_D_1_C706":
                    case "C06121_D_1_C707":
                    case "C06121_D_1_C708":
                    case "C06121_D_1_C709":
                    case "C06121_D_1_C710":
                    case "C06121_D_1_C719":


                        // The third element must parse as an integer, or int.Parse throws
                        // FormatException. For example, if 要素３ is "701" then c is 661, and for
                        // "719" it is 679.
                        int c = int.Parse(fieldname.要素３) - 40;
                        // The unboxing cast only succeeds if the stored value is a decimal; any
                        // other boxed type throws InvalidCastException. A nonzero value returns
                        // true, which the summary documents as "do not print".
                        return (decimal)DataRows[0][recno]["C" + c] != 0;
                }
                // Every field outside the list returns false, which the summary documents as
                // "print".
                return false;
            }

            /// <summary>
            /// 印刷内容表示
            /// </summary>
            /// <param name="outrec_">印刷内容</param>
            /// <param name="dm_">データクラス</param>
            /// <param name="recno_">対象テーブルのレコード番号</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Only the listed fields are rewritten; for any other field outrec_ is left
                // exactly as the base class built it.
                switch (outrec_.FieldName.ToString())
                {
                    // This group covers C4 and two runs that step by 5, C102 to C197 and C302 to
                    // C397.
                    case "C06121_D_1_C4":
                    case "C06121_D_1_C102":
                    case "C06121_D_1_C107":
                    case "C06121_D_1_C112":
                    case "C06121_D_1_C117":
                    case "C06121_D_1_C122":
                    case "C06121_D_1_C127":
                    case "C06121_D_1_C132":
                    case "C06121_D_1_C137":
                    case "C06121_D_1_C142":
                    case "C06121_D_1_C147":
                    case "C06121_D_1_C152":
                    case "C06121_D_1_C157":
                    case "C06121_D_1_C162":
                    case "C06121_D_1_C167":
                    case "C06121_D_1_C172":
                    case "C06121_D_1_C177":
                    case "C06121_D_1_C182":
                    case "C06121_D_1_C187":
                    case "C06121_D_1_C192":
                    case "C06121_D_1_C197":
                    case "C06121_D_1_C302":
                    case "C06121_D_1_C307":
                    case "C06121_D_1_C312":
                    case "C06121_D_1_C317":
                    case "C06121_D_1_C322":
                    case "C06121_D_1_C327":
                    case "C06121_D_1_C332":
                    case "C06121_D_1_C337":
                    case "C06121_D_1_C342":
                    case "C06121_D_1_C347":
                    case "C06121_D_1_C352":
                    case "C06121_D_1_C357":
                    case "C06121_D_1_C362":
                    case "C06121_D_1_C367":
                    case "C06121_D_1_C372":
                    case "C06121_D_1_C377":
                    case "C06121_D_1_C382":
                    case "C06121_D_1_C387":
                    case "C06121_D_1_C392":
                    case "C06121_D_1_C397":

                    // This group covers C15, C20 and two more runs that step by 5, C502 to C597
                    // and C802 to C897. All of these fields share the conversion below.
                    case "C06121_D_1_C15":
                    case "C06121_D_1_C20":
                    case "C06121_D_1_C502":
                    case "C06121_D_1_C507":
                    case "C06121_D_1_C512":
                    case "C06121_D_1_C517":
                    case "C06121_D_1_C522":
                    case "C06121_D_1_C527":
                    case "C06121_D_1_C532":
                    case "C06121_D_1_C537":
                    case "C06121_D_1_C542":
                    case "C06121_D_1_C547":
                    case "C06121_D_1_C552":
                    case "C06121_D_1_C557":
                    case "C06121_D_1_C562":
                    case "C06121_D_1_C567":
                    case "C06121_D_1_C572":
                    case "C06121_D_1_C577":
                    case "C06121_D_1_C582":
                    case "C06121_D_1_C587":
                    case "C06121_D_1_C592":
                    case "C06121_D_1_C597":
                    case "C06121_D_1_C802":
                    case "C06121_D_1_C807":
                    case "C06121_D_1_C812":
                    case "C06121_D_1_C817":
                    case "C06121_D_1_C822":
                    case "C06121_D_1_C827":
                    case "C06121_D_1_C832":
                    case "C06121_D_1_C837":
                    case "C06121_D_1_C842":
                    case "C06121_D_1_C847":
                    case "C06121_D_1_C852":
                    case "C06121_D_1_C857":
                    case "C06121_D_1_C862":
                    case "C06121_D_1_C867":
                    case "C06121_D_1_C872":
                    case "C06121_D_1_C877":
                    case "C06121_D_1_C882":
                    case "C06121_D_1_C887":
                    case "C06121_D_1_C892":
                    case "C06121_D_1_C897":

                        // Here the column is the same number as the field's third element, with no
                        // offset, so field C102 reads column "C102". Its value is turned into a
                        // string, passed through Utility.GengoFromShort, and the result replaces
                        // the first text slot of the output record.
                        outrec_.Text[0] = Utility.GengoFromShort(DataRows[0][recno_]["C" + outrec_.FieldName.要素３].ToString());
                        break;

                }
            }
        }
    }
}
