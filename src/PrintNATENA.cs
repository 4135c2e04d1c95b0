/*
 * Turns a checkbox selection into one drawing object that prints one page per selected row.
 * SetSelectedItems maps the set flags to 1-based VIEWIDX values and passes them to
 * DrawAtena.SetViewIndex. That method reads one row per value from table C060001 for "NFUKEN" or
 * C200001 for any other ID, and sets the page count. The drawing side then asks for the current
 * row through the onDataRowNo delegate, which returns the current page number.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class PrintNATENA : PrintClass
    {
        /// <summary>
        /// 法人納付書及び宛名ラベルの帳票初期化クラス
        /// </summary>
        /// <param name="id_">"NATENA"：宛名　又は"NFUKEN"：都民税＆国保　又は"NSICHO"：市民税＆国保 </param>
        /// <param name="dm_">位置情報データ</param>
        public PrintNATENA(string id_, DataManager dm_) : base(id_, dm_) { }

        /// <summary>
        /// 個別に指定、又は全てを選択した時の処理（選択した時、引数の数は表示順個数＋累計の為１）
        /// </summary>
        /// <param name="items_"></param>
        public override void SetSelectedItems(bool[] items_)
        {
            int cnt = 0;
            // The last flag is skipped in both passes. The first pass only sizes the array. For
            // example, {true,false,true,true} counts flags 0..2, giving cnt 2.
            for (int i = 0; i < items_.Length - 1; i++)
            {
                if (items_[i]) cnt++;
            }

            int[] viwIdxs = new int[cnt];

            cnt = 0;
            for (int i = 0; i < items_.Length - 1; i++)  //最後の一個は法人累計
            {
                if (items_[i])
                {
                    // Flag i maps to display order i+1, so the example above gives viwIdxs {1,3}.
                    viwIdxs[cnt++] = i + 1;
                }
            }

            DrawAtena subform = new DrawAtena(ID, PrintHojin.PRINTDATADLL, DataManager);
            subform.SetViewIndex(viwIdxs);

            // An empty selection still adds a drawing object, and SetViewIndex gives it MaxPageNo
            // 0.
            drawClasses.Add(subform);
        }

        /// <summary>
        /// 描画クラス
        /// </summary>
        class DrawAtena : DrawClass
        {
            /// <summary>
            /// 描画クラスのコンストラクタ
            /// </summary>
            /// <param name="id_">"NATENA"：宛名　又は"NFUKEN"：都民税＆国保　又は"NSICHO"：市民税＆国保</param>
            /// <param name="printdll_">印刷データDLL名</param>
            /// <param name="dm_">確定データ</param>
            public DrawAtena(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                //委譲メソッドの追加
                onDataRowNo += new DrawClass.DataRowNo(GetDataRowNo);
                
            }

            /// <summary>
            /// 表示順を設定し印刷行を一行づつ確定データから取り出す。
            /// </summary>
            /// <param name="value_">表示順</param>
            public void SetViewIndex(int[] value_)
            {
                string tblname = ID.Equals("NFUKEN") ? "C060001" : "C200001";
                DataRows = new DataRow[1][];
                DataRows[0] = new DataRow[value_.Length];
                string s = string.Empty;

                for (int i = 0; i < value_.Length; i++)
                {
                    // Each value must match at least one row, for example the filter "VIEWIDX=3".
                    // Only the first match is kept. Rows keep the order of value_.
                    DataRow[] tempro = DataManager.T.Tables[tblname].Select(String.Format("{0}={1}", "VIEWIDX", value_[i]), s);
                    DataRows[0][i] = tempro[0];
                }

                // One page per selected row, so a page number also serves as a row number.
                MaxPageNo = value_.Length;
            }

            #region delefunc

            private int GetDataRowNo()
            {
                // Handed to the base class through onDataRowNo so drawing can pick the row for the
                // current page.
                return CurPageNo;
            }
            #endregion
        }
    }
}
