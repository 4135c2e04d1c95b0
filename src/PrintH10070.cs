/*
 * Prepares one print form whose detail rows come from table H100701, sorted by VIEWIDX and laid
 * out four records per page. The outer print class registers a single drawing class. That class
 * sets the page count and the row set in its constructor and hooks a zero-check callback that ties
 * two fixed fields to the values they depend on.
 */
using Hand.Fendevio;
using Lambda = Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;
using Hand.Fendevio.Sql;
using Hand.Fendevio.Misc.Enum;

namespace Hand.Fendevio.Hojin37
{
    class PrintH10070 : Lambda.Print.PrintClass
    {
        public PrintH10070(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawH10070(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH10070 : HojinDrawClass
        {
            static readonly int maxRecordsPerPage = 4;

            public DrawH10070(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_) 
            {
                // 組み合わせ判定で使用する最大ページ数の計算
                string tagNm = "H100701";
                int recordCnt = PrintUtility.RecordCount(dm_.T.Tables[tagNm], "");
                if (dm_ != null && recordCnt > 0)
                {
                    // Rounds up to whole pages of four: 9 records give (9 + 3) / 4 = 3 pages. With
                    // no records, MaxPageNo keeps its base value.
                    this.MaxPageNo = (recordCnt + (maxRecordsPerPage - 1)) / maxRecordsPerPage;
                }

                // パック対象データ
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables[tagNm].Select("", "VIEWIDX");

                //組合せ判定用ゼロ取り用のデリゲート登録 
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Returns true for field T_1_1_3 when T_1_1_1 is nonzero and for T_1_2_3 when T_1_2_2
            /// is nonzero; every other field returns false.
            /// </summary>
            bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H10070_T_1_1_3":
                        return dm_["H10070_T_1_1_1"].C != 0;
                    case "H10070_T_1_2_3":
                        return dm_["H10070_T_1_2_2"].C != 0;
                    default:
                        return false;
                }
            }

        }
    }
}
