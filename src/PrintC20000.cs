/*
 * Prints the C20000 form from rows of the C200001 table, one page per selected view index.
 * PrintC20000 turns a selection into a DrawC20000 and adds it to drawClasses. The draw class loads
 * the matching rows in SetViewIndex, then answers the base class's events while pages are drawn.
 * HONSHANO, also set in SetViewIndex, is the record number up to which IsHonshaInherit is set, and
 * the condition handler compares each recno_ with it to decide the fields whose setting is 2.
 * SetViewIndex has to run before drawing, because both handlers index DataRows.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    class PrintC20000 : Lambda.Print.PrintClass
    {
        public PrintC20000(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            // The fixed ID replaces id_ once the base constructor has run, so every draw class
            // made by the selection methods is created with this value rather than the id passed
            // in.
            ID = "C20002";
        }

        public override void SetSelectedItems(int item_)
        {
            // item_ goes to SetViewIndex unchanged and is matched directly against VIEWIDX, unlike
            // the bool overload, which turns positions into one-based indexes. Each call adds
            // another draw class to drawClasses, so repeated calls accumulate.
            int[] selectedIndex = { item_ };
            PrintC20000.DrawC20000 tDrawClass = new PrintC20000.DrawC20000(ID, PrintHojin.PRINTDATADLL, DataManager);
            tDrawClass.SetViewIndex(selectedIndex);
            drawClasses.Add(tDrawClass);
        }

        public override void SetSelectedItems(bool[] items_)
        {
            // A first pass counts the true entries so the index array can be sized exactly.
            int i = 0;
            foreach (bool val in items_)
            {
                if (val)
                    i++;
            }
            int[] selectedIndex = new int[i];
            if (items_.Length != 0)
            {
                i = 0;
                // The second pass stores one-based positions, so {false, true, true} gives {2, 3}.
                // An empty array leaves a zero-length selection.
                for (int j = 0; j < items_.Length; j++)
                {
                    if (items_[j])
                        selectedIndex[i++] = j + 1;
                }
            }
            PrintC20000.DrawC20000 tDrawClass = new PrintC20000.DrawC20000(ID, PrintHojin.PRINTDATADLL, DataManager);
            tDrawClass.SetViewIndex(selectedIndex);
            drawClasses.Add(tDrawClass);
        }

        public class DrawC20000 : HojinDrawClass
        {
            /// <summary>
            /// HONSHANO is compared with recno_. At -1 every record number is greater, and at 0
            /// record 0 is the only one that is not greater.
            /// </summary>
            private const int HC_HONSHANO = -1;
            int HONSHANO = HC_HONSHANO;

            public DrawC20000(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                base.onJyokenZero += new Lambda.Print.DrawClass.JyokenZero(Zero);
                base.onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JokenPrint);
                base.onDataRowNo += new Lambda.Print.DrawClass.DataRowNo(GetDataRowNo);
            }

            /// <summary>
            /// Builds a single group in DataRows with one slot per requested view index, in the
            /// order given.
            /// </summary>
            public void SetViewIndex(int[] value_)
            {

                DataRows = new DataRow[1][];
                DataRows[0] = new DataRow[value_.Length];
                // With an empty value_, DataRows[0] stays empty and neither HONSHANO nor MaxPageNo
                // is touched, so both keep their earlier values.
                if (value_.Length != 0)
                {
                    for (int i = 0; i < value_.Length; i++)
                    {
                        // Only the first row with a matching VIEWIDX is kept. When none matches,
                        // the slot stays null.
                        DataRow[] dr = DataManager.T.Tables["C200001"].Select(string.Format("VIEWIDX={0}", value_[i]), string.Empty);
                        if(dr.Length != 0)
                            DataRows[0][i] = dr[0];
                    }
                    // The threshold depends only on whether the first requested index is 1. In
                    // that case the first CJIGYO1 row in VIEWIDX order decides: a C3 equal to the
                    // string "48" keeps -1, and anything else gives 0, which sets IsHonshaInherit
                    // on record 0.
                    if (value_[0].Equals(1))
                    {
                        DataRow[] orders = DataManager.T.Tables["CJIGYO1"].Select(string.Empty, "VIEWIDX");
                        HONSHANO = orders[0]["C3"].Equals("48") ? HC_HONSHANO : HC_HONSHANO + 1;
                    }
                    else
                    {
                        // The reset is needed because the field keeps its value between calls on
                        // the same instance.
                        HONSHANO = HC_HONSHANO;
                    }
                    MaxPageNo = value_.Length;
                }
            }

            #region 選択式イベントハンドラ
            /// <summary>
            /// Answers the zero check for digit fields by reading columns of DataRows[0][recno_].
            /// Any field or data kind not listed returns false.
            /// </summary>
            private bool Zero(Lambda.Print.FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_._データ種類)
                {
                    case Lambda.Print.DataKind.Digit:
                        switch (fieldname_.ToString())
                        {
                            case "C20000_D_1_C45":
                                // C43 is cast to decimal, so the column must hold a decimal value.
                                return ((decimal)DataRows[0][recno_]["C43"] != 0);
                            case "C20000_D_1_C54":
                                // C54 and C56 both depend on C46 being non-empty, and C55 depends
                                // on C47.
                                return (DataRows[0][recno_]["C46"].ToString() != "");
                            case "C20000_D_1_C55":
                                return (DataRows[0][recno_]["C47"].ToString() != "");
                            case "C20000_D_1_C56":
                                return (DataRows[0][recno_]["C46"].ToString() != "");

                            //最終
                            case "C20000_D_1_C73":
                            case "C20000_D_1_C74":
                            case "C20000_D_1_C75":
                            case "C20000_D_1_C76":
                            case "C20000_D_1_C77":
                            case "C20000_D_1_C78":
                            case "C20000_D_1_C79":
                            case "C20000_D_1_C80":
                                // The column checked is eight numbers below the field's 要素３: with
                                // 要素３ of 73 the value read is C65, and with 80 it is C72. The
                                // value is cast to int, so those columns must hold ints.
                                return ((int)DataRows[0][recno_][string.Format("C{0}", Convert.ToInt32(fieldname_.要素３) - 8)] != 0);
                        }
                        break;
                }
                return false;
            }
            #endregion

            #region 判定式イベントハンドラ
            /// <summary>
            /// 項目ごとの判定式（OnJudgeJyokenイベントで使用する式）
            /// </summary>
            private void JokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                // This is set before the switch, so every field on the record sees the same value.
                // It is true only for recno_ up to HONSHANO: with HONSHANO 0 that is record 0, and
                // with -1 no record.
                IsHonshaInherit = (recno_ > HONSHANO ? false : true);
                string msg;
                switch (((object)outrec_.FieldName).ToString())
                {
                    case "H01010_T_4_2_3":
                        // Only conditions marked 実体なし are decided here. Otherwise IsPrint keeps
                        // whatever it held on entry, and since outrec_ is passed by ref, any
                        // change reaches the caller.
                        if (outrec_.Jyoken.実体なし)
                            outrec_.IsPrint = dm_["H01010_T_4_2_3"].I != 0;
                        break;
                    case "CKYOTU_T_7_1_7":
                        if (outrec_.Jyoken.実体なし)
                            outrec_.IsPrint = (dm_["CKYOTU_T_7_1_7"].I != 0);
                        break;
                    case "K01000_T_1_1_54":	//２条以後連結か1:はい
                        // Visibility comes from a different setting, K01000_T_4_1_3's neighbour
                        // K01000_T_4_1_1, not from this field's own value.
                        outrec_.IsPrint = (dm_["K01000_T_4_1_1"].I == 0);  //個別
                        break;
                    case "C20000_D_1_C28":    //中小会社以外の申告で使用(申告額 税額) C33+C32(eLTAX), C23
                    case "C20000_D_1_C29":    //中小会社の申告で使用(税額控除前法人税額) C22
                        // Only when more than two digits follow the point: "12.340" becomes
                        // "12.34" and "12.300" becomes "12.3", while "12.30" stays as it is.
                        if (outrec_.Text[0].IndexOf(".") != -1 && (outrec_.Text[0].Length - outrec_.Text[0].IndexOf(".")) > 3)
                        {
                            // The length check above guarantees at least three characters after
                            // the point, so reading the last two characters stays in range.
                            if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                            {
                                //末尾の0を除去する
                                int replen = 1;
                                //末尾が00なら2桁除去する
                                if (outrec_.Text[0][outrec_.Text[0].Length - 2].Equals('0'))
                                    replen = 2;
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - replen);
                            }
                        }
                        break;
                    case "X_DAIHYONMKN":    //代表者フリガナ
                        // The display settings share one rule: 0 prints, 1 hides, and 2 prints
                        // only when recno_ is above HONSHANO. With HONSHANO 0, record 0 is hidden
                        // and later records are shown; with -1, every record is shown. Any other
                        // value leaves IsPrint as it was.
                        switch (dm_["C20000_T_1_1_6"].I)    //表示欄表示
                        {
                            case 0: //する
                                outrec_.IsPrint = true;
                                break;
                            case 1: //しない
                                outrec_.IsPrint = false;
                                break;
                            case 2: //初年度のみ
                                outrec_.IsPrint = (recno_ > HONSHANO);
                                break;
                        }
                        break;
                    case "X_DAIHYONM":    //代表者氏名
                        switch (dm_["C20000_T_1_1_1"].I)    //表示欄表示
                        {
                            case 0: //する
                                outrec_.IsPrint = true;
                                break;
                            case 1: //しない
                                outrec_.IsPrint = false;
                                break;
                            case 2: //初年度のみ
                                outrec_.IsPrint = (recno_ > HONSHANO);
                                break;
                        }
                        break;
                    case "X_KEIRSEKININSHAKN"://計理士等があったとき
                        switch (dm_["C20000_T_1_1_10"].I)    //表示欄表示
                        {
                            case 0: //する
                                outrec_.IsPrint = true;
                                break;
                            case 1: //しない
                                outrec_.IsPrint = false;
                                break;
                            case 2: //初年度のみ
                                outrec_.IsPrint = (recno_ > HONSHANO);
                                break;
                        }
                        break;
                    case "X_KEIRSEKININSHA":    //計理士等があったとき
                        switch (dm_["C20000_T_1_1_2"].I)    //表示欄表示
                        {
                            case 0: //する
                                outrec_.IsPrint = true;
                                break;
                            case 1: //しない
                                outrec_.IsPrint = false;
                                break;
                            case 2: //初年度のみ
                                outrec_.IsPrint = (recno_ > HONSHANO);
                                break;
                        }
                        break;
                    case "X_ZEIRISHIJIMUSYONM":    //税理士事務所名
                        switch (dm_["C20000_T_1_1_7"].I)    //表示欄表示
                        {
                            case 0: //する
                                outrec_.IsPrint = true;
                                break;
                            case 1: //しない
                                outrec_.IsPrint = false;
                                break;
                            case 2: //初年度のみ
                                outrec_.IsPrint = (recno_ > HONSHANO);
                                break;
                        }
                        break;
                    case "X_ZEIRISHIKATAGAKI"://税理士事務所肩書
                    case "X_ZEIRISHINM"://税理士名
                    case "X_ZEIRISHITYOKUSETUZYUNIN"://税理士直接となる業務補助者氏名
                        // The three fields share one setting, so they always show or hide
                        // together.
                        switch (dm_["C20000_T_1_1_3"].I)    //表示欄表示
                        {
                            case 0: //する
                                outrec_.IsPrint = true;
                                break;
                            case 1: //しない
                                outrec_.IsPrint = false;
                                break;
                            case 2: //初年度のみ
                                outrec_.IsPrint = (recno_ > HONSHANO);
                                break;
                        }
                        break;
                    case "X_ZEIRISHITELtel1":	//税理士事務所電話番号
                        switch (dm_["C20000_T_1_1_8"].I)    //表示欄表示
                        {
                            case 0: //する
                                outrec_.IsPrint = true;
                                break;
                            case 1: //しない
                                outrec_.IsPrint = false;
                                break;
                            case 2: //初年度のみ
                                outrec_.IsPrint = (recno_ > HONSHANO);
                                break;
                        }
                        break;
                    case "K01000_T_1_1_1":	//納税地の所在地区分コード
                        // The two variants of this field are complementary: the one tagged 青色
                        // prints when the code is not 1, and every other variant prints when it is
                        // 1.
                        if (outrec_.Jyoken.個別判定要素 == "青色")
                            outrec_.IsPrint = !(dm_["K01000_T_1_1_1"].I == 1);
                        else
                            outrec_.IsPrint = (dm_["K01000_T_1_1_1"].I == 1);
                        break;
                    case "K01000_T_1_1_62":
                    case "K01000_T_1_1_63":
                    case "CKYOTU_T_7_1_101":
                        // The field's own string value is rewritten through GengoFromShort before
                        // printing.
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
                        break;
                    case "CKYOTU_T_5_1_2":	//事業年度
                    case "CKYOTU_T_5_1_3":	//事業年度
                    case "CKYOTU_T_5_1_4":	//事業年度
                        // These fields can print only when 申告書種類 is 2. Within it, the variant
                        // tagged 修正 needs CKYOTU_T_5_1_6 to be 修正申告, while the others need 更正, 決定
                        // or 再更正. Any other type hides them all.
                        if (dm_["K01000_T_1_1_2"].I.Equals(2))    //申告書種類
                        {
                            if (outrec_.Jyoken.個別判定要素.Equals("修正"))
                                outrec_.IsPrint = (dm_["CKYOTU_T_5_1_6"].S == "修正申告");
                            else
                            {
                                switch (dm_["CKYOTU_T_5_1_6"].S)
                                {
                                    case "更正":
                                    case "決定":
                                    case "再更正":
                                        outrec_.IsPrint = true;
                                        break;
                                    default:
                                        outrec_.IsPrint = false;
                                        break;
                                }
                            }
                        }
                        else
                            outrec_.IsPrint = false;
                        break;
                    case "CKYOTU_T_5_1_6":
                        // When the type is 2, the field keeps its existing IsPrint.
                        if (!dm_["K01000_T_1_1_2"].I.Equals(2))
                            outrec_.IsPrint = false;
                        break;
                    case "X_NOZEISHAADR":    //納税者の所在地
                        // With setting 0, records above HONSHANO get the row's C48 as text, with
                        // CR and LF removed. Otherwise the text is kept and shown only above
                        // HONSHANO, so with HONSHANO 0 record 0 never shows it.
                        if (dm_["CKYOTU_T_11_1_1"].I == 0 && recno_ > HONSHANO)
                            outrec_.Text = new string[] { DataRows[0][recno_]["C48"].ToString().Replace("\r", "").Replace("\n", "") };
                        else
                            outrec_.IsPrint = (recno_ > HONSHANO);
                        break;
                    case "C20000_D_1_C48":    //納税地
                        // Under 印字設定, setting 0 with a record above HONSHANO takes the
                        // X_NOZEISHAADR value and forces the field visible. Every other case uses
                        // the row's C48 with line breaks removed.
                        if (outrec_.Jyoken.個別判定要素 == "印字設定")
                        {
                            if (dm_["CKYOTU_T_11_1_1"].I == 0 && recno_ > HONSHANO)
                            {
                                outrec_.Text = new string[] { dm_["X_NOZEISHAADR"].S };
                                outrec_.IsPrint = true;
                            }
                            else
                                outrec_.Text = new string[] { DataRows[0][recno_]["C48"].ToString().Replace("\r", "").Replace("\n", "") };
                        }
                        else
                            outrec_.Text = new string[] { DataRows[0][recno_]["C48"].ToString().Replace("\r", "").Replace("\n", "") };
                        break;
                    case "C20000_D_1_C49":
                        // Joins all lines of the text into one element with no separator: {"ab",
                        // "cd"} becomes {"abcd"}, and an empty array becomes one empty string.
                        msg = string.Empty;
                        foreach (string s in outrec_.Text)
                            msg += s;
                        outrec_.Text = new string[1];
                        outrec_.Text[0] = msg;
                        break;
                    case "K01000_T_4_1_2":	//税目
                        // Visibility comes from K01000_T_4_1_3, not from this field.
                        outrec_.IsPrint = (dm_["K01000_T_4_1_3"].I == 1);  //法人税
                        break;
                }
            }
            #endregion

            #region その他イベントハンドラ
            /// <summary>
            /// Hands the base class the current page number whenever it asks for the data row
            /// number.
            /// </summary>
            private int GetDataRowNo()
            {
                return CurPageNo;
            }
            #endregion
        }
    }
}
