/*
 * Recalculates the two detail tables of form H16060 and the form-level totals built from them, and
 * sets which cells the user may edit. Calculate first sets the attribute of the 24 total fields
 * from one flag and zeroes those totals through ClearFields. It then reads table H160601 in
 * VIEWIDX order: ordinary rows get attributes from the mode flag H16060_T_3_1_2, compute their
 * derived columns in a fixed chain, and add their values both to running block sums and to the
 * form totals, while each row whose C1 is the subtotal label receives and resets the block sums.
 * Two era numbers are then derived from date fields, and table H160602 goes through the same
 * pattern with five amount columns.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Calculator for form H16060, reached through ICalculate; it keeps no state between calls,
    /// since every sum is either a local of Calculate or a DataManager field.
    /// </summary>
    public class CalculateH16060 : ICalculate
    {
        public string FormName
        {
            get { return "H16060"; }
        }

        /// <summary>
        /// Runs the whole recalculation on D; eventArgs_ is not read. Attributes are set before the
        /// values that depend on them, ClearFields runs before any total is added to, and within a
        /// row each derived column reads columns already computed earlier in the same pass.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Running sums for one subtotal block of table H160601, one per column that the
                // subtotal row receives. Each is reset to 0 when it is written, so a block runs
                // from the previous subtotal row (or the first row) up to the next one. Rows after
                // the last subtotal row still add here, but those sums are never written to any
                // row.
                decimal KihonceTaisyokusumiC05goSum = 0,//項目ｺｰﾄﾞ：05 基礎控除
                    KihonceTaisyokusumiC08goSum = 0,//項目ｺｰﾄﾞ：08 退職所得金額
                    KihonceTaisyokusumiC09goSum = 0,//項目ｺｰﾄﾞ：09 源泉徴収税額
                    KihonceTaisyokusumiC10goSum = 0,//項目ｺｰﾄﾞ：10 超過税額
                    KihonceTaisyokusumiC11goSum = 0,//項目ｺｰﾄﾞ：11 既納付税額 
                    KihonceTaisyokusumiC12goSum = 0,//項目ｺｰﾄﾞ：12 既納付本税または仮納付の本税
                    KihonceTaisyokusumiC13goSum = 0,//項目ｺｰﾄﾞ：13 既納付加算税
                    KihonceTaisyokusumiC14goSum = 0,//項目ｺｰﾄﾞ：14 充当額
                    KihonceTaisyokusumiC15goSum = 0,//項目ｺｰﾄﾞ：15 差引不足税額
                    KihonceTaisyokusumiC22goSum = 0,//項目ｺｰﾄﾞ：22 年退職手当等
                    KihonceTaisyokusumiC23goSum = 0,//項目ｺｰﾄﾞ：23 退職所得控除後
                    KihonceTaisyokusumiC24goSum = 0,//項目ｺｰﾄﾞ：24 外国税額
                    KihonceTaisyokusumiC25goSum = 0,//項目ｺｰﾄﾞ：25 (2)所得税合計額
                    KihonceTaisyokusumiC26goSum = 0,//項目ｺｰﾄﾞ：26 内 法外
                    KihonceTaisyokusumiC27goSum = 0,//項目ｺｰﾄﾞ：27 法　税
                    KihonceTaisyokusumiC28goSum = 0,//項目ｺｰﾄﾞ：28 法引後
                    KihonceTaisyokusumiC29goSum = 0,//項目ｺｰﾄﾞ：29 法　控
                    KihonceTaisyokusumiC30goSum = 0,//項目ｺｰﾄﾞ：30 差引（所法）
                    KihonceTaisyokusumiC31goSum = 0;//項目ｺｰﾄﾞ：31 法　額

                // Attribute shared by the 19 H16060_T_1_1_n totals and the 5 H16060_T_2_1_n
                // totals. These fields are still zeroed and refilled below whatever this attribute
                // is.
                FieldAttribute A_T_1_1_KIHONCE;
                int w;

                //退職所得の特別控除額の計算の特例の計算計算をする／しない
                A_T_1_1_KIHONCE = FieldAttribute.Locked;
                // The totals follow H16060_T_3_1_1 read as an integer, where any nonzero value
                // gives Input; the per-row attributes further down follow a different field,
                // H16060_T_3_1_2, read as a decimal.
                if (D["H16060_T_3_1_1"].I != 0)
                {
                    /*税額計算 */
                    A_T_1_1_KIHONCE = FieldAttribute.Input;
                }
                // The bounds 19 and 5 match the field counts zeroed in ClearFields and summed in
                // the two table loops, so adding a total field means widening the matching loop as
                // well.
                for (w = 1; w <= 19; w++)
                {
                    D[string.Format("H16060_T_1_1_{0}", w)].A = A_T_1_1_KIHONCE;
                }

                for (w = 1; w <= 5; w++)
                {
                    D[string.Format("H16060_T_2_1_{0}", w)].A = A_T_1_1_KIHONCE;
                }

                //各欄の集計／計算
                ClearFields(D);
                // Select with an empty filter returns every row, sorted by VIEWIDX. Subtotals rely
                // on this order, because a subtotal row takes the sums of the rows sorted before
                // it.
                foreach (var row in D.T.Tables["H160601"].Select("", "VIEWIDX"))
                {
                    // BeginEdit defers the row's validation and its RowChanged notification until
                    // EndEdit at the end of the loop body.
                    row.BeginEdit();
                    // Exact string match, full-width spaces (U+3000) included; a label written any
                    // other way makes the row an ordinary one, so it adds into the sums instead of
                    // receiving them.
                    if (row["C1"].ToString() == "\u3000 小\u3000計")
                    {
                        // 項目強制制御設定（小計時）
                        row["A_C2"] = FieldAttribute.Locked;
                        row["A_C3"] = FieldAttribute.Locked;
                        row["A_C4"] = FieldAttribute.Locked;
                        row["A_C5"] = FieldAttribute.Locked;
                        row["A_C6"] = FieldAttribute.Locked;
                        row["A_C7"] = FieldAttribute.Locked;
                        row["A_C8"] = FieldAttribute.Locked;
                        row["A_C18"] = FieldAttribute.Locked;
                        row["A_C19"] = FieldAttribute.Locked;
                        row["A_C20"] = FieldAttribute.Locked;
                        row["A_C21"] = FieldAttribute.Locked;
                        row["A_C9"] = FieldAttribute.Locked;
                        row["A_C10"] = FieldAttribute.Locked;
                        row["A_C11"] = FieldAttribute.Locked;
                        row["A_C12"] = FieldAttribute.Locked;
                        row["A_C13"] = FieldAttribute.Locked;
                        row["A_C14"] = FieldAttribute.Locked;
                        row["A_C15"] = FieldAttribute.Locked;
                        row["A_C22"] = FieldAttribute.Locked;
                        row["A_C23"] = FieldAttribute.Locked;
                        row["A_C24"] = FieldAttribute.Locked;
                        row["A_C25"] = FieldAttribute.Locked;
                        row["A_C26"] = FieldAttribute.Locked;
                        row["A_C27"] = FieldAttribute.Locked;
                        row["A_C28"] = FieldAttribute.Locked;
                        row["A_C29"] = FieldAttribute.Locked;
                        row["A_C30"] = FieldAttribute.Locked;
                        row["A_C31"] = FieldAttribute.Locked;
                    }
                    else
                    {
                        //ユーザがﾀﾞｲﾚｸﾄ入力可能な欄
                        row["A_C2"] = FieldAttribute.Input;
                        // Columns that are Input on every ordinary row whatever the mode; C8 to
                        // C11, C14, C15, C23, C25, C26, C28 and C30 are set from H16060_T_3_1_2
                        // next.
                        row["A_C3"] = FieldAttribute.Input;
                        row["A_C4"] = FieldAttribute.Input;
                        row["A_C5"] = FieldAttribute.Input;
                        row["A_C6"] = FieldAttribute.Input;
                        row["A_C7"] = FieldAttribute.Input;
                        row["A_C18"] = FieldAttribute.Input;
                        row["A_C19"] = FieldAttribute.Input;
                        row["A_C20"] = FieldAttribute.Input;
                        row["A_C21"] = FieldAttribute.Input;
                        row["A_C22"] = FieldAttribute.Input;
                        row["A_C24"] = FieldAttribute.Input;
                        row["A_C12"] = FieldAttribute.Input;
                        row["A_C13"] = FieldAttribute.Input;
                        row["A_C27"] = FieldAttribute.Input;
                        row["A_C29"] = FieldAttribute.Input;
                        row["A_C31"] = FieldAttribute.Input;

                        //退職所得の特別控除額の計算の特例の計算計算をする／しない
                        if (D["H16060_T_3_1_2"].C == 0)
                        {
                            // Mode 0 locks C15, C23, C25, C26, C28 and C30, and turns C8 to C11
                            // and C14 into Auto so that the code fills them in.
                            row["A_C15"] = FieldAttribute.Locked;
                            row["A_C23"] = FieldAttribute.Locked;
                            row["A_C25"] = FieldAttribute.Locked;
                            row["A_C26"] = FieldAttribute.Locked;
                            row["A_C28"] = FieldAttribute.Locked;
                            row["A_C30"] = FieldAttribute.Locked;

                            // ユーザ制御以外の場合は 強制制御書き込み：
                            if ((FieldAttribute)row["A_C8"] != FieldAttribute.Manual)
                                row["A_C8"] = FieldAttribute.Auto;                        //（２）退職所得金額
                            // A Manual attribute is kept in mode 0, so a value the user overrode
                            // stays as it is; C8 and C14 below are computed only when their
                            // attribute is exactly Auto.
                            if ((FieldAttribute)row["A_C9"] != FieldAttribute.Manual)
                                row["A_C9"] = FieldAttribute.Auto;                 //（３）源泉徴収税額
                            if ((FieldAttribute)row["A_C10"] != FieldAttribute.Manual)
                                row["A_C10"] = FieldAttribute.Auto;                //（４）超過税額
                            if ((FieldAttribute)row["A_C11"] != FieldAttribute.Manual)
                                row["A_C11"] = FieldAttribute.Auto;                //（５）既納付額等
                            // C14 is computed below only when its attribute is exactly Auto,
                            // checked directly rather than through Utility.DataFieldInputCheck. It
                            // is the smaller of C10 and C12 + C13; for example C10 = 2,000, C12 =
                            // 1,500 and C13 = 300 give 1,800.
                            if ((FieldAttribute)row["A_C14"] != FieldAttribute.Manual)
                                row["A_C14"] = FieldAttribute.Auto;                //（８）充当額
                        }
                        //退職所得の特別控除額の計算の特例の計算計算をする場合
                        else if (D["H16060_T_3_1_2"].C == 1)
                        {
                            // Mode 1 makes every mode-dependent column Input and overwrites any
                            // Manual mark, so a later switch back to 0 turns them into Auto. C8
                            // and C14 are then not computed and keep what was keyed in. For a flag
                            // value other than 0 or 1, none of these attributes are touched.
                            row["A_C8"] = FieldAttribute.Input;                 //（２）退職所得金額
                            row["A_C9"] = FieldAttribute.Input;                 //（３）源泉徴収税額
                            row["A_C10"] = FieldAttribute.Input;                //（４）超過税額
                            row["A_C11"] = FieldAttribute.Input;                //（５）既納付額等
                            row["A_C14"] = FieldAttribute.Input;                //（８）充当額
                            row["A_C15"] = FieldAttribute.Input;                //（９）差引不足税額
                            row["A_C23"] = FieldAttribute.Input;                //10 特別控除額
                            row["A_C25"] = FieldAttribute.Input;                //（10）差引所得税額
                            row["A_C26"] = FieldAttribute.Input;                //（11）内法人税割額
                            row["A_C28"] = FieldAttribute.Input;                //（13）差引所得税
                            row["A_C30"] = FieldAttribute.Input;                //（15）差引所得税額
                        }
                    }
                    /*項目ｺｰﾄﾞ：02 年　　月　　日支払額 YYYYMMDD*/
                    if (row["C1"].ToString() != "\u3000 小\u3000計")
                    {
                        /*項目ｺｰﾄﾞ：16 年号№*/
                        row["C16"] = Utility.GengoNo(row["C2"].ToString());
                        /*項目ｺｰﾄﾞ：08 差額計算C08=F(C05,C07,C06)*/
                        if ((FieldAttribute)row["A_C8"] == FieldAttribute.Auto)
                        {
                            // The derived columns run in dependency order: C8 and C23 feed C25,
                            // C25 sets C9, C9 and C25 give C10 and C11, C10, C12 and C13 give C14
                            // and then C15, C10, C23 and C24 give C26, and C26 gives C28 and then
                            // C30. Moving a step earlier makes it read the value left from the
                            // previous call. C26 is 0 whenever K01000_T_1_1_1, a field of another
                            // form, is nonzero.
                            if (!Convert.ToInt32(row["C6"]).Equals(0))
                            {
                                // C8 is C5 × C7 / C6, passed to Utility.RoundDown with 0 places;
                                // for example C5 = 1,000, C7 = 3 and C6 = 4 give 3,000 / 4 = 750.
                                row["C8"] = Utility.RoundDown(Convert.ToDecimal(row["C5"]) *
                                    Convert.ToDecimal(row["C7"]) / Convert.ToDecimal(row["C6"]), 0);
                            }
                            else
                            {
                                // The zero test uses Convert.ToInt32, which rounds, so a C6 such
                                // as 0.4 also lands here; C8 becomes 0 instead of a division, and
                                // adds 0 to the block and form totals.
                                row["C8"] = 0;
                            }
                        }
                        /*項目ｺｰﾄﾞ：23  ----------- 差額計算 （C23=C21*C5-C22、深さ－）*/
                        if (Utility.DataFieldInputCheck(row, "C23"))
                            row["C23"] = Utility.NegativeToZero(
                                           Utility.RoundDown(Convert.ToDecimal(row["C21"]) *
                                                            Convert.ToDecimal(row["C5"]) -
                                                            Convert.ToDecimal(row["C22"]), 0));

                        /*項目ｺｰﾄﾞ：25  ----------- 差額計算 （C25=C8+C23+C24）*/
                        if (Utility.DataFieldInputCheck(row, "C25"))
                            row["C25"] = Utility.RoundDown(Convert.ToDecimal(row["C8"]) +
                                                           Convert.ToDecimal(row["C23"]) +
                                                           Convert.ToDecimal(row["C24"]), 0);

                        /*項目ｺｰﾄﾞ：09 源泉徴収税額  C09=C25*/
                        if (Utility.DataFieldInputCheck(row, "C9"))
                            row["C9"] = Convert.ToDecimal(row["C25"]);

                        /*項目ｺｰﾄﾞ：10 超過税額 C10=F(C25,C09)*/
                        if (Utility.DataFieldInputCheck(row, "C10"))
                            row["C10"] = Utility.NegativeToZero(Convert.ToDecimal(row["C25"]) -
                                                                Convert.ToDecimal(row["C9"]));

                        /*項目ｺｰﾄﾞ：11 既納付税額 C11=F(C09,C25, 深さ－)*/
                        if (Utility.DataFieldInputCheck(row, "C11"))
                            row["C11"] = Utility.NegativeToZero(Convert.ToDecimal(row["C9"]) -
                                                                Convert.ToDecimal(row["C25"]));

                        /*項目ｺｰﾄﾞ：14 充当額 C14=F(C10,C12,C13  から最小値を取る )*/
                        if ((FieldAttribute)row["A_C14"] == FieldAttribute.Auto)
                            row["C14"] = Math.Min(Convert.ToDecimal(row["C10"]),
                                                  Convert.ToDecimal(row["C12"]) + Convert.ToDecimal(row["C13"]));

                        /*項目ｺｰﾄﾞ：15 差引不足税額 C15=C11+C12+C13−C14*/
                        if (Utility.DataFieldInputCheck(row, "C15"))
                            row["C15"] = Convert.ToDecimal(row["C11"]) +
                                         Convert.ToDecimal(row["C12"]) +
                                         Convert.ToDecimal(row["C13"]) -
                                         Convert.ToDecimal(row["C14"]);

                        /*項目ｺｰﾄﾞ：26  ----------- 差額計算 （K01000_T_1_1_1が0のときC26=Min(C10, C23+C24)、それ以外は0） */
                        if (Utility.DataFieldInputCheck(row, "C26"))
                            row["C26"] = D["K01000_T_1_1_1"].I == 0 ?
                                         Math.Min(Convert.ToDecimal(row["C10"]),
                                                  Convert.ToDecimal(row["C23"]) +
                                                  Convert.ToDecimal(row["C24"])) : 0;

                        /*項目ｺｰﾄﾞ：28  ----------- 差額計算 （C28=C26-C27）*/
                        if (Utility.DataFieldInputCheck(row, "C28"))
                            row["C28"] = Convert.ToDecimal(row["C26"]) - Convert.ToDecimal(row["C27"]);

                        /*項目ｺｰﾄﾞ：30  ----------- 差額計算 （C30=C28-C29）*/
                        if (Utility.DataFieldInputCheck(row, "C30"))
                            row["C30"] = Convert.ToDecimal(row["C28"]) - Convert.ToDecimal(row["C29"]);

                        /*項目ｺｰﾄﾞ：小計用の集計  始*/
                        KihonceTaisyokusumiC05goSum += Convert.ToDecimal(row["C5"]);
                        // The block sums are taken after the chain above, so they hold the
                        // computed C8 to C30 values; C16 and the period and year columns are not
                        // summed. Each ordinary row also adds to the form totals further down, so
                        // it counts once in its subtotal and once in the form total.
                        KihonceTaisyokusumiC08goSum += Convert.ToDecimal(row["C8"]);
                        KihonceTaisyokusumiC09goSum += Convert.ToDecimal(row["C9"]);
                        KihonceTaisyokusumiC10goSum += Convert.ToDecimal(row["C10"]);
                        KihonceTaisyokusumiC11goSum += Convert.ToDecimal(row["C11"]);
                        KihonceTaisyokusumiC12goSum += Convert.ToDecimal(row["C12"]);
                        KihonceTaisyokusumiC13goSum += Convert.ToDecimal(row["C13"]);
                        KihonceTaisyokusumiC14goSum += Convert.ToDecimal(row["C14"]);
                        KihonceTaisyokusumiC15goSum += Convert.ToDecimal(row["C15"]);
                        KihonceTaisyokusumiC22goSum += Convert.ToDecimal(row["C22"]);
                        KihonceTaisyokusumiC23goSum += Convert.ToDecimal(row["C23"]);
                        KihonceTaisyokusumiC24goSum += Convert.ToDecimal(row["C24"]);
                        KihonceTaisyokusumiC25goSum += Convert.ToDecimal(row["C25"]);
                        KihonceTaisyokusumiC26goSum += Convert.ToDecimal(row["C26"]);
                        KihonceTaisyokusumiC27goSum += Convert.ToDecimal(row["C27"]);
                        KihonceTaisyokusumiC28goSum += Convert.ToDecimal(row["C28"]);
                        KihonceTaisyokusumiC29goSum += Convert.ToDecimal(row["C29"]);
                        KihonceTaisyokusumiC30goSum += Convert.ToDecimal(row["C30"]);
                        KihonceTaisyokusumiC31goSum += Convert.ToDecimal(row["C31"]);
                        /*項目ｺｰﾄﾞ：小計用の集計  終*/
                    }
                    else
                    {
                        // Subtotal rows carry no date or period: C2, C18, C19 and C20 become empty
                        // strings and the codes and year counts below become 0, so whatever was
                        // stored there is dropped on each run.
                        row["C2"] = ""; 							//年月日を空白
                        row["C18"] = ""; 							//自
                        row["C19"] = ""; 							//至
                        row["C20"] = ""; 							//年
                        row["C3"] = 0;								//中途時の元号コード
                        row["C4"] = 0;								//中途時の西暦年
                        row["C16"] = 0;								//年号№
                        // C6, C7 and C21 are per-row year counts; the subtotal stores 0 for them
                        // and has no block sum for them.
                        row["C6"] = 0; 								//「正しく用いた場合」の勤続年数
                        row["C7"] = 0; 								//↑の内、特定役員等以外の者であった年数
                        row["C21"] = 0; 							//特定役員等以外の者であった期間の勤続年数
                        //小計欄 クリア---始
                        row["C5"] = KihonceTaisyokusumiC05goSum; 	//（１）　　　　　　　　　　計
                        // Each subtotal cell is written and its sum reset at once, so the next
                        // block starts from 0. For example, rows with C5 = 100 and 200 followed by
                        // a subtotal row give that row C5 = 300, and a later subtotal covers only
                        // the rows after it. A subtotal row with no ordinary row before it gets 0
                        // in every summed column.
                        KihonceTaisyokusumiC05goSum = 0;			//項目ｺｰﾄﾞ：05 基礎控除の加算値の初期化
                        // Subtotal values are plain sums of the rows' stored values, and none of
                        // the row formulas is re-run on the subtotal row.
                        row["C8"] = KihonceTaisyokusumiC08goSum;	//（２）退職所得金額
                        KihonceTaisyokusumiC08goSum = 0;			//項目ｺｰﾄﾞ：08 退職所得金額の加算値の初期化
                        row["C22"] = KihonceTaisyokusumiC22goSum;	//（９）年退職手当額
                        KihonceTaisyokusumiC22goSum = 0;			//項目ｺｰﾄﾞ：22 年退職手当等の加算値の初期化
                        row["C23"] = KihonceTaisyokusumiC23goSum;	//退職所得控除後の金額
                        KihonceTaisyokusumiC23goSum = 0;			//項目ｺｰﾄﾞ：23 退職所得控除後の加算値の初期化
                        row["C24"] = KihonceTaisyokusumiC24goSum;	//外国課税額
                        KihonceTaisyokusumiC24goSum = 0;			//項目ｺｰﾄﾞ：24 外国税額の加算値の初期化
                        row["C25"] = KihonceTaisyokusumiC25goSum;	//（10）差引所得税額
                        KihonceTaisyokusumiC25goSum = 0;			//項目ｺｰﾄﾞ：25 所得税合計額の加算値の初期化
                        row["C9"] = KihonceTaisyokusumiC09goSum;    //（３）源泉徴収税額
                        KihonceTaisyokusumiC09goSum = 0;            //項目ｺｰﾄﾞ：09 源泉徴収税額の加算値の初期化
                        row["C10"] = KihonceTaisyokusumiC10goSum;   //（４）超過税額
                        KihonceTaisyokusumiC10goSum = 0;            //項目ｺｰﾄﾞ：10 超過税額の加算値の初期化
                        row["C11"] = KihonceTaisyokusumiC11goSum;   //（５）既納付額等
                        KihonceTaisyokusumiC11goSum = 0;            //項目ｺｰﾄﾞ：11 既納付税額の加算値の初期化
                        row["C12"] = KihonceTaisyokusumiC12goSum;   //（６）本税
                        KihonceTaisyokusumiC12goSum = 0;            //項目ｺｰﾄﾞ：12 既納付本税または仮納付の本税の加算値の初期化
                        row["C13"] = KihonceTaisyokusumiC13goSum;   //（７）加算金
                        KihonceTaisyokusumiC13goSum = 0;            //項目ｺｰﾄﾞ：13 既納付加算税の加算値の初期化
                        row["C14"] = KihonceTaisyokusumiC14goSum;   //（８）充当額
                        KihonceTaisyokusumiC14goSum = 0;            //項目ｺｰﾄﾞ：14 充当額の加算値の初期化
                        row["C15"] = KihonceTaisyokusumiC15goSum;   //（９）差引不足税額
                        KihonceTaisyokusumiC15goSum = 0;            //項目ｺｰﾄﾞ：15 差引不足税額の加算値の初期化
                        row["C26"] = KihonceTaisyokusumiC26goSum;   //項目ｺｰﾄﾞ：26 （11）内法人税割額
                        KihonceTaisyokusumiC26goSum = 0;            //項目ｺｰﾄﾞ：26 内 法外の加算値の初期化
                        row["C27"] = KihonceTaisyokusumiC27goSum;   //項目ｺｰﾄﾞ：27 法　税
                        KihonceTaisyokusumiC27goSum = 0;            //項目ｺｰﾄﾞ：27 法　税の加算値の初期化
                        row["C28"] = KihonceTaisyokusumiC28goSum;   //項目ｺｰﾄﾞ：28 法引後
                        KihonceTaisyokusumiC28goSum = 0;            //項目ｺｰﾄﾞ：28 法引後の加算値の初期化
                        row["C29"] = KihonceTaisyokusumiC29goSum;   //項目ｺｰﾄﾞ：29 法　控
                        KihonceTaisyokusumiC29goSum = 0;            //項目ｺｰﾄﾞ：29 法　控の加算値の初期化
                        row["C30"] = KihonceTaisyokusumiC30goSum;   //項目ｺｰﾄﾞ：30 差引（所法）
                        KihonceTaisyokusumiC30goSum = 0;            //項目ｺｰﾄﾞ：30 差引（所法）の加算値の初期化
                        row["C31"] = KihonceTaisyokusumiC31goSum;   //項目ｺｰﾄﾞ：31 法　額
                        KihonceTaisyokusumiC31goSum = 0;            //項目ｺｰﾄﾞ：31 法　額の加算値の初期化
                        //小計欄 クリア---終
                    }
                    /*項目ｺｰﾄﾞ：退職所得の申告書Ｂ（第二表） 集計 始*/
                    /*小計まで */
                    if (row["C1"].ToString() != "\u3000 小\u3000計")
                    {
                        // Form totals take only ordinary rows, so a subtotal row, which repeats
                        // its block, is not counted twice. Because ClearFields zeroed them, each
                        // call rebuilds them; for example, two blocks with C5 sums of 300 and 500
                        // give H16060_T_1_1_1 = 800.
                        D["H16060_T_1_1_1"].C += Convert.ToDecimal(row["C5"]);      //退職所得の基礎控除 - 計＿前回加算
                        D["H16060_T_1_1_2"].C += Convert.ToDecimal(row["C8"]);      //退職所得の基礎控除 - 退職所得金額＿前回加算
                        // The field suffixes do not follow column order: T_1_1_10 to _13 take C22
                        // to C25, and T_1_1_3 to _9 take C9 to C15. A new column has to be matched
                        // by hand here, in ClearFields and in the attribute loop bound.
                        D["H16060_T_1_1_10"].C += Convert.ToDecimal(row["C22"]);    //退職所得の基礎控除 - 年退職手当等＿前回加算
                        D["H16060_T_1_1_11"].C += Convert.ToDecimal(row["C23"]);    //退職所得の基礎控除 - 退職所得控除後＿前回加算
                        D["H16060_T_1_1_12"].C += Convert.ToDecimal(row["C24"]);    //退職所得の基礎控除 - 外国税額＿前回加算
                        D["H16060_T_1_1_13"].C += Convert.ToDecimal(row["C25"]);    //退職所得の基礎控除 - (2)所得税合計額＿前回加算
                        D["H16060_T_1_1_3"].C += Convert.ToDecimal(row["C9"]);      //退職所得の基礎控除 - 源泉徴収税額＿前回加算
                        D["H16060_T_1_1_4"].C += Convert.ToDecimal(row["C10"]);     //退職所得の基礎控除 - 超過税額＿前回加算
                        D["H16060_T_1_1_5"].C += Convert.ToDecimal(row["C11"]);     //退職所得の基礎控除 - 既納付額＿前回加算
                        D["H16060_T_1_1_6"].C += Convert.ToDecimal(row["C12"]);     //退職所得の基礎控除 - 既納付額等の内訳 本税＿前回加算
                        D["H16060_T_1_1_7"].C += Convert.ToDecimal(row["C13"]);     //退職所得の基礎控除 - 既納付額等の内訳 加算金＿前回加算
                        D["H16060_T_1_1_8"].C += Convert.ToDecimal(row["C14"]);     //退職所得の基礎控除 - 充当額＿前回加算
                        D["H16060_T_1_1_9"].C += Convert.ToDecimal(row["C15"]);     //退職所得の基礎控除 - 差引不足税額＿前回加算
                        D["H16060_T_1_1_14"].C += Convert.ToDecimal(row["C26"]);    //退職所得の特別控除 - （11）内法人税割額＿前回加算
                        D["H16060_T_1_1_15"].C += Convert.ToDecimal(row["C27"]);    //退職所得の特別控除 - （12）法人税額＿前回加算
                        D["H16060_T_1_1_16"].C += Convert.ToDecimal(row["C28"]);    //退職所得の特別控除 - (13)差引所得税＿前回加算
                        D["H16060_T_1_1_17"].C += Convert.ToDecimal(row["C29"]);    //退職所得の特別控除 - （14）法人税額から控除される所得税額＿前回加算
                        D["H16060_T_1_1_18"].C += Convert.ToDecimal(row["C30"]);    //退職所得の特別控除 - (15) 差引所得税額＿前回加算
                        D["H16060_T_1_1_19"].C += Convert.ToDecimal(row["C31"]);    //退職所得の特別控除 - (16)法人税から差引く所得税額＿前回加算 
                    }
                    /*項目ｺｰﾄﾞ：退職所得の申告書Ｂ（第二表） 集計 終*/
                    row.EndEdit();
                }
                /*項目ｺｰﾄﾞ：退職所得の申告書Ｂ（第一表） 集計 */
                /*項目ｺｰﾄﾞ：(2)退職年月日 始*/
                D["H16060_T_2_2_1"].I = Utility.GengoNo(D["H16060_T_2_2_2"].S); //退職年月日経過年号No
                D["H16060_T_2_2_6"].I = Utility.GengoNo(D["H16060_T_2_2_7"].S); //支払者指定年月日経過年号No
                /*項目ｺｰﾄﾞ：(2)退職年月日 終*/
                /*項目ｺｰﾄﾞ：(4)所得税及復興特別所得税の額の計算書 -----税額計算 始*/
                // 明細：5行
                decimal dec_TuikaKansenNo5_1_Kingaku1Sum = 0,	//C5合計
                    dec_TuikaKansenNo5_1_Kingaku2Sum = 0,		//C6合計
                    dec_TuikaKansenNo5_1_Kingaku3Sum = 0,		//C2合計
                    dec_TuikaKansenNo5_1_Kingaku4Sum = 0,		//C3合計
                    dec_TuikaKansenNo5_1_Kingaku5Sum = 0;		//C4合計
                // H160602 follows the same block-and-subtotal pattern with columns C2 to C6: rows
                // are read in VIEWIDX order, ordinary rows add to the block sums and to
                // H16060_T_2_1_1 to _5, and each subtotal row takes and resets the block sums.
                foreach (var row in D.T.Tables["H160602"].Select("", "VIEWIDX"))
                {
                    row.BeginEdit();
                    /*小計行は、強制制御する */
                    if (row["C1"].ToString() == "\u3000 小\u3000計")
                    {
                        // All five amount columns are locked, since they are overwritten with
                        // block sums below.
                        row["A_C2"] = FieldAttribute.Locked;
                        row["A_C3"] = FieldAttribute.Locked;
                        row["A_C4"] = FieldAttribute.Locked;
                        row["A_C5"] = FieldAttribute.Locked;
                        row["A_C6"] = FieldAttribute.Locked;
                    }
                    else
                    {
                        //ユーザーが直接入力できる欄
                        row["A_C2"] = FieldAttribute.Input;
                        // On ordinary rows C2 to C5 are always Input; only C6 follows the mode
                        // flag: Locked in mode 0, Input in mode 1, and left untouched for any
                        // other value.
                        row["A_C3"] = FieldAttribute.Input;
                        row["A_C4"] = FieldAttribute.Input;
                        row["A_C5"] = FieldAttribute.Input;
                        /*退職所得の特別控除額の計算の特例の計算計算をする／しないのフラグ Y/N */
                        if (D["H16060_T_3_1_2"].C == 0)
                        {
                            /*退職所得の特別控除額の計算の特例の計算計算をしない場合のプログラムが計算する部分 */
                            row["A_C6"] = FieldAttribute.Locked;
                        }
                        //退職所得の特別控除額の計算の特例の計算計算をする場合
                        else if (D["H16060_T_3_1_2"].C == 1)
                        {
                            /*退職所得の特別控除額の計算の特例の計算計算をする場合のプログラムが計算できない欄を入力できる欄  */
                            row["A_C6"] = FieldAttribute.Input;
                        }
                    }
                    /*項目ｺｰﾄﾞ：006 差額計算C06=C02-C03-C04-C05 */
                    if (row["C1"].ToString() != "\u3000 小\u3000計")
                    {
                        // C6 = C2 − C3 − C4 − C5 with no rounding or lower bound, so it can go
                        // negative; for example 1,000 − 200 − 50 − 30 = 720. Whether it is
                        // recomputed is decided by Utility.DataFieldInputCheck on the row and
                        // column name.
                        if (Utility.DataFieldInputCheck(row, "C6"))
                            row["C6"] = Convert.ToDecimal(row["C2"]) -
                                        Convert.ToDecimal(row["C3"]) -
                                        Convert.ToDecimal(row["C4"]) -
                                        Convert.ToDecimal(row["C5"]);
                        /*項目ｺｰﾄﾞ：小計用の集計  合計 */
                        dec_TuikaKansenNo5_1_Kingaku3Sum += Convert.ToDecimal(row["C2"]);
                        dec_TuikaKansenNo5_1_Kingaku4Sum += Convert.ToDecimal(row["C3"]);
                        dec_TuikaKansenNo5_1_Kingaku5Sum += Convert.ToDecimal(row["C4"]);
                        dec_TuikaKansenNo5_1_Kingaku1Sum += Convert.ToDecimal(row["C5"]);
                        dec_TuikaKansenNo5_1_Kingaku2Sum += Convert.ToDecimal(row["C6"]);
                    }
                    //小計欄 クリアーー始
                    else
                    {
                        // Write and reset as in the first table: each subtotal row gets the sums
                        // of the ordinary rows since the last subtotal, while rows after the last
                        // subtotal row reach only the form totals.
                        row["C2"] = dec_TuikaKansenNo5_1_Kingaku3Sum;   //退職手当金等
                        dec_TuikaKansenNo5_1_Kingaku3Sum = 0;           // 退職手当金等の初期化
                        row["C3"] = dec_TuikaKansenNo5_1_Kingaku4Sum;   //源泉徴収税額
                        dec_TuikaKansenNo5_1_Kingaku4Sum = 0;           // 源泉徴収税額の初期化
                        row["C4"] = dec_TuikaKansenNo5_1_Kingaku5Sum;   //所得税額控除額
                        dec_TuikaKansenNo5_1_Kingaku5Sum = 0;           // 所得税額控除額の初期化
                        row["C5"] = dec_TuikaKansenNo5_1_Kingaku1Sum;   //差引所得税額
                        dec_TuikaKansenNo5_1_Kingaku1Sum = 0;           // 差引所得税額の初期化
                        row["C6"] = dec_TuikaKansenNo5_1_Kingaku2Sum;   //差額
                        dec_TuikaKansenNo5_1_Kingaku2Sum = 0;           // 差額の初期化
                        //小計欄 クリアーー終
                    }
                    /*項目ｺｰﾄﾞ：(4)所得税及復興特別所得税の額の計算書 -----税額計算 ----- 終*/

                    /*項目ｺｰﾄﾞ：集計(小計まで) 始*/
                    if (row["C1"].ToString() != "\u3000 小\u3000計")
                    {
                        // T_2_1_1 to _5 follow C2 to C6 in order and take ordinary rows only,
                        // starting from the zeros set by ClearFields.
                        D["H16060_T_2_1_1"].C += Convert.ToDecimal(row["C2"]);  //退職所得の特別控除額の計算の特例の計算計算をする_申告書B（第二表）（参考）個人住民税 - 退職手当金等の計
                        D["H16060_T_2_1_2"].C += Convert.ToDecimal(row["C3"]);  //退職所得の特別控除額の計算の特例の計算計算をする_申告書B（第二表）（参考）個人住民税 - うち源泉徴収税額の計
                        D["H16060_T_2_1_3"].C += Convert.ToDecimal(row["C4"]);  //退職所得の特別控除額の計算の特例の計算計算をする_申告書B（第二表）（参考）個人住民税 - 差引所得税額相当額の計
                        D["H16060_T_2_1_4"].C += Convert.ToDecimal(row["C5"]);  //退職所得の特別控除額の計算の特例の計算計算をする_申告書B（第二表）（参考）個人住民税 - 控除しきれない所得税額の計
                        D["H16060_T_2_1_5"].C += Convert.ToDecimal(row["C6"]);  //退職所得の特別控除額の計算の特例の計算計算をする_申告書B（第二表）（参考）個人住民税 - 個人住民税を課さない金額に相当する所得税額の計
                    }
                    /*項目ｺｰﾄﾞ：集計(小計まで) 終*/
                    row.EndEdit();
                }
            }
            catch (Exception EX)
            {
                // Any exception goes to the caller, such as the InvalidCastException that
                // Convert.ToDecimal raises on a DBNull cell; values and totals written before it
                // stay as they are.
                throw EX;
            }
        }

        /// <summary>
        /// Zeroes the 24 form totals (19 under T_1_1 and 5 under T_2_1) that the two loops add to
        /// with +=. It must run before the loops, otherwise each call would add the rows again on
        /// top of the previous result.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            D_["H16060_T_1_1_1"].C = 0;
            D_["H16060_T_1_1_2"].C = 0;
            D_["H16060_T_1_1_10"].C = 0;
            D_["H16060_T_1_1_11"].C = 0;
            D_["H16060_T_1_1_12"].C = 0;
            D_["H16060_T_1_1_13"].C = 0;
            D_["H16060_T_1_1_3"].C = 0;
            D_["H16060_T_1_1_4"].C = 0;
            D_["H16060_T_1_1_5"].C = 0;
            D_["H16060_T_1_1_6"].C = 0;
            D_["H16060_T_1_1_7"].C = 0;
            D_["H16060_T_1_1_8"].C = 0;
            D_["H16060_T_1_1_9"].C = 0;
            D_["H16060_T_1_1_14"].C = 0;
            D_["H16060_T_1_1_15"].C = 0;
            D_["H16060_T_1_1_16"].C = 0;
            D_["H16060_T_1_1_17"].C = 0;
            D_["H16060_T_1_1_18"].C = 0;
            D_["H16060_T_1_1_19"].C = 0;
            D_["H16060_T_2_1_1"].C = 0;
            D_["H16060_T_2_1_2"].C = 0;
            D_["H16060_T_2_1_3"].C = 0;
            D_["H16060_T_2_1_4"].C = 0;
            D_["H16060_T_2_1_5"].C = 0;
        }
    }
}
