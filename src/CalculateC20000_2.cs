/*
 * Recomputes the derived fields of every row in the C200001 table of the DataManager for form
 * C20000. Calculate first reads header values once: the X_SHINKOKUKBNkubunCD mode, the "該当" and
 * "要" flags, a divisor, and the SHITEN, YOKIN, KOUZA and KOUZASHU strings. It then walks the rows
 * in table order, with each row's writes wrapped in BeginEdit/EndEdit. Within a row it first sets
 * the A_ attribute columns from menu selections and the mode. It then fills columns in dependency
 * order, so later formulas read columns written earlier in the same pass, such as C113 and C32
 * feeding C34, or C37 and C42 feeding C43, C102 and C111. Failures in the header reads or in a
 * row's calculation are wrapped in a LambdaException tagged "BeforeLoop" or with the failing row
 * position.
 */
using System;
using System.Data;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// フォーム「C20000_2」用の計算クラス
    /// </summary>
    public class CalculateC20000_2 : ICalculate
    {
        # region ICalculate メンバ

        /// <summary>
        /// フォーム名
        /// </summary>
        /// <remarks>
        /// このフォームが処理対象かどうかは、この値がフォーム「選択」で選択されているかによります。
        /// </remarks>
        public string FormName
        {
            // The value is "C20000", without the "_2" of the class name, so the selection test
            // described above is made against form C20000.
            get { return "C20000"; }
        }

        /// <summary>
        /// 隠し計算、計算式計算
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Everything below runs inside this try, and its handler rethrows, so the
            // LambdaException wrappers raised by the inner handlers reach the caller.
            try
            {
                // Reassigned at the top of each loop pass to the row being calculated.
                DataRow C200001Row;

                #region let BeforeLoop
                
                // Starts at 0, but is reassigned to the row count of C200001 just before the loop
                // and serves only as the loop bound; the loop counter itself is k.
                int i = 0;

                // Mode flags from X_SHINKOKUKBNkubunCD: codes 1, 2 and 3 each set one flag, and
                // any other code leaves all three false. IsMenteBatch switches field attributes at
                // the start of each row, and unless IsMenteAll or IsMenteSomu is set, C44 is
                // forced to 0.
                bool IsMenteAll = false;
                bool IsMenteSomu = false;
                bool IsMenteBatch = false;

                // Despite its name, IsCKKISO_T_1_1_1 holds whether CKKISO_T_1_1_7 equals "該当". It
                // selects between the two formula families for C27, C30, C31, C50, C51, C52 and
                // C606.
                bool IsCKKISO_T_1_1_1 = false;
                bool IsCKYOTU_T_6_1_3 = false;
                // Despite its name, this holds K01000_T_3_1_1; it is the divisor for C202.
                decimal CKYOTU_T_1_1_6 = 0;

                // 処理前事前準備
                string SHITEN = "";
                // Together with SHITEN, these strings are built once from H01010 header values and
                // copied into C98, C99, C100 and C101 of each row whose check for that column
                // passes.
                string YOKIN = "";
                string KOUZA = "";
                string KOUZASHU = "";
                
                // Header reads sit in their own try so that a failure here is labelled
                // "BeforeLoop", separately from per-row failures.
                try
                {
                    // 申告区分
                    IsMenteAll = D["X_SHINKOKUKBNkubunCD"].I == 1;
                    IsMenteSomu = D["X_SHINKOKUKBNkubunCD"].I == 2;
                    IsMenteBatch = D["X_SHINKOKUKBNkubunCD"].I == 3;

                    IsCKKISO_T_1_1_1 = D["CKKISO_T_1_1_7"].S == "該当";
                    IsCKYOTU_T_6_1_3 = D["CKYOTU_T_6_1_3"].S == "要";
                    CKYOTU_T_1_1_6 = D["K01000_T_3_1_1"].C;

                    // When H01010_T_4_2_6 is 0, the branch text is H01010_T_4_2_7 followed by
                    // H01010_T_4_2_14. Otherwise it is H01010_T_4_2_11 followed by "郵便局", or an
                    // empty string when H01010_T_4_2_11 is empty, so "郵便局" is never added on its
                    // own.
                    if (D["H01010_T_4_2_6"].C == 0)
                    {
                        SHITEN = D["H01010_T_4_2_7"].S + D["H01010_T_4_2_14"].S;
                    }
                    else
                    {
                        SHITEN = D["H01010_T_4_2_11"].S != "" ? D["H01010_T_4_2_11"].S + "郵便局" : "";
                    }
                    // H01010_T_4_2_16 is appended to H01010_T_4_2_8 unless it reads "上記以外". For
                    // example, "当座" with an empty H01010_T_4_2_16 stays "当座", and if copied to C99
                    // it maps to code 2 in C110. Any non-empty appended text makes C99 match no
                    // case, which gives code 9.
                    YOKIN = D["H01010_T_4_2_16"].S != "上記以外"
                                                    ? D["H01010_T_4_2_8"].S + D["H01010_T_4_2_16"].S
                                                    : D["H01010_T_4_2_8"].S;
                    KOUZA = D["H01010_T_4_2_9"].S;
                    // KOUZASHU uses the same H01010_T_4_2_6 test as SHITEN: H01010_T_4_2_10 alone
                    // when it is 0, otherwise H01010_T_4_2_12 followed by H01010_T_4_2_13.
                    KOUZASHU = D["H01010_T_4_2_6"].C == 0 
                                                        ? D["H01010_T_4_2_10"].S
                                                        : D["H01010_T_4_2_12"].S + D["H01010_T_4_2_13"].S;
                }
                catch (Exception ex)
                {
                    throw new LambdaException("BeforeLoop", ex);
                }

                // 予納税額還付充当書の出力が選択されているかどうか
                bool isYoutozumiPrint = MenuUtility.IsFormSelected(D, "C07100", "TIHOU");

                #endregion

                // ===C200001_Loop_Start===
                i = D.T.Tables["C200001"].Rows.Count;
                // Rows are processed in table order and each one independently; no local value
                // carries from one row to the next except the header values read above.
                for (int k = 0; k < i; k++)
                {
                    //Rowを取得
                    C200001Row = D.T.Tables["C200001"].Rows[k];
                    // BeginEdit holds the row's change events and constraint checks until EndEdit
                    // at the bottom of the pass.
                    C200001Row.BeginEdit();

                    try
                    {
                        // These attributes change only in mode 3: C35 and C41 become editable, and
                        // C104, C105, C107 and C108 are inhibited. In the other modes they keep
                        // whatever attribute they already had.
                        if (IsMenteBatch)
                        {
                            C200001Row["A_C35"] = FieldAttribute.Editable;
                            C200001Row["A_C41"] = FieldAttribute.Editable;

                            C200001Row["A_C104"] = FieldAttribute.Inhibited;
                            C200001Row["A_C105"] = FieldAttribute.Inhibited;
                            C200001Row["A_C107"] = FieldAttribute.Inhibited;
                            C200001Row["A_C108"] = FieldAttribute.Inhibited;
                        }

                        #region let CalculateBeforeEntry_1

                        // This menu check and the C20430 one below are made again for every row,
                        // unlike the C07100 check, which is evaluated once before the loop.
                        if (MenuUtility.IsFormSelected(D, "C20500", "TIHOU"))
                        {
                            // 「C20500」の出力が選択されているときは入力可能にする
                            if ((FieldAttribute)C200001Row["A_C112"] != FieldAttribute.Editable)
                            {
                                C200001Row["A_C112"] = FieldAttribute.Editable;
                            }
                        }
                        else
                        {
                            // 「C20500」が選択されていない場合、入力不可にする
                            C200001Row["A_C112"] = FieldAttribute.Inhibited;
                        }
                        #endregion

                        #region let CalculateBeforeEntry_2

                        // isYoutozumiPrint comes from the C07100 selection read before the loop.
                        // It opens C113 and C32 for entry together, or inhibits both.
                        if (isYoutozumiPrint)
                        {
                            if ((FieldAttribute)C200001Row["A_C113"] != FieldAttribute.Editable)
                            {
                                C200001Row["A_C113"] = FieldAttribute.Editable;
                            }
                            if ((FieldAttribute)C200001Row["A_C32"] != FieldAttribute.Editable)
                            {
                                C200001Row["A_C32"] = FieldAttribute.Editable;
                            }

                           
                        }
                        else
                        {
                            C200001Row["A_C113"] = FieldAttribute.Inhibited;
                            C200001Row["A_C32"] = FieldAttribute.Inhibited;
                        }


                        // 「均等割額表」の選択フラグに応じて、月数入力を制御 2013/2/4 start
                        if ( MenuUtility.IsFormSelected(D, "C20430", "TIHOU"))
                        {
                            // 「均等割額表」が選択されているとき場合、月数は入力不可
								C200001Row["A_C700"] = FieldAttribute.Inhibited; 
                        }
                        else
                        {
                            // 「均等割額表」が非選択であれば、月数を入力可能にして、
								C200001Row["A_C700"] = FieldAttribute.Editable;
								// C700 is reset to 1 on every run while C20430 is unselected. The
								// later C700 == 0 tests then fail, so C821–C844, and in the last
								// region C846–C869, are zeroed instead of computed.
								C200001Row["C700"] = 1; // 月数のデフォルトは１を設定
                        }
                        // 「均等割額表」の選択フラグに応じて、月数入力を制御 2013/2/4 End
                        
                        // 均等割・申告区分が現年・修正 2013/4/2 start
                        C200001Row["A_C1000"] = (D["K01000_T_1_1_40"].I == 0) ? FieldAttribute.Editable : FieldAttribute.Inhibited;
                        // 均等割・申告区分が現年・修正 2013/4/2 end


                        #endregion
                        
                        #region let CalculateBeforeEntry_3

                        if (Utility.DataFieldInputCheck(C200001Row, "C26"))
                        {
                            // C26 takes CKYOTU_T_1_1_7 only when its check passes; otherwise the
                            // stored C26 is what C30 and C606 read.
                            C200001Row["C26"] = D["CKYOTU_T_1_1_7"].C;
                        }


                        // C51 and C52 mirror C18 and C19 only when IsCKKISO_T_1_1_1 is set, and
                        // are 0 otherwise. C53 sums them and feeds C27.
                        C200001Row["C51"] = IsCKKISO_T_1_1_1 ? C200001Row["C18"] : 0;
                        C200001Row["C52"] = IsCKKISO_T_1_1_1 ? C200001Row["C19"] : 0;
                        if (Utility.DataFieldInputCheck(C200001Row, "C53"))
                        {
                            C200001Row["C53"] = (decimal)C200001Row["C51"] + (decimal)C200001Row["C52"];
                        }

                        if (Utility.DataFieldInputCheck(C200001Row, "C30"))
                        {
                            // C30 is 0 when IsCKKISO_T_1_1_1 is set. Otherwise, when C18 + C19 is
                            // non-zero, it is C26 × C28 / 100 passed to RoundDown with 0 digits.
                            // For example, C26 = 1,000,000 and C28 = 7 give 70,000 before
                            // RoundDown.
                            if (IsCKKISO_T_1_1_1)
                            {
                                
                                C200001Row["C30"] = 0;
                            }
                            else
                            {
                                C200001Row["C30"] = ((decimal)C200001Row["C18"] + (decimal)C200001Row["C19"]) != 0 
                                                    ? Utility.RoundDown(((decimal)C200001Row["C26"]) * ((decimal)C200001Row["C28"]) / 100, 0)
                                                    : 0;
                            }

                        }

                        // 該当するかしないかで分岐
                        if (Utility.DataFieldInputCheck(C200001Row, "C27"))
                        {
                            // Only this column passes 3 digits to RoundDown. C31 then multiplies
                            // it by C29 and divides by 100 with 0 digits: C27 = 1,500 and C29 = 10
                            // give 150 before RoundDown.
                            C200001Row["C27"] = IsCKKISO_T_1_1_1 ? Utility.RoundDown(D["CKKISO_T_2_1_2"].C * (decimal)C200001Row["C53"],3) : 0;
                        }


                        if (Utility.DataFieldInputCheck(C200001Row, "C31"))
                        {
                            C200001Row["C31"] = IsCKKISO_T_1_1_1 ? Utility.RoundDown(((decimal)C200001Row["C27"] * (decimal)C200001Row["C29"]) / 100, 0) : 0;
                        }

                        // This reads CKKISO_T_1_1_7 again instead of using IsCKKISO_T_1_1_1, but
                        // compares the same header key with "該当". On a match, C114 is C1 followed
                        // by "分" (so "X" becomes "X分"), C115 is C18 + C19 and C122 is
                        // CKKISO_T_1_1_1. Otherwise all three are cleared.
                        if (D["CKKISO_T_1_1_7"].S == "該当")
                        {
                            C200001Row["C114"] = string.Format("{0}分", C200001Row["C1"].ToString());
                            C200001Row["C115"] = (decimal)C200001Row["C18"] + (decimal)C200001Row["C19"];
                            C200001Row["C122"] = D["CKKISO_T_1_1_1"].C;
                        }
                        else
                        {
                            C200001Row["C114"] = "";
                            C200001Row["C115"] = 0;
                            C200001Row["C122"] = 0;
                        }

                        // Computed on every pass. When CKKISO_T_1_1_7 is not "該当", C115 is 0, so
                        // the product going into RoundDown is 0.
                        C200001Row["C116"] = Utility.RoundDown((decimal)C200001Row["C115"] * D["CKKISO_T_2_1_4"].C, 0);


                        // C117 is C116 for "該当". Otherwise it is C07300_T_1_1_1 when C18 + C19 is
                        // non-zero, and 0 when it is not.
                        if (D["CKKISO_T_1_1_7"].S == "該当")
                        {
                            C200001Row["C117"] = (decimal)C200001Row["C116"];
                        }
                        else
                        {
                            C200001Row["C117"] = ((decimal)C200001Row["C18"] + (decimal)C200001Row["C19"]) != 0 ? D["C07300_T_1_1_1"].C : 0;
                        }

                        // C123 is overwritten with the fixed value 34.3 on every pass. C118 is
                        // C117 × 34.3 / 100 with 0 digits, so C117 = 10,000 gives 3,430 before
                        // RoundDown.
                        C200001Row["C123"] = 34.3m;
                        C200001Row["C118"] = Utility.RoundDown((decimal)C200001Row["C117"] * (decimal)C200001Row["C123"] / 100 , 0);

                        // C119 is C31 for "該当", else C30 when C18 + C19 is non-zero. C120 then
                        // takes 20/100 of it, so C119 = 5,000 gives 1,000.
                        if (D["CKKISO_T_1_1_7"].S == "該当")
                        {
                            C200001Row["C119"] = (decimal)C200001Row["C31"];
                        }
                        else
                        {
                            C200001Row["C119"] = ((decimal)C200001Row["C18"] + (decimal)C200001Row["C19"]) != 0 ? (decimal)C200001Row["C30"] : 0;
                        }

                        C200001Row["C120"] = Utility.RoundDown((decimal)C200001Row["C119"] * 20 / 100, 0);
                        // C121 is the smaller of C118 and C120, and is 0 unless K01000_T_1_1_1 is
                        // 0; with C118 = 3,430 and C120 = 1,000 it is 1,000. It is copied into
                        // C112 when the check passes, and C112 is then subtracted in C161, C165,
                        // C34 and C223.
                        C200001Row["C121"] = D["K01000_T_1_1_1"].I == 0
                                                                    ? Math.Min((decimal)C200001Row["C118"], (decimal)C200001Row["C120"]) : 0;
                        if (Utility.DataFieldInputCheck(C200001Row, "C112"))
                        {
                            C200001Row["C112"] = (decimal)C200001Row["C121"];
                        }


                        // C151–C153 repeat C1 and the C18 + C19 sum; C153 scales that sum by
                        // CGKISO_T_1_1_2 with 0 digits.
                        C200001Row["C151"] = C200001Row["C1"];
                        C200001Row["C152"] = (decimal)C200001Row["C18"] + (decimal)C200001Row["C19"];

                        C200001Row["C153"] = Utility.RoundDown(D["CGKISO_T_1_1_2"].C * (decimal)C200001Row["C152"], 0);



                        // C154 is chosen by the same "該当" test: C29 when it matches, C28
                        // otherwise.
                        C200001Row["C154"] = D["CKKISO_T_1_1_7"].S == "該当"
                                            ? C200001Row["C29"] : C200001Row["C28"];


                        // For "該当" or "都内分割法人", C155 applies C154 percent to C153. Otherwise it
                        // applies C154 percent to the header CGKISO_T_1_1_1 instead, and is 0 when
                        // C152 is 0.
                        if (D["CKKISO_T_1_1_7"].S == "該当" || D["CKKISO_T_1_1_9"].S == "都内分割法人")
                        {
                            C200001Row["C155"] = Utility.RoundDown((decimal)C200001Row["C153"] * (decimal)C200001Row["C154"] / 100.0m, 0);
                        }
                        else
                        {
                            if ((decimal)C200001Row["C152"] != 0)
                            {
                                C200001Row["C155"] = Utility.RoundDown(D["CGKISO_T_1_1_1"].C * (decimal)C200001Row["C154"] / 100.0m, 0);
                            }
                            else
                            {
                                C200001Row["C155"] = 0;
                            }
                        }

                        // C154 is divided by 6 before being multiplied by C152, so C154 = 6 and
                        // C152 = 12 give 12 before RoundDown. C159 below uses C156 unless
                        // CKYOTU_T_12_1_2 is 1, in which case it uses C152 directly.
                        C200001Row["C156"] = Utility.RoundDown((decimal)C200001Row["C154"] / 6.0m * (decimal)C200001Row["C152"], 0);

                        // C157 and C158 copy C46 and C48 unchanged.
                        C200001Row["C157"] = C200001Row["C46"];
                        C200001Row["C158"] = C200001Row["C48"];

                        C200001Row["C159"] = D["CKYOTU_T_12_1_2"].I == 1 
                                            ? (decimal)C200001Row["C152"] : (decimal)C200001Row["C156"];

                        // ゼロ割りエラー発生回避
                        C200001Row["C160"] =  D["CGKISO_T_1_1_4"].C == 0
                                              ? 0 : Utility.RoundDown(D["CGKISO_T_1_1_7"].C /
                                                                 D["CGKISO_T_1_1_4"].C * (decimal)C200001Row["C159"], 0);

                        // C161 = C30 + C31 − C112 + C141, so C112 must already hold C121 or the
                        // entered value. C162 caps C161 at C160: C160 = 2,000 and C161 = 1,500
                        // give 1,500.
                        C200001Row["C161"] = (decimal)C200001Row["C30"] + (decimal)C200001Row["C31"] - (decimal)C200001Row["C112"] 
                                                                        + (decimal)C200001Row["C141"];

                        C200001Row["C162"] = Math.Min((decimal)C200001Row["C160"], (decimal)C200001Row["C161"]);

                        // For "該当", C163 is the capped C162. Otherwise it is C20320_T_1_2_4 when
                        // C18 + C19 is non-zero, and 0 when it is not. C113 must be set from it
                        // before C165 below subtracts C113.
                        C200001Row["C163"] = D["CKKISO_T_1_1_7"].S == "該当" 
                                            ? C200001Row["C162"]
                                            : ((decimal)C200001Row["C18"] + (decimal)C200001Row["C19"]) != 0
                                                    ? D["C20320_T_1_2_4"].C : 0;
                   
                        if (Utility.DataFieldInputCheck(C200001Row, "C113"))
                        {
                            C200001Row["C113"] = C200001Row["C163"];
                        }

                        // Second pass of the same pattern, with CGKISO_T_1_1_9 in place of
                        // CGKISO_T_1_1_7 and the same zero guard on CGKISO_T_1_1_4. C165 also
                        // subtracts C113, so this block depends on C113 being settled above.
                        C200001Row["C164"] = D["CGKISO_T_1_1_4"].C == 0
                                              ? 0
                                              : Utility.RoundDown(D["CGKISO_T_1_1_9"].C / 
                                                                   D["CGKISO_T_1_1_4"].C * (decimal)C200001Row["C159"], 0);
                        C200001Row["C165"] = (decimal)C200001Row["C30"] + (decimal)C200001Row["C31"] - (decimal)C200001Row["C112"]
                                                                        + (decimal)C200001Row["C141"] - (decimal)C200001Row["C113"];
                            
                        C200001Row["C166"] = Math.Min((decimal)C200001Row["C164"], (decimal)C200001Row["C165"]);

                        // C167 follows the C163 pattern but takes C20400_T_1_1_13 when not "該当".
                        // It fills C32, which C34 and C223 subtract.
                        C200001Row["C167"] = D["CKKISO_T_1_1_7"].S == "該当"
                                            ? C200001Row["C166"]
                                            : ((decimal)C200001Row["C18"] + (decimal)C200001Row["C19"]) != 0
                                                ? D["C20400_T_1_1_13"].C : 0;

                        if (Utility.DataFieldInputCheck(C200001Row, "C32"))
                        {
                            C200001Row["C32"] = C200001Row["C167"];
                        }
                        //計算
                        if (Utility.DataFieldInputCheck(C200001Row, "C34"))
                        {
                            // C34 chains every deduction so far, C30 + C31 − C112 + C141 − C113 −
                            // C32 − C33, with 2 digits. For example, 70,000 + 0 − 1,000 + 0 −
                            // 1,500 − 800 − 0 gives 66,700.
                            C200001Row["C34"] = Utility.RoundDown((decimal)C200001Row["C30"] + (decimal)C200001Row["C31"] - (decimal)C200001Row["C112"]
                                                + (decimal)C200001Row["C141"] - (decimal)C200001Row["C113"] - (decimal)C200001Row["C32"] - (decimal)C200001Row["C33"], 2);

                        }

                        // The test is inverted here. When the check fails, the stored C104 is kept
                        // and only passed through RoundDown with 2 digits; when it passes, C104 is
                        // cleared. C105, C107 and C108 follow the same rule.
                        if (!Utility.DataFieldInputCheck(C200001Row, "C104"))
                        {
                            C200001Row["C104"] = Utility.RoundDown((decimal)C200001Row["C104"], 2);
                           }
                        else
                        {
                            C200001Row["C104"] = 0;
                        }

                        if (!Utility.DataFieldInputCheck(C200001Row, "C105"))
                        {
                            C200001Row["C105"] = Utility.RoundDown((decimal)C200001Row["C105"], 2);
                        }
                        else
                        {
                            C200001Row["C105"] = 0;
                        }

                        // C106 = C104 + C105 becomes C35 when C35's check passes. When C35's check
                        // fails, the entered C35 is kept and rounded.
                        if (Utility.DataFieldInputCheck(C200001Row, "C106"))
                        {
                            C200001Row["C106"] = (decimal)C200001Row["C104"] + (decimal)C200001Row["C105"];
                        }

                        if (!Utility.DataFieldInputCheck(C200001Row, "C35"))
                        {
                            C200001Row["C35"] = Utility.RoundDown((decimal)C200001Row["C35"], 2);
                        }
                        else
                        {
                            C200001Row["C35"] = (decimal)C200001Row["C106"];
                        }

                        if (Utility.DataFieldInputCheck(C200001Row, "C37"))
                        {
                            // C37 = C34 − C35 − C36. Only a positive result is passed to
                            // RoundDown, so a negative balance keeps full precision and later
                            // enters C102 as a positive amount.
                            C200001Row["C37"] = (decimal)C200001Row["C34"] - (decimal)C200001Row["C35"] - (decimal)C200001Row["C36"];

                            if ((decimal)C200001Row["C37"] > 0)
                            {
                                C200001Row["C37"] = Utility.RoundDown((decimal)C200001Row["C37"], 2);
                            }
                        }
                            
                        if (Utility.DataFieldInputCheck(C200001Row, "C38"))
                        {

                            #region 入力仕様確認済み
                            // When C9 is 1, the month count comes straight from K01000_T_3_1_2.
                            // Otherwise it is derived from two dates: one built from C911 with
                            // C11–C13, and one from C914 with C14–C16.
                            if ((int)C200001Row["C9"] == 1)
                            {
                                C200001Row["C38"] = D["K01000_T_3_1_2"].C;
                            }
                            else
                            {
                                int CKeikaTsuki = HojinUtility.CalculateDifferenceOfMonths
                                                    (HojinUtility.ConvertToDateTime(C200001Row["C911"].ToString(), (int)C200001Row["C11"], (int)C200001Row["C12"], (int)C200001Row["C13"])
                                                    , HojinUtility.ConvertToDateTime(C200001Row["C914"].ToString(), (int)C200001Row["C14"], (int)C200001Row["C15"], (int)C200001Row["C16"]));
                                if ((int)C200001Row["C13"] == 1)
                                {
                                    //　対象月が１月
                                    if (Utility.IsYMLastDay_Wareki(C200001Row["C914"].ToString(), (int)C200001Row["C14"] 
                                                   , (int)C200001Row["C15"], (int)C200001Row["C16"]))
                                    {
                                        CKeikaTsuki = CKeikaTsuki + 1;
                                    }
                                }
                                if ((int)C200001Row["C13"] != 1)
                                {
                                    // 対象月が１月以外
                                    if (!Utility.IsYMLastDay_Wareki(C200001Row["C914"].ToString(), (int)C200001Row["C14"]
                                                   , (int)C200001Row["C15"], (int)C200001Row["C16"]))
                                    {
                                        if ((int)C200001Row["C13"] > (int)C200001Row["C16"] + 1)
                                        {
                                            CKeikaTsuki = CKeikaTsuki - 1;
                                        }
                                    }
                                }

                                // 経過月数計算　（０月だったら１月になる）
                                if (CKeikaTsuki == 0)
                                {
                                    CKeikaTsuki = 1;
                                }
                                // マイナスだったら０
                                if (CKeikaTsuki < 0)
                                {
                                    // Because the zero test runs first, a negative difference ends
                                    // at 0, not 1.
                                    CKeikaTsuki = 0;
                                }
                                // C38 keeps the month count unless it exceeds C10 + 1, in which
                                // case C10 is used. With C10 = 12, a count of 13 is kept but 14
                                // becomes 12.
                                C200001Row["C38"] = (decimal)C200001Row["C10"] + 1 >= CKeikaTsuki ? CKeikaTsuki : (decimal)C200001Row["C10"];
                            }
                            #endregion
                        }

                        // C39 is passed through RoundDown with 2 digits before C40 and C206 read
                        // it.
                        C200001Row["C39"] = Utility.RoundDown((decimal)C200001Row["C39"], 2);

                        #region let CalculateF2

                        // For each L from 0 to 7, C81+L is rounded first. Then, when the check for
                        // C89+L passes, C89+L = C(81+L) × C(65+L) / 12; C81 = 120,000 with C65 = 3
                        // gives 30,000. The rounded C81–C88 are reused for C258–C265.
                        for (int L = 0; L <= 7; L++)
                        {
                            string C8X = "C" + Convert.ToString(81 + L);
                            C200001Row[C8X] = Utility.RoundDown((decimal)C200001Row[C8X], 2);

                            string C8XArea = "C" + Convert.ToString(89 + L);
                            if (Utility.DataFieldInputCheck(C200001Row, C8XArea))
                            {
                                C200001Row[C8XArea] = Utility.RoundDown((decimal)C200001Row[C8X] * Convert.ToDecimal(C200001Row["C" + Convert.ToString(65 + L)]) / 12, 2);

                            }
                        }
                        #endregion

                        // The 24 amounts C797–C820 are rounded in place; they drive both the
                        // C821–C844 and the C846–C869 series.
                        for (int L = 797; L <= 820; L++)
                        {
                            string C8X = string.Format("C{0}",L);
                            C200001Row[C8X] = Utility.RoundDown((decimal)C200001Row[C8X], 2);
                        }

                        // When C700 is 0, each C821+L = C(797+L) × C(749+L) / 12, so 60,000 × 4 /
                        // 12 gives 20,000. Any other C700 zeroes all 24.
                        if ((int)C200001Row["C700"] == 0)
                        {
                            for (int L = 0; L <= 23; L++)
                            {
                                decimal FormatValue = (decimal)C200001Row[string.Format("C{0}", 797 + L)] * (int)C200001Row[string.Format("C{0}", 749 + L)] / 12;

                                C200001Row[string.Format("C{0}", 821 + L)] = Utility.RoundDown(FormatValue, 2);

                            }
                        }
                        else
                        {
                            for (int L = 0; L <= 23; L++)
                            {
                                C200001Row[string.Format("C{0}", 821 + L)] = 0;
                            }
                        }

                        decimal Ke2 = 0; // Ke2 を初期化
                        // C845 totals C821–C844 whichever branch ran, so it is 0 when C700 is
                        // non-zero.
                        for (int L = 821; L <= 844; L++)
                        {
                            Ke2 += (decimal)C200001Row[string.Format("C{0}", L)];
                        }

                        C200001Row["C845"] = Ke2;
                        
                        #region let calc

                        decimal pdAn = 0;
                        // pdAn collects C89–C96. If pdAn or C845 is non-zero, C40 is their sum.
                        // Only when both are 0 does C40 fall back to C39 × C38 / 12: C39 = 50,000
                        // and C38 = 6 give 25,000.
                        if (Utility.DataFieldInputCheck(C200001Row, "C40"))
                        {
                            for (int L = 89; L <= 96; L++)
                            {
                                pdAn += (decimal)C200001Row["C" + Convert.ToString(L)];
                            }

                            if (pdAn != 0 || (decimal)C200001Row["C845"] != 0)
                            {
                                C200001Row["C40"] = pdAn + (decimal)C200001Row["C845"];
                            }
                            else
                            {
                                C200001Row["C40"] = Utility.RoundDown((decimal)C200001Row["C39"] * Convert.ToDecimal(C200001Row["C38"]) / 12, 2); 
                            }
                            
                        }

                        // Same inverted rule as C104 and C105. C109 = C107 + C108 then becomes C41
                        // when C41's check passes.
                        if (!Utility.DataFieldInputCheck(C200001Row, "C107"))
                        {
                            C200001Row["C107"] = Utility.RoundDown((decimal)C200001Row["C107"], 2);
                        }
                        else
                        {
                            C200001Row["C107"] = 0;
                        }

                        if (!Utility.DataFieldInputCheck(C200001Row, "C108"))
                        {
                            C200001Row["C108"] = Utility.RoundDown((decimal)C200001Row["C108"], 2);
                        }
                        else
                        {
                            C200001Row["C108"] = 0;
                        }

                        if (Utility.DataFieldInputCheck(C200001Row, "C109"))
                        {
                            C200001Row["C109"] = (decimal)C200001Row["C107"] + (decimal)C200001Row["C108"];
                        }

                        if (!Utility.DataFieldInputCheck(C200001Row, "C41"))
                        {
                            C200001Row["C41"] = Utility.RoundDown((decimal)C200001Row["C41"], 2);
                        }
                        else
                        {
                            C200001Row["C41"] = (decimal)C200001Row["C109"];
                        }

                        if (Utility.DataFieldInputCheck(C200001Row, "C42"))
                        {
                            // C42 = C40 − C41, and as with C37 only a positive result is rounded.
                            C200001Row["C42"] = (decimal)C200001Row["C40"] - (decimal)C200001Row["C41"];
                            if ((decimal)C200001Row["C42"] > 0)
                            {
                                C200001Row["C42"] = Utility.RoundDown((decimal)C200001Row["C42"], 2);
                            }
                        }
                        if (Utility.DataFieldInputCheck(C200001Row, "C43"))
                        {
                            // C43 adds only the positive parts, so C37 = 2,000 and C42 = −500 give
                            // 2,000.
                            C200001Row["C43"] = ((decimal)C200001Row["C37"] > 0 ? (decimal)C200001Row["C37"] : 0) +
                                                ((decimal)C200001Row["C42"] > 0 ? (decimal)C200001Row["C42"] : 0);
                        }

                        // Outside modes 1 and 2, C44 is forced to 0 on every pass, so C45 equals
                        // C43 there.
                        if (!IsMenteAll && !IsMenteSomu)
                        {
                            C200001Row["C44"] = 0;
                        }

                        if (Utility.DataFieldInputCheck(C200001Row, "C45"))
                        {
                            C200001Row["C45"] = (decimal)C200001Row["C43"] - (decimal)C200001Row["C44"];
                        }
                               
                        // C47 and C49 copy C7 and C8 when their checks pass. C50 carries
                        // CKKISO_T_1_1_1 only when IsCKKISO_T_1_1_1 is set.
                        if (Utility.DataFieldInputCheck(C200001Row, "C47"))
                        {
                            C200001Row["C47"] = (string)C200001Row["C7"];
                        }
                        if (Utility.DataFieldInputCheck(C200001Row, "C49"))
                        {
                            C200001Row["C49"] = (string)C200001Row["C8"];
                        }
                        if (Utility.DataFieldInputCheck(C200001Row, "C50"))
                        {
                            C200001Row["C50"] = IsCKKISO_T_1_1_1 ? D["CKKISO_T_1_1_1"].C : 0;
                        }
                        if (Utility.DataFieldInputCheck(C200001Row, "C56"))
                        {
                            C200001Row["C56"] = (decimal)C200001Row["C54"] + (decimal)C200001Row["C55"];
                        }

                        // ==== 予納税額還付充当書.xml用の項目 ====

                        // 予納税額・中間納付額
                        if (Utility.DataFieldInputCheck(C200001Row, "C97"))
                        {
                            // When the header flag is "要", C97 is "要" only for rows whose C17 is
                            // 1, and "否" for the rest. Any other header value is copied as it is.
                            // C97 then gates the last region.
                            if (D["CKYOTU_T_6_1_3"].S == "要")
                            {
                                if ((int)C200001Row["C17"] == 1)
                                {
                                    C200001Row["C97"] = "要";
                                }
                                else
                                {
                                    C200001Row["C97"] = "否";
                                }
                            }
                            else
                            {
                                C200001Row["C97"] = D["CKYOTU_T_6_1_3"].S;
                            }
                        }

                        // 支店名
                        if (Utility.DataFieldInputCheck(C200001Row, "C98"))
                        {
                            C200001Row["C98"] = SHITEN;
                        }

                        // 預金種類
                        if (Utility.DataFieldInputCheck(C200001Row, "C99"))
                        {
                            C200001Row["C99"] = YOKIN;
                        }

                        // 口座番号
                        if (Utility.DataFieldInputCheck(C200001Row, "C100"))
                        {
                            C200001Row["C100"] = KOUZA;
                        }
                        
                        // 預金種類コード
                        int Temp_YokinSyu = 9;
                        // This code is derived from C99, after removing both half-width and
                        // full-width spaces. A blank value gives 0, and any unlisted text gives 9.
                        switch (C200001Row["C99"].ToString().Replace(" ", "").Replace("　", ""))
                        {
                            case "":
                                Temp_YokinSyu = 0;
                                break;
                            case "普通":
                                Temp_YokinSyu = 1;
                                break;
                            case "当座":
                                Temp_YokinSyu = 2;
                                break;
                            case "納税準備":
                                Temp_YokinSyu = 3;
                                break;
                            case "貯蓄":
                                Temp_YokinSyu = 4;
                                break;
                            default:
                                Temp_YokinSyu = 9;
                                break;
                        }
                        // C110 is written on every pass without an input check, and it reads C99
                        // as stored, so an entered C99 is coded the same way as a calculated one.
                        C200001Row["C110"] = Temp_YokinSyu;


                        if (Utility.DataFieldInputCheck(C200001Row, "C101"))
                        {
                            C200001Row["C101"] = KOUZASHU;
                        }

                        // pdAn is reset and reused for the refund side, adding the magnitudes of a
                        // negative C37 and C42. For example, C37 = −1,200 and C42 = 300 give
                        // 1,200.
                        pdAn = 0;
                        if (Utility.DataFieldInputCheck(C200001Row, "C102"))
                        {
                            
                            pdAn += (decimal)C200001Row["C37"] < 0 ? -1 * (decimal)C200001Row["C37"] : 0;
                            // 2013/4/3 修正 start
                            pdAn += (decimal)C200001Row["C42"] < 0 ? -1 * (decimal)C200001Row["C42"] : 0;
                            // 2013/4/3 修正 end

                            C200001Row["C102"] = pdAn;
                        }

                        // 還付合計額
                        if (Utility.DataFieldInputCheck(C200001Row, "C111"))
                        {
                            // Only for code 3, the same value that sets IsMenteBatch. Each side
                            // takes the smaller of the balance and the negated deduction, then
                            // goes through NegativeToZero. C37 = 500 with C105 = −300 gives
                            // min(500, 300) = 300; C105 = 0 gives min(500, 0) = 0.
                            if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                            {
                                C200001Row["C111"] = Utility.NegativeToZero(Math.Min(((decimal)C200001Row["C37"]), ((decimal)C200001Row["C105"] * -1)))
                                                             + Utility.NegativeToZero(Math.Min(((decimal)C200001Row["C42"]), ((decimal)C200001Row["C107"] * -1)));
                            }
                            else
                            {
                                C200001Row["C111"] = 0;
                            }
                        }

                        // C605 stores C18 + C19. C606 is C27 when IsCKKISO_T_1_1_1 is set, else
                        // C26 when that sum is non-zero, else 0.
                        C200001Row["C605"] = (decimal)C200001Row["C18"] + (decimal)C200001Row["C19"];
                        C200001Row["C606"] = IsCKKISO_T_1_1_1 ? (decimal)C200001Row["C27"]
                                            : (decimal)C200001Row["C605"]!= 0 ? (decimal)C200001Row["C26"] : 0;

                        #endregion

                        #region let CalculateF2_3

                        // With the non-short-circuit &, both C97 and the header flag are read
                        // every time. The block runs only when both are "要"; otherwise the else
                        // branch zeroes its outputs, each only where its check passes.
                        if ((string)C200001Row["C97"] == "要" & IsCKYOTU_T_6_1_3)
                        {
                            if (Utility.DataFieldInputCheck(C200001Row, "C217"))
                            {
                                // C217 and C218 take CKYOTU_T_1_1_1 and CKYOTU_T_1_1_7; their
                                // ratio scales C224 below.
                                C200001Row["C217"] = D["CKYOTU_T_1_1_1"].C;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C218"))
                            {
                                C200001Row["C218"] = D["CKYOTU_T_1_1_7"].C;
                            }
                            // 2015/10/28 三列明細修正 START
                            if (Utility.DataFieldInputCheck(C200001Row, "C219"))
                            {
                                // C219 is C31 when C27 is non-zero, else C30.
                                C200001Row["C219"] = (decimal)C200001Row["C27"] != 0
                                            ? (decimal)C200001Row["C31"] : (decimal)C200001Row["C30"];
                            }
                            // 2015/10/28 三列明細修正 END
                            if (Utility.DataFieldInputCheck(C200001Row, "C223"))
                            {
                                // C223 starts from C219 instead of C30 + C31, and subtracts C36 in
                                // addition to the deductions used for C34.
                                C200001Row["C223"] = Utility.RoundDown((decimal)C200001Row["C219"]
                                    - (decimal)C200001Row["C112"] + (decimal)C200001Row["C141"] - (decimal)C200001Row["C113"]
                                    - (decimal)C200001Row["C32"] - (decimal)C200001Row["C33"] - (decimal)C200001Row["C36"], 2);
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C224"))
                            {
                                // C224 = C219 × C217 / C218 with 0 digits, capped at C219. C219 =
                                // 90,000, C217 = 5 and C218 = 10 give 45,000, while a C217 above
                                // C218 yields C219 itself. A zero C218 gives C219 unreduced.
                                if ((decimal)C200001Row["C218"] != 0)
                                {
                                    C200001Row["C224"] = Math.Min(Utility.RoundDown(((decimal)C200001Row["C219"]) * ((decimal)C200001Row["C217"]) / ((decimal)C200001Row["C218"]), 0), ((decimal)C200001Row["C219"]));

                                }
                                else
                                {
                                    C200001Row["C224"] = (decimal)C200001Row["C219"];
                                }
                            }

                            // C225 = C223 − C141 − C224, so the C141 added inside C223 is taken
                            // out again here.
                            if (Utility.DataFieldInputCheck(C200001Row, "C225"))
                            {
                                // 負数の場合は０
                                C200001Row["C225"] = Utility.NegativeToZero((decimal)C200001Row["C223"] - (decimal)C200001Row["C141"] - (decimal)C200001Row["C224"]);
                            }

                            // ６ヶ月分の計算
                            pdAn = 0;
                            // Half-year counterparts of C89–C96: each C258+L is C(81+L) × 6 / 12,
                            // so 120,000 gives 60,000. pdAn, reset just above, totals them for
                            // C207.
                            for (int L = 0; L <= 7; L++)
                            {
                                C200001Row["C" + Convert.ToString(258 + L)] =
                                                                        Utility.RoundDown((decimal)C200001Row["C" + Convert.ToString(81 + L)] * 6 / 12, 2);
                                pdAn += (decimal)C200001Row["C" + Convert.ToString(258 + L)];
                            }

                            // 均等割額表の格納金額を基に計算を行う
                            if ((int)C200001Row["C700"] == 0)
                            {
                                // Same C700 rule as for C821–C844, but with a fixed 6 months in
                                // place of C749+L.
                                for (int L = 0; L <= 23; L++)
                                {
                                    decimal FormatValue = (decimal)C200001Row[string.Format("C{0}", 797 + L)] * 6 / 12;

                                    C200001Row[string.Format("C{0}", 846 + L)] = Utility.RoundDown(FormatValue, 2);

                                }
                            }
                            else
                            {
                                for (int L = 0; L <= 23; L++)
                                {
                                    C200001Row[string.Format("C{0}", 846 + L)] = 0;
                                }
                            }

                            Ke2 = 0; // Ke2 を初期化
                            // C870 totals C846–C869 for C207.
                            for (int L = 846; L <= 869; L++)
                            {
                                Ke2 += (decimal)C200001Row[string.Format("C{0}", L)];
                            }

                            C200001Row["C870"] = Ke2;



                            if (Utility.DataFieldInputCheck(C200001Row, "C201"))
                            {
                                // C201 is C225 passed to RoundDown with 2 digits and then through
                                // NegativeToZero.
                                C200001Row["C201"] = Utility.NegativeToZero(Utility.RoundDown(((decimal)C200001Row["C225"]), 2));
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C202"))
                            {
                                // C202 = C201 × 6 / CKYOTU_T_1_1_6, which holds K01000_T_3_1_1;
                                // C201 = 12,000 with a divisor of 12 gives 6,000.
                                if (CKYOTU_T_1_1_6 != 0)
                                {
                                    C200001Row["C202"] = Utility.RoundDown((decimal)C200001Row["C201"] * 6.0M / CKYOTU_T_1_1_6, 2);
                                }
                                else
                                {
                                    // ゼロ除算をしない
                                    C200001Row["C202"] = 0;
                                }

                            }


                            if (Utility.DataFieldInputCheck(C200001Row, "C204"))
                            {
                                C200001Row["C204"] = (decimal)C200001Row["C202"];
                            }


                            if (Utility.DataFieldInputCheck(C200001Row, "C205"))
                            {
                                // C207's fallback reads C205 whether or not C205 was written here.
                                C200001Row["C205"] = 6;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C206"))
                            {
                                C200001Row["C206"] = (decimal)C200001Row["C39"];
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C207"))
                            {
                                // Mirrors C40: C207 is pdAn + C870 when either is non-zero, else
                                // C206 × C205 / 12, so C206 = 50,000 and C205 = 6 give 25,000.
                                // C208 then adds C204.
                                C200001Row["C207"] = (pdAn != 0 || (decimal)C200001Row["C870"] != 0)
                                                     ? pdAn + (decimal)C200001Row["C870"] : Utility.RoundDown(((decimal)C200001Row["C206"]) * Convert.ToDecimal(C200001Row["C205"]) / 12, 2);
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C208"))
                            {
                                C200001Row["C208"] = (decimal)C200001Row["C204"] + ((decimal)C200001Row["C207"]);
                            }
                        }
                        else
                        {
                            // Each output of the block above is zeroed only where its check
                            // passes; columns whose check fails keep their stored values.
                            if (Utility.DataFieldInputCheck(C200001Row, "C217"))
                            {

                                C200001Row["C217"] = 0;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C218"))
                            {

                                C200001Row["C218"] = 0;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C219"))
                            {

                                C200001Row["C219"] = 0;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C223"))
                            {

                                C200001Row["C223"] = 0;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C224"))
                            {

                                C200001Row["C224"] = 0;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C225"))
                            {

                                C200001Row["C225"] = 0;
                            }

                            // Here C258–C265 are zeroed only where their check passes, whereas the
                            // block above writes them without any check.
                            for (int L = 0; L <= 7; L++)
                            {
                                string C2X = "C" + Convert.ToString(258 + L);
                                if (Utility.DataFieldInputCheck(C200001Row, C2X))
                                {

                                    C200001Row[C2X] = 0;
                                }

                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C201"))
                            {

                                C200001Row["C201"] = 0;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C202"))
                            {

                                C200001Row["C202"] = 0;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C204"))
                            {

                                C200001Row["C204"] = 0;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C205"))
                            {

                                C200001Row["C205"] = 0;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C206"))
                            {

                                C200001Row["C206"] = 0;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C207"))
                            {

                                C200001Row["C207"] = 0;
                            }

                            if (Utility.DataFieldInputCheck(C200001Row, "C208"))
                            {

                                C200001Row["C208"] = 0;
                            }
                        }
                            #endregion
                    }
                    #region 処理例外
                    catch (Exception ex)
                    {
                        // The label says i, but the number is k, the zero-based row position; the
                        // original error becomes the inner exception. The EndEdit below is reached
                        // only when the row's calculation completes.
                        throw new LambdaException("LoopNo i=" + k.ToString(), ex);
                    }
#endregion
                    // Commits the row's edits before the next row is taken.
                    C200001Row.EndEdit();
                }
                
                #endregion
                // ===C200001_Loop_End===
            }
            catch (Exception ex)
            {
                // Passes on whatever reached the outer handler, including the LambdaException
                // wrappers raised above.
                throw ex;
            }
        }
        #endregion
    }
}
