/*
 * Rewrites a loaded DataManager in place, setting fixed values, copying one keyed field into
 * another and assigning FieldAttribute values to keyed fields. Execute then walks every row of
 * tables C060001 and C200001: when X_SHINKOKUKBNkubunCD is 1 it copies amounts across, then it
 * adds source columns into running columns, flags columns and zeroes some amounts. It finishes by
 * deleting a fixed set of keys and setting two codes, the last of which is X_SHINKOKUKBNkubunCD.
 * PreExecute is empty, so only Execute changes D, and any exception inside Execute surfaces as
 * LambdaException.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Static with no fields, so all state lives in the DataManager passed to each method.
    /// </summary>
    public static class ConvertSyusei
    {

        /// <summary>
        /// Empty body; calling it leaves D as it was.
        /// </summary>
        public static void PreExecute(DataManager D)
        {

        }
        /// <summary>
        /// Changes D in place and returns nothing. The final write of X_SHINKOKUKBNkubunCD has to
        /// stay after both row loops, because each loop tests that code for 1.
        /// </summary>
        public static void Execute(DataManager D)
        {
            // Any exception from the steps below, including cast failures in the row sums, is
            // rethrown as LambdaException with the original as its inner exception. Steps already
            // done are not undone.
            try
            {

                //* デフォルト値の処理 *//

                D["K01000_T_4_1_3"].SS = "0";

                //編集後企業情報ファイル住所１データ
                D["H01010_T_1_2_10"].SS = D["H01010_T_1_1_16"].S;

                //編集後企業（個人）情報ファイル郵便番号
                D["H01010_T_1_2_11"].SS = D["H01010_T_1_2_5"].S;

                //編集後企業（個人）情報ファイル住所１
                D["H01010_T_1_2_12"].SS = D["H01010_T_1_2_6"].S;

                //編集後企業（個人）情報ファイル上申書用郵便番号
                D["H01010_T_10_1_4"].SS = D["H01010_T_8_1_11"].S;

                //編集後企業（個人）情報ファイル上申書用提出先税務署名
                D["H01010_T_10_1_5"].SS = D["H01010_T_8_2_2"].S;

                // Source key is H01010_T_8_2_1, while the line above uses H01010_T_8_2_2 for
                // _10_1_5, so the two targets take the two source keys in reverse order.
                D["H01010_T_10_1_6"].SS = D["H01010_T_8_2_1"].S;

                // Literal value, set no matter what the loaded data holds, like K01000_T_4_1_3
                // above.
                D["H01010_T_6_1_6"].SS = "0";

                //編集後汎用_連結子法人用_内国法人情報ファイル郵便番号
                D["H01020_T_1_2_6"].SS = D["H01020_T_1_1_1"].S;

                //編集後汎用_連結子法人用_内国法人情報ファイル期末現在資本金額又は出資金額
                D["H01020_T_1_2_7"].SS = D["H01020_T_1_1_11"].S;

                //編集後汎用_連結子法人用_内国法人情報ファイル住所（地番・家屋番号）
                D["H01020_T_1_2_8"].SS = D["H01020_T_1_1_17"].S;

                //編集後汎用_連結子法人用_内国法人情報ファイル代表者住所漢字
                D["H01020_T_1_2_9"].SS = D["H01020_T_1_2_4"].S;

                //編集後汎用_連結子法人用_内国法人情報ファイル代表者氏名漢字
                D["H01020_T_1_2_10"].SS = D["H01020_T_1_2_5"].S;

                D["H01020_T_1_2_15"].SS = D["H01020_T_1_2_13"].S;

                D["H01020_T_1_2_16"].SS = D["H01020_T_1_2_14"].S;

                //編集後汎用_連結子法人用_内国法人情報ファイル添付書類1
                D["H01020_T_9_1_1"].SS = D["H01020_T_7_1_1"].S;

                //編集後汎用_連結子法人用_内国法人情報ファイル添付書類2
                D["H01020_T_9_1_2"].SS = D["H01020_T_7_1_5"].S;

                //編集後汎用_連結子法人用_内国法人情報ファイル添付書類3
                D["H01020_T_9_1_3"].SS = D["H01020_T_7_2_1"].S;

                // LITRAN_T_2_1_14 goes to _2_2_14 and, on the next line, _2_1_15 goes to _2_2_15.
                D["LITRAN_T_2_2_14"].SS = D["LITRAN_T_2_1_14"].S;

                D["LITRAN_T_2_2_15"].SS = D["LITRAN_T_2_1_15"].S;

                //編集後 企業情報ファイル（消費税用）旧様式の特例申告書の有無
                D["HTEKIY_T_1_1_3"].SS = "1";

                // Fixed value "4". The NKYOTU_T_1_1_2 and _1_1_4 to _1_1_7 keys of this group are
                // deleted further down, while _1_1_1 keeps this value.
                D["NKYOTU_T_1_1_1"].SS = "4";

                //地方税のオンライン申請データ単位情報ファイル差出人住所
                D["NHOJIN_T_1_1_2"].A = FieldAttribute.符号任意;

                //地方税のオンライン申請データ単位情報ファイル差出人電話番号
                D["NHOJIN_T_1_1_9"].A = FieldAttribute.符号任意;

                //地方税共通のオンライン申請データ全体情報ファイル受付番号
                D["LITRAN_T_2_4_1"].A = FieldAttribute.ゲタ;

                D["LITRAN_T_2_6_4"].A = FieldAttribute.ゲタ;

                //地方税共通のオンライン申請データ全体情報ファイル氏名漢字
                D["LITRAN_T_2_6_5"].A = FieldAttribute.ゲタ;

                //地方税共通のオンライン申請データ全体情報ファイル電話番号
                D["LITRAN_T_2_6_6"].A = FieldAttribute.ゲタ;

                //地方税共通のオンライン申請データ全体情報ファイル郵便番号
                D["LITRAN_T_2_6_20"].A = FieldAttribute.ゲタ;

                //地方税共通のオンライン申請データ全体情報ファイル住所漢字
                D["LITRAN_T_2_6_17"].A = FieldAttribute.ゲタ;

                D["LITRAN_T_2_6_9"].A = FieldAttribute.ゲタ;

                D["LITRAN_T_2_6_13"].A = FieldAttribute.ゲタ;

                D["LITRAN_T_2_6_15"].A = FieldAttribute.ゲタ;

                // Several of these H01010 keys (_1_2_10 to _1_2_12 and _10_1_4 to _10_1_6) are the
                // targets copied into above.
                D["H01010_T_1_2_3"].A = FieldAttribute.半角;

                D["H01010_T_1_2_4"].A = FieldAttribute.半角;

                D["H01010_T_1_2_10"].A = FieldAttribute.半角;

                D["H01010_T_1_2_11"].A = FieldAttribute.半角;

                D["H01010_T_1_2_12"].A = FieldAttribute.半角;

                D["H01010_T_8_2_1"].A = FieldAttribute.半角;

                D["H01010_T_10_1_4"].A = FieldAttribute.半角;

                D["H01010_T_10_1_5"].A = FieldAttribute.半角;

                D["H01010_T_10_1_6"].A = FieldAttribute.半角;

                //受理通知情報ファイル発行日
                D["H01020_T_1_2_2"].A = FieldAttribute.半角;

                //受理通知情報ファイル受付番号
                D["H01020_T_1_2_3"].A = FieldAttribute.半角;

                //オンライン申請データ連結子法人情報ファイル郵便番号
                D["H01020_T_1_2_6"].A = FieldAttribute.半角;

                D["H01020_T_1_2_7"].A = FieldAttribute.半角;

                //オンライン申請データ連結子法人情報ファイル住所
                D["H01020_T_1_2_8"].A = FieldAttribute.半角;

                //オンライン申請データ連結子法人情報ファイル代表者漢字住所
                D["H01020_T_1_2_9"].A = FieldAttribute.半角;

                //オンライン申請データ連結子法人情報ファイル代表者漢字氏名
                D["H01020_T_1_2_10"].A = FieldAttribute.半角;

                D["H01020_T_1_2_15"].A = FieldAttribute.半角;

                D["H01020_T_1_2_16"].A = FieldAttribute.半角;

                // Here the attribute goes on source key H01020_T_7_2_1, which was copied into
                // H01020_T_9_1_3 earlier.
                D["H01020_T_7_2_1"].A = FieldAttribute.半角;

                D["H01020_T_9_1_1"].A = FieldAttribute.半角;

                D["H01020_T_9_1_2"].A = FieldAttribute.半角;

                D["H01020_T_9_1_3"].A = FieldAttribute.半角;

                D["LITRAN_T_2_2_14"].A = FieldAttribute.半角;


                // Each row of table C060001 is handled on its own. A name not in D.T.Tables gives
                // null from the collection indexer, so the foreach throws and the catch wraps it.
                foreach (System.Data.DataRow dr in
                    D.T.Tables["C060001"].Rows)
                {
                    // BeginEdit holds the row's changes as proposed values until EndEdit at the
                    // end of the loop body. If a step throws, EndEdit is skipped for that row.
                    dr.BeginEdit();
                    // Read on every row while the code still holds its loaded value, since it is
                    // only set to 3 after both loops.
                    if (D["X_SHINKOKUKBNkubunCD"].I == 1)
                    {
                        //修正申告区分は修正申告のみになるのでその場合は金額の上書き
                        dr["C127"] = dr["C34"];
                        // The overwrite targets and their sources share no column with the sums or
                        // the zeroing below, so this block does not change their results.
                        dr["C130"] = dr["C41"];
                        dr["C133"] = dr["C109"];
                        dr["C1054"] = dr["C1033"];
                        dr["C1057"] = dr["C1034"];
                        dr["C1542"] = dr["C1525"];
                        dr["C1060"] = dr["C1035"];
                        dr["C1545"] = dr["C1526"];
                        dr["C1063"] = dr["C1036"];
                        dr["C1548"] = dr["C1527"];
                        dr["C136"] = dr["C110"];
                        dr["C139"] = dr["C111"];
                        dr["C819"] = dr["C810"];
                        dr["C170"] = dr["C165"];
                    }

                    //計算項目合算
                    dr["C128"] = (decimal)dr["C37"] + (decimal)dr["C128"];
                    // Each line adds a source column into its target; for example, C42 = 300 and
                    // C131 = 200 leave C131 = 500. The (decimal) casts unbox, so a DBNull or
                    // non-decimal value throws InvalidCastException. Running Execute again on the
                    // same rows adds each source a second time.
                    dr["C131"] = (decimal)dr["C42"] + (decimal)dr["C131"];
                    dr["C134"] = (decimal)dr["C114"] + (decimal)dr["C134"];
                    dr["C1055"] = (decimal)dr["C1037"] + (decimal)dr["C1055"];
                    dr["C1058"] = (decimal)dr["C1038"] + (decimal)dr["C1058"];
                    dr["C1543"] = (decimal)dr["C1528"] + (decimal)dr["C1543"];
                    dr["C1061"] = (decimal)dr["C1039"] + (decimal)dr["C1061"];
                    dr["C1546"] = (decimal)dr["C1529"] + (decimal)dr["C1546"];
                    dr["C1064"] = (decimal)dr["C1040"] + (decimal)dr["C1064"];
                    dr["C1549"] = (decimal)dr["C1530"] + (decimal)dr["C1549"];
                    dr["C137"] = (decimal)dr["C115"] + (decimal)dr["C137"];
                    dr["C140"] = (decimal)dr["C116"] + (decimal)dr["C140"];
                    dr["C820"] = (decimal)dr["C811"] + (decimal)dr["C820"];
                    dr["C171"] = (decimal)dr["C167"] + (decimal)dr["C171"];

                    // FieldAttribute.ゲタ goes on the fourteen source columns of the overwrite
                    // block, in every row whatever the code.
                    dr["A_C34"] = FieldAttribute.ゲタ;
                    dr["A_C41"] = FieldAttribute.ゲタ;
                    dr["A_C109"] = FieldAttribute.ゲタ;
                    dr["A_C110"] = FieldAttribute.ゲタ;
                    dr["A_C111"] = FieldAttribute.ゲタ;
                    dr["A_C810"] = FieldAttribute.ゲタ;
                    dr["A_C1033"] = FieldAttribute.ゲタ;
                    dr["A_C1034"] = FieldAttribute.ゲタ;
                    dr["A_C1035"] = FieldAttribute.ゲタ;
                    dr["A_C1036"] = FieldAttribute.ゲタ;
                    dr["A_C1525"] = FieldAttribute.ゲタ;
                    dr["A_C1526"] = FieldAttribute.ゲタ;
                    dr["A_C1527"] = FieldAttribute.ゲタ;
                    dr["A_C165"] = FieldAttribute.ゲタ;

                    // FieldAttribute.半角 goes on all 28 target columns, that is, the 14 overwrite
                    // targets and the 14 sum targets.
                    dr["A_C127"] = FieldAttribute.半角;
                    dr["A_C128"] = FieldAttribute.半角;
                    dr["A_C130"] = FieldAttribute.半角;
                    dr["A_C131"] = FieldAttribute.半角;
                    dr["A_C133"] = FieldAttribute.半角;
                    dr["A_C1054"] = FieldAttribute.半角;
                    dr["A_C134"] = FieldAttribute.半角;
                    dr["A_C1055"] = FieldAttribute.半角;
                    dr["A_C136"] = FieldAttribute.半角;
                    dr["A_C1057"] = FieldAttribute.半角;
                    dr["A_C1542"] = FieldAttribute.半角;
                    dr["A_C137"] = FieldAttribute.半角;
                    dr["A_C1058"] = FieldAttribute.半角;
                    dr["A_C1543"] = FieldAttribute.半角;
                    dr["A_C139"] = FieldAttribute.半角;
                    dr["A_C1060"] = FieldAttribute.半角;
                    dr["A_C1545"] = FieldAttribute.半角;
                    dr["A_C140"] = FieldAttribute.半角;
                    dr["A_C1061"] = FieldAttribute.半角;
                    dr["A_C1546"] = FieldAttribute.半角;
                    dr["A_C819"] = FieldAttribute.半角;
                    dr["A_C1063"] = FieldAttribute.半角;
                    dr["A_C1548"] = FieldAttribute.半角;
                    dr["A_C820"] = FieldAttribute.半角;
                    dr["A_C1064"] = FieldAttribute.半角;
                    dr["A_C1549"] = FieldAttribute.半角;
                    dr["A_C170"] = FieldAttribute.半角;
                    dr["A_C171"] = FieldAttribute.半角;
                    // C306 to C327 get FieldAttribute.符号任意 with no value change in this method.
                    dr["A_C306"] = FieldAttribute.符号任意;
                    dr["A_C307"] = FieldAttribute.符号任意;
                    dr["A_C310"] = FieldAttribute.符号任意;
                    dr["A_C311"] = FieldAttribute.符号任意;
                    dr["A_C312"] = FieldAttribute.符号任意;
                    dr["A_C327"] = FieldAttribute.符号任意;
                    dr["A_C325"] = FieldAttribute.符号任意;

                    // Plain int zeros, which the DataRow converts to each column's type. None of
                    // these six columns is read by the copies or sums above, so zeroing them last
                    // leaves those results unchanged.
                    dr["C44"] = 0;
                    dr["C118"] = 0;
                    dr["C119"] = 0;
                    dr["C120"] = 0;
                    dr["C812"] = 0;
                    dr["C168"] = 0;
                    // Commits the proposed values for this row.
                    dr.EndEdit();
                }

                // Applies the same per-row steps to table C200001 with its own column numbers; the
                // first overwrite reads C35 here, where the first table reads C34.
                foreach (System.Data.DataRow dr in
                    D.T.Tables["C200001"].Rows)
                {
                    dr.BeginEdit();
                    // Same code check as in the first loop, also made before the code is set to 3.
                    if (D["X_SHINKOKUKBNkubunCD"].I == 1)
                    {
                        //修正申告区分は修正申告のみになるのでその場合は金額の上書き
                        dr["C104"] = dr["C35"];
                        dr["C107"] = dr["C41"];
                    }

                    //計算項目合算
                    dr["C105"] = (decimal)dr["C37"] + (decimal)dr["C105"];
                    // Example: C42 = 80 and C108 = 20 give C108 = 100. The same unboxing rule and
                    // repeat-run addition apply as in the first table.
                    dr["C108"] = (decimal)dr["C42"] + (decimal)dr["C108"];
                    // Only C44 is zeroed in this table, after the sums, which do not read it.
                    dr["C44"] = 0;
                    // ゲタ goes on the two overwrite sources, 半角 on the four targets, and 符号任意 on
                    // C307 and C308.
                    dr["A_C35"] = FieldAttribute.ゲタ;
                    dr["A_C41"] = FieldAttribute.ゲタ;
                    dr["A_C104"] = FieldAttribute.半角;
                    dr["A_C105"] = FieldAttribute.半角;
                    dr["A_C107"] = FieldAttribute.半角;
                    dr["A_C108"] = FieldAttribute.半角;
                    dr["A_C307"] = FieldAttribute.符号任意;
                    dr["A_C308"] = FieldAttribute.符号任意;
                    // Commits this row's changes.
                    dr.EndEdit();
                }

                //還付請求書　名称
                D.DeleteValue("K01000_T_1_1_64");


                //予定申告
                D.DeleteValue("X_TEISYUTSUDAYyy");
                // Together with the key above, this removes the yy, mm and dd parts of
                // X_TEISYUTSUDAY.
                D.DeleteValue("X_TEISYUTSUDAYmm");
                D.DeleteValue("X_TEISYUTSUDAYdd");

                D.DeleteValue("KZDAIR_T_1_1_2");
                D.DeleteValue("KZDAIR_T_1_1_3");
                D.DeleteValue("KZDAIR_T_1_1_4");
                D.DeleteValue("KZDAIR_T_8_1_2");
                D.DeleteValue("KZDAIR_T_8_1_3");
                D.DeleteValue("KZDAIR_T_8_1_4");
                D.DeleteValue("KZTMP1_T_1_1_36");
                D.DeleteValue("KZTMP1_T_1_1_37");
                D.DeleteValue("KZTMP1_T_1_1_38");
                D.DeleteValue("KZTMP2_T_1_1_36");
                D.DeleteValue("KZTMP2_T_1_1_37");
                D.DeleteValue("KZTMP2_T_1_1_38");

                // The HKANPU group gets the same _2 to _4 deletion as the groups above.
                D.DeleteValue("HKANPU_T_1_1_2");
                D.DeleteValue("HKANPU_T_1_1_3");
                D.DeleteValue("HKANPU_T_1_1_4");

                // Builds keys by number: neel = 1 gives HSINS1_T_1_1_2 to _4 and neel = 2 gives
                // HSINS2_T_1_1_2 to _4, six keys in all.
                for (int neel = 1; neel <= 2; neel++)
                {
                    D.DeleteValue(string.Format("HSINS{0}_T_1_1_2", neel));
                    D.DeleteValue(string.Format("HSINS{0}_T_1_1_3", neel));
                    D.DeleteValue(string.Format("HSINS{0}_T_1_1_4", neel));
                }

                D.DeleteValue("CKYOTU_T_5_1_2");
                D.DeleteValue("CKYOTU_T_5_1_3");
                D.DeleteValue("CKYOTU_T_5_1_4");

                //地方税 電子申告データ 通算法人申告 提出者出力区分
                D.DeleteValue("NKYOTU_T_1_1_2");

                //地方税 電子申告データ 通算法人申告 差出人出力区分
                D.DeleteValue("NKYOTU_T_1_1_4");

                //地方税 電子申告データ 通算法人申告 代表者郵便番号
                D.DeleteValue("NKYOTU_T_1_1_5");

                // Removes NKYOTU_T_1_1_6 and, next, _1_1_7. With the deletions above, this leaves
                // NKYOTU_T_1_1_1 and _1_1_3 untouched by this method.
                D.DeleteValue("NKYOTU_T_1_1_6");

                D.DeleteValue("NKYOTU_T_1_1_7");

                D["K01000_T_1_1_2"].SS = "2";

                // 1 + 2 gives "3". This runs after both row loops, so moving it above them would
                // make their code-1 checks false.
                D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString(1 + 2);
            }
            catch (Exception e)
            {
                // The message text names the class, and e keeps the original exception and its
                // stack as InnerException.
                throw new LambdaException("データ変換エラー <ConvertSyusei>", e);
            }
        }
    }
}
