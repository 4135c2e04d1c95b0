/*
 * Decides, for a menu selection, whether to open a new MDI child form, bring an existing one
 * forward, or refuse. MakeMdiChild builds a key from the screen id and kubun. If a child with that
 * key already exists, it is activated. Otherwise an instance is fetched by id and passed through a
 * switch of per-screen preconditions, which read the shared _dataManager store through the
 * CalculateCJIGYO, CalculateCKKISO, CalculateCKYOTU and RegionalTaxAllocationCalculator helpers or
 * by direct field lookups. A failed precondition shows a message through messageManagerKobetu and
 * clears the instance, so the closing SettingMdi call is skipped. One id also opens a modal
 * schema-check dialog from inside the switch.
 */
using Hand.Fendevio.Lambda;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Shared;
using Hand.Fendevio.DenshiMaster;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Hojin37
{
    #region FormMain
    //--------------------------------------------------------
    // メインフォーム
    //--------------------------------------------------------
    public partial class FormMain : FormMainBase
    {
        #region メニューから呼ばれるメソッド

        /// <summary>
        /// 子画面処理
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="kubun_"></param>
        /// <param name="text_"></param>
        override protected void MakeMdiChild(string id_, string kubun_, string text_)
        {
            // Stays null when the child already exists; otherwise it holds the fetched instance
            // until a check clears it or SettingMdi receives it.
            FormMDIBase fm_ = null;

            // The existence key joins id and kubun with an underscore, so the same screen id under
            // two different kubun values counts as two separate children; for example id_ C06520
            // with kubun_ TIHOU gives the key C06520_TIHOU, the same key ActivateMdi uses in the
            // else branch.
            if (!IsMdiChildExistence(id_ + "_" + kubun_))
            {
                // The instance is obtained by id alone, before any check below runs, so the checks
                // only decide whether it reaches SettingMdi; an id with no case in the switch goes
                // straight to SettingMdi whenever this returns non-null.
                fm_ = GetMdiChildInstance(id_);

                // Blocking branches follow one pattern: show a message, usually with the caption
                // text_, and set fm_ to null. Conditions inside a case form an if/else-if chain,
                // so at most one message is shown per selection, and the first failing test
                // decides which one.
                switch (id_)
                {
                    // Both ids replace the caption with a fixed title before SettingMdi receives
                    // it; no data check applies to them.
                    case "K01000":
                    case "KYOTEI":
                        text_ = "基本情報";
                        break;

                    // The cast assumes GetMdiChildInstance returns a Table_KZKIHO for this id:
                    // another type throws InvalidCastException, and a null instance throws
                    // NullReferenceException on the assignment. This is the only case that
                    // configures the instance before it is shown.
                    case "KZKIHO":
                        ((Table_KZKIHO)fm_).MessageManagerLambda = messageManagerLambda;
                        break;


                    // Opening needs at least one row in table H060231 whose C44 equals 1, so an
                    // empty table also blocks; the table indexer returns null for an unknown name,
                    // which would make Select throw.
                    case "H06024":
                    case "H06025":
                        if (_dataManager.T.Tables["H060231"].Select("C44 = 1").Length == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN084", text_);
                            fm_ = null;
                        }
                        break;

                    // Two checks run in order. The value C of H07010_T_1_8_2 equal to 100 blocks
                    // with HOJIN130 first, and only otherwise is the period-start date compared.
                    case "H07015":
                        #region 地方税（通常の事業年度） ［地方税申告書(第六号様式)表面］

                        // The value-100 test takes priority, so a record that meets both
                        // conditions shows HOJIN130 and never HOJIN131.
                        if (_dataManager["H07010_T_1_8_2"].C == 100)
                        {
                            messageManagerKobetu.MessageShow("HOJIN130", text_);
                            fm_ = null;
                        }
                        else if (_dataManager["X_JIGYONENDOFROMera"].I == 5 && (_dataManager["X_JIGYONENDOFROMyy"].I > 8 ||
                            (_dataManager["X_JIGYONENDOFROMyy"].I == 8 && _dataManager["X_JIGYONENDOFROMmm"].I >= 5) ||
                            (_dataManager["X_JIGYONENDOFROMyy"].I == 8 && _dataManager["X_JIGYONENDOFROMmm"].I == 4 && _dataManager["X_JIGYONENDOFROMdd"].I >= 2)))
                        {
                            // Reached when the era code is 5 and the start date is on or after
                            // year 8, month 4, day 2. Era 5, year 8, month 4, day 1 opens; day 2
                            // is refused; month 5 or any year 9 is refused; year 8, month 3 opens;
                            // any other era code passes.
                            messageManagerKobetu.MessageShow("HOJIN131", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Refused when K01000_T_1_1_2 holds 1, the value the trailing comment labels
                    // as the normal case; any other value lets the form open.
                    case "HTEKIY":
                        if (_dataManager["K01000_T_1_1_2"].I == 1)		// 通常
                        {
                            messageManagerKobetu.MessageShow("HOJIN052", text_);
                            fm_ = null;
                        }
                        break;

                    // Blocks unless table H173101 has a row whose C1 is a non-empty string. In
                    // DataTable filter expressions a comparison against DBNull is not true, so
                    // rows with a null C1 do not count either.
                    case "H17312":
                        #region 有価証券の譲渡に係る所得の特別控除額の控除税額の計算書 ［別表八（十一）の一表の二］
                        if (_dataManager.T.Tables["H173101"].Select("C1 <> ''").Length == 0)	//明細書が記載されていません。
                        {
                            messageManagerKobetu.MessageShow("HOJIN109", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // The prefecture test is delegated to CalculateCJIGYO.IsExistPrefecture, which
                    // receives the same _dataManager. HOJIN009 is shared by many prefecture checks
                    // below, which differ only in the second argument passed before the caption.
                    case "C06002":
                    case "C06004":
                    case "C06006":
                        #region 収入割課税標準額 ［CHOKA第五号様式1表面］

                        // 第二十一号様式に所在地で「都道府県_課税事業」が存在しない場合
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "01", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に都道府県で申告対象事業がないので、登録できません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Two chained checks: a missing prefecture gives HOJIN009 with 02. Only when a
                    // prefecture exists is CalculateCKKISO.IsBunkatuHojinPrefecture asked, and a
                    // false result gives HOJIN013 with 01.
                    case "C06003":
                    case "C06005":
                    case "C06011":
                    #region 特定寄付金税額控除額 ［CHOKA第五号様式1裏面］

                    // 第六号様式別表五（二）に所在地で「都道府県」が存在しない場合
                    if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                    {
                        messageManagerKobetu.MessageShow("HOJIN009", "02", text_);
                        fm_ = null;
                    }
                    // 道府県民税を分割して課税されるべき法人に該当するものがある場合
                    else if (!CalculateCKKISO.IsBunkatuHojinPrefecture(_dataManager))
                    {
                        messageManagerKobetu.MessageShow("HOJIN013", "01", text_);	//該当する分割基準がないため登録できません。
                        fm_ = null;
                    }
                    #endregion
                    break;

                    // City counterpart of the prefecture checks: CalculateCJIGYO.IsExistCity must
                    // return true, otherwise HOJIN010 is shown with 06.
                    case "C20230":
                        #region 特定寄付金税額控除額 [CHOKA第五号様式2裏面]

                        // 第二十一号様式に所在地で「市町村」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "06", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に市町村のデータがありません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Compares the string value S of CKKISO_T_5_1_1 with the literal 無 by ordinary
                    // string equality. Only an exact match blocks, so null or any other text lets
                    // the form open. HOJIN011 is shown without the caption.
                    case "C06430":
                        if (_dataManager["CKKISO_T_5_1_1"].S == "無")
                        {
                            messageManagerKobetu.MessageShow("HOJIN011");
                            fm_ = null;
                        }
                        break;

                    // Gate on the integer value of CKYOTU_T_14_1_1: 0 blocks, and any non-zero
                    // value opens both ids.
                    case "C06500":
                    case "CIRYOU":
                        if (_dataManager["CKYOTU_T_14_1_1"].I == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN097", text_);  //このデータを入力するには、その前に「適用額明細書入力の有無」で適用額明細書を入力する旨を入力してください。
                            fm_ = null;
                        }
                        break;

                    // The IsGaikeiHyojun test runs first, and only a case that passes it moves on
                    // to the CKYOTU_T_14_1_1 test, so a failing case sees HOJIN012 and never
                    // HOJIN123. C06522, C06530, C06532, C06540, C06550 and the C06565/C06561 pair
                    // follow the same two-step order.
                    case "C06520":
                        #region 都道府県民税法人税割額の計算に関する明細書[地方税申告書第六号様式別表五（五）（二）表面]

                        // 外形標準課税対象法人判定
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "01", text_);
                            fm_ = null;
                        }
                        else if (_dataManager["CKYOTU_T_14_1_1"].I == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);    //このデータを入力するには、その前に「適用額明細書入力の有無」で適用額明細書を入力する旨を入力してください。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Single-step variant that checks only IsGaikeiHyojun, with 01 as in C06520.
                    // C06525, C06531, C06533, C06541, C06551 and C06566/C06562 likewise check only
                    // this.
                    case "C06521":
                        #region 都道府県民税法人税割額の計算に関する明細書[地方税申告書第六号様式別表五（五）（一）]
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	//外形標準課税対象法人判定
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "01", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Two-step order as in C06520, with HOJIN012 carrying 02.
                    case "C06522":
                        #region 都道府県民税法人税割額の計算に関する明細書[地方税申告書第六号様式別表五（五）（二）]
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	//外形標準課税対象法人判定
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "02", text_);
                            fm_ = null;
                        }
                        else if (_dataManager["CKYOTU_T_14_1_1"].I == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);    //このデータを入力するには、その前に「適用額明細書入力の有無」で適用額明細書を入力する旨を入力してください。
                            fm_ = null;
                        }
                        #endregion
                        break;
                    // IsGaikeiHyojun only; shares the 02 argument with C06522.
                    case "C06525":
                        #region 都道府県民税法人税割額の計算に関する明細書[地方税申告書第六号様式別表五（五）（二）裏面]
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	//外形標準課税対象法人判定
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "02", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Here the two conditions are joined with &&, so the form is blocked only when
                    // the IsGaikeiHyojun test fails and CKYOTU_T_14_1_4 is 0 at the same time. For
                    // example, a failing case with CKYOTU_T_14_1_4 set to 1 still opens.
                    case "C06523":
                        #region 都道府県民税法人税割額の計算に関する明細書 [第六号様式別表五（五）（一）裏面]
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager) && _dataManager["CKYOTU_T_14_1_4"].I == 0)	//外形標準課税対象法人判定
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "03", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Same && rule as C06523, with the message carrying 04.
                    case "C06524":
                        #region 都道府県民税法人税割額の計算に関する明細書裏面[地方税申告書第六号様式別表五（五）（二）裏面]
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager) && _dataManager["CKYOTU_T_14_1_4"].I == 0)	//外形標準課税対象法人判定
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "04", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Two-step order with 05; C06531 below shares 05 but drops the CKYOTU_T_14_1_1
                    // step.
                    case "C06530":
                        #region 課税標準の算定に関する明細書 [第六号様式別表五（六）（一）]
                        // 外形標準課税対象法人判定
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "05", text_);
                            fm_ = null;
                        }
                        else if (_dataManager["CKYOTU_T_14_1_1"].I == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);    //このデータを入力するには、その前に「適用額明細書入力の有無」で適用額明細書を入力する旨を入力してください。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    case "C06531":
                        #region 課税標準の算定に関する明細書 [第六号様式別表五（六）（一）裏面]
                        // 外形標準課税対象法人判定
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "05", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Two-step order with 06, shared with the single-step C06533.
                    case "C06532":
                        #region 課税標準の算定に関する明細書 [第六号様式別表五（六）（二）]
                        // 外形標準課税対象法人判定
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "06", text_);
                            fm_ = null;
                        }
                        else if (_dataManager["CKYOTU_T_14_1_1"].I == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);    //このデータを入力するには、その前に「適用額明細書入力の有無」で適用額明細書を入力する旨を入力してください。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    case "C06533":
                        #region 課税標準の算定に関する明細書 [第六号様式別表五（六）（二）裏面]
                        // 外形標準課税対象法人判定
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "06", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Two-step order with 07, shared with the single-step C06541.
                    case "C06540":
                        #region 課税標準の算定に関する明細書（別葉）[第六号様式別表五（七）（一）]
                        // 外形標準課税対象法人判定
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "07", text_);
                            fm_ = null;
                        }
                        else if (_dataManager["CKYOTU_T_14_1_1"].I == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);    //このデータを入力するには、その前に「適用額明細書入力の有無」で適用額明細書を入力する旨を入力してください。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    case "C06541":
                        #region 課税標準の算定に関する明細書（別葉）[第六号様式別表五（七）（一）裏面]
                        // 外形標準課税対象法人判定
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "07", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Two-step order with 08, shared with the single-step C06551.
                    case "C06550":
                        #region 課税標準の算定に関する明細書（別葉）[第六号様式別表五（七）（二）]
                        // 外形標準課税対象法人判定
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "08", text_);
                            fm_ = null;
                        }
                        else if (_dataManager["CKYOTU_T_14_1_1"].I == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);    //このデータを入力するには、その前に「適用額明細書入力の有無」で適用額明細書を入力する旨を入力してください。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    case "C06551":
                        #region 課税標準の算定に関する明細書（別葉）[第六号様式別表五（七）（二）裏面]
                        // 外形標準課税対象法人判定
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "08", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Both ids share one branch and the 13 argument; C06566/C06562 below also use
                    // 13 but skip the CKYOTU_T_14_1_1 step.
                    case "C06565":
                    case "C06561":
                        #region 中間超過金額等に係る所得金額及び法人税額等の計上に関する明細書[地方税申告書第六号様式別表五（十一）（一）]
                        // 外形標準課税対象法人判定
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "13", text_);
                            fm_ = null;
                        }
                        else if (_dataManager["CKYOTU_T_14_1_1"].I == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN123", text_);    //このデータを入力するには、その前に「適用額明細書入力の有無」で適用額明細書を入力する旨を入力してください。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    case "C06566":
                    case "C06562":
                        #region 中間超過金額等に係る所得金額及び法人税額等の計上に関する明細書[地方税申告書第六号様式別表五（十一）（二）]
                        // 外形標準課税対象法人判定
                        if (!CalculateCKYOTU.IsGaikeiHyojun(_dataManager))	
                        {
                            messageManagerKobetu.MessageShow("HOJIN012", "13", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Gates on CKYOTU_T_14_1_2 rather than the _1 field used by C06500, and shows
                    // HOJIN096; a value of 0 blocks.
                    case "C06600":
                    case "C06601":
                        if (_dataManager["CKYOTU_T_14_1_2"].I == 0)
                        {
                            messageManagerKobetu.MessageShow("HOJIN096", text_);  //このデータを入力するには、その前に「適用額明細書入力の有無」で適用額明細書を入力する旨を入力してください。
                            fm_ = null;
                        }
                        break;

                    // Same two-step rule as H07015, reading C06900_T_1_8_2 for the value-100 test.
                    // The date comparison is identical, so a start of era 5, year 8, month 4, day
                    // 2 or later is refused.
                    case "C06902":
                        #region 地方税（特定の寄附金を支出した場合の事業年度） [第六号の六様式表面]
                        if (_dataManager["C06900_T_1_8_2"].C == 100)
                        {
                            messageManagerKobetu.MessageShow("HOJIN130", text_);
                            fm_ = null;
                        }
                        else if (_dataManager["X_JIGYONENDOFROMera"].I == 5 && (_dataManager["X_JIGYONENDOFROMyy"].I > 8 ||
                            (_dataManager["X_JIGYONENDOFROMyy"].I == 8 && _dataManager["X_JIGYONENDOFROMmm"].I >= 5) ||
                            (_dataManager["X_JIGYONENDOFROMyy"].I == 8 && _dataManager["X_JIGYONENDOFROMmm"].I == 4 && _dataManager["X_JIGYONENDOFROMdd"].I >= 2)))
                        {
                            messageManagerKobetu.MessageShow("HOJIN131", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;
                    // Repeats the rule with C06901_T_1_8_2. The date threshold appears in three
                    // copies, so a change to one has to be made in all three to keep the screens
                    // consistent.
                    case "C06903":
                        #region 地方税（収益事業を行っていない場合の事業年度） [第六号の七様式表面]
                        if (_dataManager["C06901_T_1_8_2"].C == 100)
                        {
                            messageManagerKobetu.MessageShow("HOJIN130", text_);
                            fm_ = null;
                        }
                        else if (_dataManager["X_JIGYONENDOFROMera"].I == 5 && (_dataManager["X_JIGYONENDOFROMyy"].I > 8 ||
                            (_dataManager["X_JIGYONENDOFROMyy"].I == 8 && _dataManager["X_JIGYONENDOFROMmm"].I >= 5) ||
                            (_dataManager["X_JIGYONENDOFROMyy"].I == 8 && _dataManager["X_JIGYONENDOFROMmm"].I == 4 && _dataManager["X_JIGYONENDOFROMdd"].I >= 2)))
                        {
                            messageManagerKobetu.MessageShow("HOJIN131", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // The message argument is the MEI of the MainMenu row found by this id and the
                    // fixed kubun TIHOU, not text_ and not kubun_. A typed-dataset FindBy lookup
                    // returns null when no row matches, and reading MEI would then throw.
                    case "C06140":
                        #region 収益事業開始前事業年度分事業税の所得割額を課税標準とする法人税割額の計算 [第五号様式（二）]
                        if (!RegionalTaxAllocationCalculator.IsSyotokuwariTyoka(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN030", mainMenuDataSet.MainMenu.FindByIDKUBUN(id_, "TIHOU").MEI);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Same prefecture check and 01 argument as C06002 to C06006.
                    case "C07001":
                    case "C07002":
                    case "C07003":
                        #region 付加価値割額控除不足額の還付額 ［CHOKA第六号様式表面］

                        // 第二十一号様式に所在地で「都道府県_課税事業」が存在しない場合
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "01", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に都道府県で申告対象事業がないので、登録できません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Prefecture check with 09.
                    case "C07300":
                        #region 仙台市条例適用に係る都道府県納付額 ［仙台市条例様式第13号表面］

                        // 第二十一号様式に所在地で「都道府県」が存在しない場合
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "09", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に都道府県データがありません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Prefecture check with 03 for the three variants of this form.
                    case "C10000":
                    case "C10003":
                    case "C10006":
                        #region 事業の税額　課税標準の算定に関する明細書　[第六号様式表面] [第六号様式表面_1] [第六号様式表面_1_1]

                        // 第二十一号様式に所在地で「都道府県」が存在しない場合
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "03", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に都道府県で申告対象事業がないので、登録できません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Prefecture check with 04 for the three reverse-side variants.
                    case "C10001":
                    case "C10004":
                    case "C10007":
                        #region 外形標準課税対象法人の課税標準の特例　[第六号様式裏面] [第六号様式裏面_1] [第六号様式裏面_1_1]

                        // 第二十一号様式に所在地で「都道府県」が存在しない場合
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "04", text_); //「事業及び事業所用家屋の所在市町村別内訳書」に都道府県で申告対象事業がないので、登録できません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // City check with 01; C20300 below uses the same argument.
                    case "C20000":
                        #region 課税免除を受ける事業 [第五号様式（一）裏面]
                        // 第二十一号様式に所在地で「市町村_課税事業」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "01", text_); //「事業及び事業所用家屋の所在市町村別内訳書」に市町村で申告対象事業がないので、登録できません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // City version of the C06003 chain: IsExistCity first, then
                    // CalculateCKKISO.IsBunkatuHojinCity, giving HOJIN010 or HOJIN013, each with
                    // 02.
                    case "C20001":
                        #region 特定寄付金税額控除額 [第五号様式（一）裏面]
                        // 第二十一号様式に所在地で「市町村」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "02", text_);
                            fm_ = null;
                        }
                        // 道府県民税を分割して課税されるべき法人に該当するものがある場合
                        else if (!CalculateCKKISO.IsBunkatuHojinCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN013", "02", text_);	//該当する分割基準がないため登録できません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // City check with 03.
                    case "C22020":
                        #region 特定寄付金（個人）[第五号の二様式（一）裏面]
                        // 第二十一号様式に所在地で「市町村」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "03", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    case "C20300":
                        #region NTT収益税課税標準額等 [税第五号様式（六）]
                        // 第二十一号様式に所在地で「市町村_課税事業」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "01", text_);  //「事業及び事業所用家屋の所在市町村別内訳書」に市町村で申告対象事業がないので、登録できません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    case "C20500":
                        #region 仙台市条例適用に係る市町村納付額 ［仙台市条例様式第13号の2表面］
                        // 第二十一号様式に所在地で「市町村」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "07", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に市町村データがありません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // HOJIN009 is called here with only the caption, unlike the earlier cases that
                    // add a second argument. When a prefecture exists, a CKKISO_T_1_1_11 text
                    // value equal to なし blocks with HOJIN110.
                    case "C07100":
                    case "C07200":
                        #region 法人税割額に関する控除不足額還付請求書 ［CHOKA第六号様式裏面］
                        // 第二十一号様式に所在地で「都道府県」が存在しない場合
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に都道府県データがありません。
                            fm_ = null;
                        }
                        // 分割法人の指定都市の場合				
                        else if (_dataManager["CKKISO_T_1_1_11"].S == "なし")
                        {
                            messageManagerKobetu.MessageShow("HOJIN110", text_);	//（事業所等のある都道府県：指定都市）に１つも入力がないので、登録できません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // As C07100, but the second test compares CKKISO_T_1_1_10 with 東京都なし and shows
                    // HOJIN111.
                    case "C07101":
                    case "C07201":
                        #region 法人税割額に関する控除不足額還付請求書 ［CHOKA第六号様式裏面・Ａ４サイズ ］
                        // 第二十一号様式に所在地で「都道府県」が存在しない場合
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", text_);     //「事業及び事業所用家屋の所在市町村別内訳書」に都道府県データがありません。
                            fm_ = null;
                        }
                        // 都側分割場合
                        else if (_dataManager["CKKISO_T_1_1_10"].S == "東京都なし")
                        {
                            messageManagerKobetu.MessageShow("HOJIN111", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Prefecture check only, again with HOJIN009 and the caption alone.
                    case "C07210":
                        #region 道府県民税所得割額に関する控除不足額還付請求書 ［CHOKA第六号様式裏面］
                        // 第二十一号様式に所在地で「都道府県」が存在しない場合
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に都道府県データがありません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // After the prefecture check, either CKKISO_T_1_1_4 equal to 非該当 or
                    // CKYOTU_T_12_1_1 equal to 1 blocks with HOJIN112. Both are tested only when a
                    // prefecture exists.
                    case "C07220":
                        #region 道府県民税所得割額に関する控除不足額還付請求書 ［第六号様式裏面・Ａ４サイズ］
                        // 第二十一号様式に所在地で「都道府県」が存在しない場合
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に都道府県データがありません。
                            fm_ = null;
                        }
                        else if (_dataManager["CKKISO_T_1_1_4"].S == "非該当" || _dataManager["CKYOTU_T_12_1_1"].I == 1)
                        {
                            messageManagerKobetu.MessageShow("HOJIN112", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // City check with 08.
                    case "C20320":
                        #region 市町村民税所得割額に関する控除不足額還付請求書 ［CHOKA第六号様式裏面］(神奈川用)
                        // 第二十一号様式に所在地で「市町村」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "08", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に市町村データがありません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // City check with 09.
                    case "C20400":
                        #region 付加価値割額控除不足額の還付額 ［第六号様式裏面（一）］
                        // 第二十一号様式に所在地で「市町村」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "09", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に市町村データがありません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // City check with 10.
                    case "C20410":
                        #region 付加価値割額控除不足額の還付額 ［CHOKA第六号様式裏面(二)］
                        // 第二十一号様式に所在地で「市町村」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "10", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に市町村データがありません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // City counterpart of C07220: CKKISO_T_1_1_7 equal to 非該当 or CKYOTU_T_12_1_2
                    // equal to 1 blocks with HOJIN113.
                    case "C20420":
                        #region 市町村民税法人税割額控除額不足還付金請求書 ［CHOKA第六号様式裏面・Ａ４サイズ］

                        // 第二十一号様式に所在地で「市町村」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "11", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に市町村データがありません。
                            fm_ = null;
                        }
                        else if (_dataManager["CKKISO_T_1_1_7"].S == "非該当" || _dataManager["CKYOTU_T_12_1_2"].I == 1)
                        {
                            messageManagerKobetu.MessageShow("HOJIN113", text_);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // The second step blocks when no row of C200001 has a C700 value other than 1.
                    // That includes an empty table, and rows with DBNull in C700 do not satisfy
                    // the filter either.
                    case "C20430":
                        #region 市町村民税個人均等割額に関する控除不足額還付請求書 ［第六号様式裏面・Ａ４サイズ］
                        // 第二十一号様式に所在地で「市町村」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "12", text_);
                            fm_ = null;
                        }
                        else if (_dataManager.T.Tables["C200001"].Select("C700 <> 1").Length == 0)
                        {
                            // Picks the form name passed into HOJIN114: any X_SHINKOKUKBNkubunCD
                            // other than 27 gives 第二十号様式, and exactly 27 gives 第二十号の三様式. For
                            // example, 26 selects the first.
                            string yoshiki = _dataManager["X_SHINKOKUKBNkubunCD"].I != 27 ? "第二十号様式" : "第二十号の三様式";
                            messageManagerKobetu.MessageShow("HOJIN114", text_, yoshiki);
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Prefecture check with 05.
                    case "NFUKE1":
                        #region 所在地等の入力（大分県用） [大分第七号様式(その10)表面]
                        // 第二十一号様式に所在地で「都道府県」が存在しない場合
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "05", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に都道府県データがありません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // City check with 04.
                    case "NSICHO":
                        #region 所在地等の入力（大分県用） [大分第七号様式(その10)裏面]
                        // 第二十一号様式に所在地で「市町村」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "04", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に市町村データがありません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Prefecture check with 06.
                    case "LFUKEN":
                        #region 所在地等の入力(さいたま市条例) ［さいたま市条例 様式第11号表面］
                        // 第二十一号様式に所在地で「都道府県」が存在しない場合
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "06", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に都道府県データがありません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // City check with 05.
                    case "LSICHO":
                        #region 所在地等の入力(さいたま市条例) ［さいたま市条例 様式第11号裏面］
                        // 第二十一号様式に所在地で「市町村」が存在しない場合
                        if (!CalculateCJIGYO.IsExistCity(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN010", "05", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に市町村データがありません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Prefecture check with 07.
                    case "DORGNZ":
                        #region 所在地等の入力（戸田市用） [戸田市様式１表面]
                        // 第二十一号様式に所在地で「都道府県」が存在しない場合
                        if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
                        {
                            messageManagerKobetu.MessageShow("HOJIN009", "07", text_);	//「事業及び事業所用家屋の所在市町村別内訳書」に都道府県データがありません。
                            fm_ = null;
                        }
                        #endregion
                        break;

                    // Instead of a child form, this case opens the schema check as a modal dialog
                    // over _schemaClass, _dataManager and _schemaIkkatsu. fm_ is not cleared here,
                    // so whether SettingMdi also runs depends on what GetMdiChildInstance returned
                    // for this id.
                    case "DCHECK":
                        #region チェックリスト
                        // When _schemaClass is null, the dialog is skipped and the stored
                        // schemaCheckLoadErrorMessage is shown through the lambda message manager
                        // under M126; the using block disposes the dialog once ShowDialog returns.
                        if (_schemaClass != null)
                            using (FormSchemaCheck f = new FormSchemaCheck(_schemaClass, _dataManager, _schemaIkkatsu))
                            {
                                f.ShowDialog();
                            }
                        else
                            messageManagerLambda.MessageShow("M126", schemaCheckLoadErrorMessage);
				        #endregion
				        break;
                }					
					
				// Reached for every key that did not already exist. A null here means either a
				// check refused the screen or GetMdiChildInstance returned null, and in both cases
				// nothing is registered. text_ may have been replaced by the first case.
				if (fm_ != null)
					SettingMdi(fm_, id_, kubun_, text_);
            }
            else
            {
                // An existing child with the same id_kubun key is only brought forward, and none
                // of the checks above run, so a form opened earlier stays reachable even if its
                // preconditions no longer hold.
                ActivateMdi(id_ + "_" + kubun_);
            }
        }
        #endregion

    }
    #endregion
}
