/*
 * Builds the drawing objects for payment slips, which are per-office pages and a cumulative page,
 * and filters their fields while drawing. The bool[] overload may add up to two DrawNNOUFU
 * objects. One holds the selected rows with IsGokei false. The other is for the final cumulative
 * flag: it reuses the VIEWIDX 1 row with IsGokei true. The int overload adds one object and
 * chooses IsGokei by a range check, without calling SetViewIndex. During drawing, JokenPrint
 * formats year and amount fields and applies the Tokyo-only conditions. ProcessOutputData then
 * hides fields by tag name, depending on IsGokei. Table C200001 is used for "NSICHO" and C060001
 * for any other ID.
 */
using System;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class PrintNNOUFU : PrintClass
    {
        /// <summary>
        /// 法人都民税＆法人事業税（NOZEISHA）の帳票初期化クラス
        /// </summary>
        /// <param name="id_">"NFUKEN"：都民税＆国保　又は"NSICHO"：市民税＆国保</param>
        /// <param name="dm_">位置情報データ</param>
        public PrintNNOUFU(string id_, DataManager dm_) : base(id_, dm_) { }

        /// <summary>
        /// 個別に指定、又は全てを選択した時の処理（全てを選択した時、引数は長さ１）
        /// </summary>
        /// <param name="item_">全て选択した時-1、又は個別指定時の表示順</param>
        public override void SetSelectedItems(int item_)
        {
            // This overload never calls SetViewIndex, so DataRows and MaxPageNo are not set here.
            DrawNNOUFU subform = new DrawNNOUFU(ID, PrintHojin.PRINTDATADLL, DataManager);

            //全て選択
            string tblname = ID.Equals("NSICHO") ? "C200001" : "C060001";
            // An item_ from 1 to the row count gives a per-office slip. Any other value,
            // including -1 for all, gives the cumulative slip.
            if (item_ > 0 && PrintUtility.RecordCount(DataManager.T.Tables[tblname], string.Empty) >= item_)
            {
                subform.IsGokei = false;
            }
            else
            {
                subform.IsGokei = true;  //累計
            }

            drawClasses.Add(subform);
        }

        /// <summary>
        /// 個別に指定、又は全てを選択した時の処理（選択した時、引数の数は表示順個数＋累計の為１）
        /// </summary>
        /// <param name="items_"></param>
        public override void SetSelectedItems(bool[] items_)
        {
            int cnt = 0;
            // Same mapping as PrintNATENA: the final flag, meaning the cumulative slip, is left
            // out. For example, {false,true,true} gives viwIdxs {2}.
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
                    viwIdxs[cnt++] = i + 1;
                }
            }

            // No per-office object is added when no office row was selected.
            if (viwIdxs.Length != 0)
            {
                DrawNNOUFU subform = new DrawNNOUFU(ID, PrintHojin.PRINTDATADLL, DataManager);
                subform.SetViewIndex(viwIdxs);
                subform.IsGokei = false;

                drawClasses.Add(subform);
            }

            // The final flag asks for the cumulative slip. It borrows the VIEWIDX 1 row as its one
            // page of data, and IsGokei makes the delegates hide Tokyo-only and per-office fields.
            if (items_[items_.Length - 1])
            {
                DrawNNOUFU subform = new DrawNNOUFU(ID, PrintHojin.PRINTDATADLL, DataManager);
                subform.SetViewIndex(new int[] { 1 });
                subform.IsGokei = true;  //累計

                drawClasses.Add(subform);
            }
        }

        /// <summary>
        /// 描画クラス
        /// </summary>
        class DrawNNOUFU : DrawClass
        {
            /// <summary>
            /// 累計判定フラグ
            /// </summary>
            public bool IsGokei { get; set; }

            /// <summary>
            /// 描画クラスのコンストラクタ
            /// </summary>
            /// <param name="id_">"NFUKEN"：都民税＆国保　又は"NSICHO"：市民税＆国保</param>
            /// <param name="printdll_">印刷データDLL名</param>
            /// <param name="dm_">確定データ</param>
            public DrawNNOUFU(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                //委譲メソッドの追加
                onDataRowNo += new DrawClass.DataRowNo(GetDataRowNo);
                // Field-level conditions and the final filtering are attached here, on top of the
                // row-number delegate.
                onJudgeJyoken += new DrawClass.judgeJyoken(JokenPrint);
                onProcessData += new DrawClass.ProcessData(ProcessOutputData);
            }

            /// <summary>
            /// 表示順を設定し印刷行を一行づつ確定データから取り出す。
            /// </summary>
            /// <param name="value_">表示順</param>
            public void SetViewIndex(int[] value_)
            {
                string tblname = ID.Equals("NSICHO") ? "C200001" : "C060001";
                DataRows = new DataRow[1][];
                DataRows[0] = new DataRow[value_.Length];
                string s = string.Empty;

                // On an empty table, the per-value lookup cannot find rows. The rows with VIEWIDX
                // -1 are selected instead, and that result, possibly empty, replaces the per-value
                // array.
                if(DataManager.T.Tables[tblname].Rows.Count != 0)
                {
                    for (int i = 0; i < value_.Length; i++)
                    {
                        DataRow[] tempro = DataManager.T.Tables[tblname].Select(string.Format("{0}={1}", "VIEWIDX", value_[i]), s);
                        DataRows[0][i] = tempro[0];
                    }
                }
                else
                {
                    DataRow[] dr = DataManager.T.Tables[tblname].Select(string.Format("{0}=-1", "VIEWIDX"), string.Empty);
                    DataRows[0] = dr;
                }
                // The page count comes from value_ in both branches.
                MaxPageNo = value_.Length;
            }

            #region delefunc

            private int GetDataRowNo()
            {
                return CurPageNo;
            }

            /// <summary>
            /// 個別処理メソッド
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                #region 年度、税額データなどの表示

                switch (outrec_.FieldName.ToString())
                {
                    case "K01000_T_1_1_2":
                        #region 年度表示

                        // The field's integer value selects the label. 1, 2 and 3 give 中間, 修正 and
                        // 予定. Any other value, including 0, gives 確定.
                        switch (dm_[outrec_.FieldName.ToString()].I)
                        {
                            case 1: outrec_.Text[0] = "中間"; break;
                            case 2: outrec_.Text[0] = "修正"; break;
                            case 3: outrec_.Text[0] = "予定"; break;
                            default: outrec_.Text[0] = "確定"; break;
                        }

                        #endregion
                        break;
                    case "C06000_D_1_C318":  //都民税納付額
                    case "C20000_D_1_C311":  //市民税納付額
                    case "NFUKEN_T_1_1_13":  //都民税納付額国保
                    case "NSICHO_T_1_1_5":   //市民税納付額国保
                        {
                            // Leading spaces are trimmed, a backslash is prefixed, and the text is
                            // padded on the left to 固定桁数. For example, "  1200" with width 8
                            // becomes "   \1200".
                            string strt = "\\" + outrec_.Text[0].TrimStart();
                            outrec_.Text[0] = strt.PadLeft(outrec_.OutFormat.固定桁数);
                        }

                        break;
                    default:
                        break;
                }

                #endregion

                #region 東京都判定

                //東京都区部
                if (outrec_.Jyoken.個別判定要素 == "東京都のみ")
                {
                    // A Tokyo-only field prints only when the current row's C301 is 東京都 and this
                    // is not the cumulative slip. This replaces any earlier IsPrint value. recno_
                    // indexes DataRows[0].
                    outrec_.IsPrint = (DataRows[0][recno_]["C301"].ToString() == "東京都" && !IsGokei);
                }

                //東京都区部_電話番号なしは出力しない
                if (outrec_.Jyoken.個別判定要素 == "東京都のみ電話")
                {
                    // The same check, plus at least one of the three phone-number parts must be
                    // non-empty.
                    outrec_.IsPrint = (DataRows[0][recno_]["C301"].ToString() == "東京都" && !IsGokei
                        && (dm_["X_NOZEISHATELte11"].S != "" || dm_["X_NOZEISHATELte12"].S != "" || dm_["X_NOZEISHATELte13"].S != ""));
                }

                #endregion
            }

            /// <summary>
            /// printerdllにdataをprintさせる前の個別処理
            /// </summary>
            /// <param name="outrec_"></param>
            private void ProcessOutputData(ref OutRecClass outrec_)
            {
                // This can only turn fields off. The cumulative slip hides C06000 and C20000
                // tagged fields. Per-office slips hide NFUKEN and NSICHO tagged fields.
                if (outrec_.IsPrint)
                {
                    if (IsGokei)
                    {
                        outrec_.IsPrint = (outrec_.FieldName.タグ名.Equals("C06000")
                                            || outrec_.FieldName.タグ名.Equals("C20000")) ? false : true;
                    }
                    else
                    {
                        outrec_.IsPrint = (outrec_.FieldName.タグ名.Equals("NFUKEN")
                                           || outrec_.FieldName.タグ名.Equals("NSICHO")) ? false : true;
                    }
                }
            }
            #endregion
        }
    }
}
