/*
 * Recomputes the CKYOTU fields held in a DataManager from values keyed under other form prefixes
 * (H, C, K, X) and from the MainMenu table. Calculate first sets the edit attributes of the
 * CKYOTU_T_2_1_* fields from the CKYOTU_T_14_1_* flags and a MainMenu visibility check. It then
 * fills the amounts and stores a JigyozeiKubun name in CKYOTU_T_6_1_1. Later steps in the same
 * run, and the static IsGaikeiHyojun, read that name back. Statements read fields written a few
 * lines earlier, so their order matters.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateCKYOTU : ICalculate
    {
        /// <summary>
        /// Returns the key prefix that every field written by Calculate starts with.
        /// </summary>
        public string FormName
        {
            get { return "CKYOTU"; }
        }
        /// <summary>
        /// Writes results straight into D through its indexer, so callers read them from D
        /// afterwards. eventArgs_ is not read.
        /// </summary>
        public void Calculate( DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 地方税
                DataRow[] dr = D.T.Tables["MainMenu"].Select("ID = 'C06500' AND KUBUN = 'TIHOU'");
                bool isTihou = false;
                if (dr.Length != 0 && ((bool)dr[0]["VISIBLE"]) == true)
                {
                    isTihou = true;
                }




                // Because && binds tighter than ||, this is true when isTihou is set, when
                // T_14_1_2 is the only one of the four flags set, or when T_14_1_3 or T_14_1_4 is
                // 1. The same test is repeated before the amounts below, so it must be edited in
                // all three places together. If all four flags are 0 and isTihou is false, no
                // branch runs and the attributes keep their previous values.
                if (isTihou || ((D["CKYOTU_T_14_1_2"].I == 1) && ((D["CKYOTU_T_14_1_1"].I == 0) && ((D["CKYOTU_T_14_1_3"].I == 0) && (D["CKYOTU_T_14_1_4"].I == 0))) || ((D["CKYOTU_T_14_1_3"].I == 1) || (D["CKYOTU_T_14_1_4"].I == 1))))
                {
                    D["CKYOTU_T_2_1_1"].A = FieldAttribute.CalculateOnlyProtected;
                    D["CKYOTU_T_2_1_2"].A = FieldAttribute.CalculateOnlyProtected;
                    D["CKYOTU_T_2_1_3"].A = FieldAttribute.CalculateOnlyProtected;
                    D["CKYOTU_T_2_1_4"].A = FieldAttribute.CalculateOnlyProtected;
                    D["CKYOTU_T_2_1_5"].A = FieldAttribute.CalculateOnlyProtected;
                    D["CKYOTU_T_2_1_6"].A = FieldAttribute.CalculateOnlyProtected;
                }
                else if (D["CKYOTU_T_14_1_1"].I == 1 && D["CKYOTU_T_14_1_2"].I == 1 && D["CKYOTU_T_14_1_3"].I == 0 && D["CKYOTU_T_14_1_4"].I == 0)
                {
                    D["CKYOTU_T_2_1_1"].A = FieldAttribute.Protected;
                    D["CKYOTU_T_2_1_2"].A = FieldAttribute.Protected;
                    D["CKYOTU_T_2_1_3"].A = FieldAttribute.Protected;
                    D["CKYOTU_T_2_1_4"].A = FieldAttribute.Protected;
                    D["CKYOTU_T_2_1_5"].A = FieldAttribute.Protected;
                    // A field already marked ProtectedEIDInvolved keeps that attribute; only other
                    // fields become Peculiar.
                    if (D["CKYOTU_T_2_1_6"].A != FieldAttribute.ProtectedEIDInvolved)
                    {
                        D["CKYOTU_T_2_1_6"].A = FieldAttribute.Peculiar;
                    }
                }
                else if (D["CKYOTU_T_14_1_1"].I == 1 && D["CKYOTU_T_14_1_2"].I == 0 && D["CKYOTU_T_14_1_3"].I == 0 && D["CKYOTU_T_14_1_4"].I == 0)
                {
                    if (D["CKYOTU_T_2_1_1"].A != FieldAttribute.ProtectedEIDInvolved)
                    {
                        D["CKYOTU_T_2_1_1"].A = FieldAttribute.Peculiar;
                    }
                    if (D["CKYOTU_T_2_1_2"].A != FieldAttribute.ProtectedEIDInvolved)
                    {
                        D["CKYOTU_T_2_1_2"].A = FieldAttribute.Peculiar;
                    }
                    if (D["CKYOTU_T_2_1_5"].A != FieldAttribute.ProtectedEIDInvolved)
                    {
                        D["CKYOTU_T_2_1_5"].A = FieldAttribute.Peculiar;
                    }
                    if (D["CKYOTU_T_2_1_6"].A != FieldAttribute.ProtectedEIDInvolved)
                    {
                        D["CKYOTU_T_2_1_6"].A = FieldAttribute.Peculiar;
                    }
                    D["CKYOTU_T_2_1_3"].A = FieldAttribute.Protected;
                    D["CKYOTU_T_2_1_4"].A = FieldAttribute.Protected;
                }

                #region 法人税
                D["CKYOTU_T_1_1_1"].C = D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_10"].C;
                D["CKYOTU_T_1_1_2"].C = D["H01010_T_1_1_10"].C + D["H01010_T_1_1_11"].C;
                // Each term counts only when its own flag passes (for example H06310 only when its
                // T_5_1_1 string equals "選択"); otherwise it adds 0.
                D["CKYOTU_T_1_1_3"].C =
                    (D["H06310_T_5_1_1"].S == "選択" ? D["H06310_T_1_1_17"].C : 0) + (D["H06510_T_3_1_1"].C == 0 ? D["H06510_T_1_2_5"].C : 0) + D["H06170_T_1_2_10"].C +
                    (D["H06270_T_3_1_1"].I == 0 ? D["H06270_T_1_1_7"].C : 0) + (D["H06180_T_3_1_1"].I == 0 ? D["H06180_T_1_1_9"].C : 0) + (D["H06260_T_3_1_1"].S == "選択" && D["H06260_T_1_1_1"].I == 0 ? D["H06260_T_7_1_1"].C : 0) +
                    ((D["H06600_T_6_1_1"].S == "選択" && D["H06600_T_1_1_1"].C == 0) ? D["H06600_T_1_3_14"].C : 0);
                D["CKYOTU_T_1_1_5"].C = D["C06230_T_1_6_11"].C;
                // CKYOTU_T_1_1_6 is not assigned in this method, so whatever value D already holds
                // is used. The combined amount goes through Utility.RoundDown with 3 and then
                // Utility.NegativeToZero.
                D["CKYOTU_T_1_1_7"].C = Utility.NegativeToZero(Utility.RoundDown(D["CKYOTU_T_1_1_2"].C + D["CKYOTU_T_1_1_3"].C - D["CKYOTU_T_1_1_5"].C + D["CKYOTU_T_1_1_6"].C, 3));

                // When this test holds, both inputs to 2_1_8 are zeroed; otherwise they are copied
                // from the H04000 and H06010 fields.
                if (isTihou || ((D["CKYOTU_T_14_1_2"].I == 1) && ((D["CKYOTU_T_14_1_1"].I == 0) && ((D["CKYOTU_T_14_1_3"].I == 0) && (D["CKYOTU_T_14_1_4"].I == 0))) || ((D["CKYOTU_T_14_1_3"].I == 1) || (D["CKYOTU_T_14_1_4"].I == 1))))
                {
                    D["CKYOTU_T_2_1_1"].C = 0;
                    D["CKYOTU_T_2_1_2"].C = 0;
                }
                else
                {
                    D["CKYOTU_T_2_1_1"].C = D["H04000_T_7_1_1"].C;
                    D["CKYOTU_T_2_1_2"].C = D["H06010_T_1_2_13"].C - D["H06010_T_1_3_13"].C;
                }
                // 2_1_3 and 2_1_4 are always 0 here, so 2_1_8 works out to 2_1_1 + 2_1_2 - 2_1_5.
                D["CKYOTU_T_2_1_3"].C = 0;
                D["CKYOTU_T_2_1_4"].C = 0;
                if (isTihou || ((D["CKYOTU_T_14_1_2"].I == 1) && ((D["CKYOTU_T_14_1_1"].I == 0) && ((D["CKYOTU_T_14_1_3"].I == 0) && (D["CKYOTU_T_14_1_4"].I == 0))) || ((D["CKYOTU_T_14_1_3"].I == 1) || (D["CKYOTU_T_14_1_4"].I == 1))))
                {
                    D["CKYOTU_T_2_1_5"].C = 0;
                    D["CKYOTU_T_2_1_8"].C = 0;
                    D["CKYOTU_T_2_1_6"].C = 0;
                }
                else
                {
                    D["CKYOTU_T_2_1_5"].C = D["H04000_T_6_1_4"].C;
                    D["CKYOTU_T_2_1_8"].C = D["CKYOTU_T_2_1_1"].C + D["CKYOTU_T_2_1_2"].C + D["CKYOTU_T_2_1_3"].C - D["CKYOTU_T_2_1_4"].C - D["CKYOTU_T_2_1_5"].C;
                    D["CKYOTU_T_2_1_6"].C = D["C06900_T_1_3_11"].C + D["C06110_T_1_2_4"].C + D["C06110_T_2_2_5"].C + D["C06110_T_3_3_7"].C;
                }
                // 2_1_7 is 0 whenever isTihou is set. When the shared test holds without isTihou,
                // 2_1_8 and 2_1_6 are both 0, so it is also 0.
                D["CKYOTU_T_2_1_7"].C = isTihou ? 0 : D["CKYOTU_T_2_1_8"].C - D["CKYOTU_T_2_1_6"].C;

                #region 付加税
                D["CKYOTU_T_8_1_1"].C = D["H05010_T_3_5_1"].C + D["H05010_T_3_5_2"].C;
                D["CKYOTU_T_8_1_2"].C = D["H05010_T_3_5_5"].C;
                // CKYOTU_T_8_1_3 and 8_1_4 are not assigned in this method, so their stored values
                // are used.
                D["CKYOTU_T_8_1_5"].C = D["CKYOTU_T_8_1_2"].C + D["CKYOTU_T_8_1_3"].C - D["CKYOTU_T_8_1_4"].C;
                // 8_1_6 and 8_1_7 each keep the larger of 8_1_1 and another value computed above.
                D["CKYOTU_T_8_1_6"].C = Math.Max(D["CKYOTU_T_8_1_1"].C, D["CKYOTU_T_8_1_5"].C);
                D["CKYOTU_T_8_1_7"].C = Math.Max(D["CKYOTU_T_8_1_1"].C, D["CKYOTU_T_8_1_2"].C);
                D["CKYOTU_T_5_1_1"].C = D["CKYOTU_T_5_1_2"].I != 0 ? 5 : 0;
                #endregion

                // 決算期間元号
                D["CKYOTU_T_7_1_1"].C = Utility.GengoNo(D["CKYOTU_T_7_1_101"].S);
                // 事業年度単位の組合
                D["CKYOTU_T_7_1_7"].C = D["H01010_T_4_2_20"].C;
                D["CKYOTU_T_7_1_8"].C = D["H01010_T_4_2_21"].C;
                D["CKYOTU_T_7_1_9"].C = D["H01010_T_4_2_22"].C;
                D["CKYOTU_T_7_1_6"].C = D["CKYOTU_T_7_1_7"].C != 0 ? 5 : 0;

                // 法人区分判定

                #region 課税所得計算(従たる事務所の所在市町村が複数ある場合)
                // 従たる事務所の所在市町村が複数あるか
                for (var i = 0; i <= 3; i++)
                {
                    // Copies H05010_T_3_2_1 through H05010_T_3_5_1 into CKYOTU_T_15_1_1 through
                    // CKYOTU_T_15_4_1.
                    D[string.Format("CKYOTU_T_15_{0}_1", i + 1)].C = D[string.Format("H05010_T_3_{0}_1", i + 2)].C;
                }
                // Row 4's second column is derived before the totals loop, so CKYOTU_T_15_4_3
                // includes it. Example: 15_1_2 = 100, 15_2_2 = 30 and 15_3_2 = 10 give 15_4_2 =
                // 80. With 15_4_1 = 500, the loop then gives 15_4_3 = 580.
                D["CKYOTU_T_15_4_2"].C = D["CKYOTU_T_15_1_2"].C - D["CKYOTU_T_15_2_2"].C + D["CKYOTU_T_15_3_2"].C;
                for (var i = 0; i <= 3; i++)
                {
                    // Column 3 of each row is column 1 plus column 2. CKYOTU_T_15_4_3 is read
                    // later as the local amount, so this loop must stay before the classification.
                    D[string.Format("CKYOTU_T_15_{0}_3", i + 1)].C = D[string.Format("CKYOTU_T_15_{0}_1", i + 1)].C + D[string.Format("CKYOTU_T_15_{0}_2", i + 1)].C;
                }
                #endregion

                var offeceFrom = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S,
                    D["X_JIGYONENDOFROMyy"].I,
                    D["X_JIGYONENDOFROMmm"].I,
                    D["X_JIGYONENDOFROMdd"].I);

                var kaisiDate = HojinUtility.ConvertToDateTime(D["CKYOTU_T_7_1_101"].S,
                    D["CKYOTU_T_7_1_2"].I,
                    D["CKYOTU_T_7_1_3"].I,
                    D["CKYOTU_T_7_1_4"].I);

                // Both branches choose an amount and then classify the company into
                // CKYOTU_T_6_1_1. The else branch adds a second route to 外形標準課税法人 based on the
                // local amount.
                if (D["K01000_T_2_1_7"].I == 0)
                {
                    var isGaikei = false;
                    decimal kazeiTaisyouKin = 0;
                    // 申告分
                    if ((offeceFrom.CompareTo(kaisiDate) <= 0) ||
                        ((D["CKYOTU_T_7_1_101"].S == "") && D["CKYOTU_T_7_1_2"].I == 0 && D["CKYOTU_T_7_1_3"].I == 0 && D["CKYOTU_T_7_1_4"].I == 0))
                    {
                        kazeiTaisyouKin = D["H05010_T_3_5_1"].C;
                    }
                    else  // 決算分
                    {
                        kazeiTaisyouKin = D["CKYOTU_T_7_1_5"].C;
                    }
                    // All of the following must hold: the amount exceeds 100000000, the four
                    // K01000 fields are 0, and T_14_1_1 or T_14_1_3 is 1.
                    if (kazeiTaisyouKin > 100000000 &&
                        D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_20"].C == 0 && D["K01000_T_1_1_21"].C == 0 && D["K01000_T_1_1_41"].C == 0)
                    {
                        // 外形標準課税法人か(総則第3条で受けた場合なのでチェックのみ)
                        if (D["CKYOTU_T_14_1_1"].I == 1 || D["CKYOTU_T_14_1_3"].I == 1)
                        {
                            D["CKYOTU_T_6_1_1"].S = JigyozeiKubun.外形標準課税法人.ToString();
                            isGaikei = true;
                        }
                    }

                    // When isGaikei is false, one of the three assignments below always runs, so
                    // CKYOTU_T_6_1_1 is set on every path.
                    if (!isGaikei)
                    {
                        if (D["K01000_T_1_1_19"].C == 2 && D["K01000_T_1_1_22"].C == 1)
                        {
                            D["CKYOTU_T_6_1_1"].S = JigyozeiKubun.特定の協同組合等.ToString();
                        }
                        else if ((D["K01000_T_1_1_19"].C == 2 && D["K01000_T_1_1_22"].C == 0)
                              || (D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_20"].C == 1))
                        {
                            D["CKYOTU_T_6_1_1"].S = JigyozeiKubun.特別法人.ToString();
                        }
                        else
                        {
                            D["CKYOTU_T_6_1_1"].S = JigyozeiKubun.その他の法人.ToString();
                        }
                    }
                }
                else
                {
                    // 申告
                    var isGaikei = false;
                    decimal kazeiTaisyouKin = 0;
                    decimal localKazeiTaisyouKin = 0;
                    // 申告分
                    if ((offeceFrom.CompareTo(kaisiDate) <= 0) ||
                        ((D["CKYOTU_T_7_1_101"].S == "") && D["CKYOTU_T_7_1_2"].I == 0 && D["CKYOTU_T_7_1_3"].I == 0 && D["CKYOTU_T_7_1_4"].I == 0))
                    {
                        kazeiTaisyouKin = D["H05010_T_3_5_1"].C;
                        localKazeiTaisyouKin = D["CKYOTU_T_15_4_3"].C;
                    }
                    else  // 決算分
                    {
                        kazeiTaisyouKin = D["CKYOTU_T_7_1_5"].C;
                        localKazeiTaisyouKin = D["CKYOTU_T_7_1_11"].C;
                    }
                    // The second clause lets a smaller amount qualify. Example: kazeiTaisyouKin =
                    // 80000000, CKYOTU_T_16_1_1 = 1 and localKazeiTaisyouKin = 1200000000 reach
                    // the inner checks here, but would not in the first branch.
                    if (kazeiTaisyouKin > 100000000 ||
                        (D["CKYOTU_T_16_1_1"].I == 1 && kazeiTaisyouKin <= 100000000 && localKazeiTaisyouKin > 1000000000))
                    {
                        if (D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_20"].C == 0 && D["K01000_T_1_1_21"].C == 0 && D["K01000_T_1_1_41"].C == 0)
                        {
                            // 外形標準課税法人か(総則第3条で受けた場合なのでチェックのみ)
                            if (D["CKYOTU_T_14_1_1"].I == 1 || D["CKYOTU_T_14_1_3"].I == 1)
                            {
                                D["CKYOTU_T_6_1_1"].S = JigyozeiKubun.外形標準課税法人.ToString();
                                isGaikei = true;
                            }
                        }
                    }

                    if (!isGaikei)
                    {
                        if (D["K01000_T_1_1_19"].C == 2 && D["K01000_T_1_1_22"].C == 1)
                        {
                            D["CKYOTU_T_6_1_1"].S = JigyozeiKubun.特定の協同組合等.ToString();
                        }
                        else if ((D["K01000_T_1_1_19"].C == 2 && D["K01000_T_1_1_22"].C == 0)
                              || (D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_20"].C == 1))
                        {
                            D["CKYOTU_T_6_1_1"].S = JigyozeiKubun.特別法人.ToString();
                        }
                        else
                        {
                            D["CKYOTU_T_6_1_1"].S = JigyozeiKubun.その他の法人.ToString();
                        }
                    }
                }

                // netIncome is H01010_T_1_1_14 less items 10, 7 and 5; it feeds the ratio tests
                // below and CKYOTU_T_6_1_4.
                var netIncome = D["H01010_T_1_1_14"].C - D["H01010_T_1_1_10"].C - D["H01010_T_1_1_7"].C - D["H01010_T_1_1_5"].C;

                #region 申告期限の特例の適用を受ける法人
                // Outside this condition 6_1_2 is set to an empty string rather than "否".
                if (D["K01000_T_1_1_19"].I == 0 && (D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 3))
                {
                    // 清算事務年度
                    if ((D["CKYOTU_T_7_1_101"].S == "") && (D["CKYOTU_T_7_1_2"].C == 0) && (D["CKYOTU_T_7_1_3"].C == 0) && (D["CKYOTU_T_7_1_4"].C == 0))
                    {
                        // (1) 上場されている法人又は店頭売買有価証券の登録をした法人
                        if (D["K01000_T_1_1_20"].C == 1)
                        {
                            D["CKYOTU_T_6_1_2"].S = "否";
                        }
                        // (2) 外形標準課税法人等
                        else if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString()
                              || D["CKYOTU_T_14_1_2"].I == 1 || D["CKYOTU_T_14_1_3"].I == 1 || D["CKYOTU_T_14_1_4"].I == 1)
                        {
                            D["CKYOTU_T_6_1_2"].S = "要";
                        }
                        else if (D["K01000_T_3_1_1"].C != 0)
                        {
                            // Example: netIncome = 2400000 and K01000_T_3_1_1 = 12 give 200000,
                            // times 6 is 1200000, which is over 100000, so the value is "要".
                            if (Utility.RoundDown(netIncome / D["K01000_T_3_1_1"].C, 0) * 6 > 100000)
                            {
                                D["CKYOTU_T_6_1_2"].S = "要";
                            }
                            else
                            {
                                D["CKYOTU_T_6_1_2"].S = "否";
                            }
                        }
                        else
                        {
                            D["CKYOTU_T_6_1_2"].S = "否";
                        }
                    }
                    else
                    {
                        D["CKYOTU_T_6_1_2"].S = "否";
                    }
                }
                else
                {
                    D["CKYOTU_T_6_1_2"].S = "";
                }

                // Uses the same ratio test as 6_1_2 but without the listed-company and 外形 checks.
                // It reads K01000_T_1_1_19 through .C here, where the block above used .I.
                if (D["K01000_T_1_1_19"].C == 0 && (D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 3))
                {
                    // 清算事務年度
                    if ((D["CKYOTU_T_7_1_101"].S == "") && (D["CKYOTU_T_7_1_2"].C == 0) && (D["CKYOTU_T_7_1_3"].C == 0) && (D["CKYOTU_T_7_1_4"].C == 0))
                    {
                        if (D["K01000_T_3_1_1"].C != 0)
                        {
                            if (Utility.RoundDown(netIncome / D["K01000_T_3_1_1"].C, 0) * 6 > 100000)
                            {
                                D["CKYOTU_T_6_1_3"].S = "要";
                            }
                            else
                            {
                                D["CKYOTU_T_6_1_3"].S = "否";
                            }
                        }
                        else
                        {
                            D["CKYOTU_T_6_1_3"].S = "否";
                        }
                    }
                    else
                    {
                        D["CKYOTU_T_6_1_3"].S = "否";
                    }
                }
                else
                {
                    D["CKYOTU_T_6_1_3"].S = "";
                }
                #endregion

                var loss = netIncome;

                // Only code 1 is accepted here, not 3; otherwise the value is 0. When it applies,
                // netIncome goes through Utility.NegativeToZero.
                if (D["K01000_T_1_1_19"].C == 0 && D["X_SHINKOKUKBNkubunCD"].I == 1)
                {
                    D["CKYOTU_T_6_1_4"].C = Utility.NegativeToZero(loss);
                }
                else
                {
                    D["CKYOTU_T_6_1_4"].C = 0;
                }
                #endregion
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Compares the stored string with the enum name, so it only reflects the classification
        /// after Calculate has written CKYOTU_T_6_1_1.
        /// </summary>
        public static bool IsGaikeiHyojun(DataManager d_)
        {
            return d_["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString();
        }
    }
}
