/*
 * Rebuilds the per-prefecture summary table C060001 from the office rows in CJIGYO1, for form
 * C06000. Calculate first blanks every summary row, then visits codes 1 to 48, treating Tokyo
 * codes 48 and 49 as one group. For each code it finds or creates a summary row and fills it with
 * amounts added up from the offices, plus a start date, an end date and sort keys. Rows that no
 * office filled are then deleted and the order column is reset. IsSyotokuwariTyoka separately
 * reports whether any summary row carries any of four flags.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    //'*****************************************************************
    //' 検算
    //'*****************************************************************
    public class RegionalTaxAllocationCalculator : ICalculate
    {
        #region "ICalculate メンバ"

        /// <summary>
        /// Form key under which this calculator is registered.
        /// </summary>
        public string FormName
        {
            get
            {
                return "C06000";
            }
        }

        /// <summary>
        /// Works only on tables and cells of D; eventArgs_ is not used.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                int i;
                DataRow Wrow;
                DataRow[] drs;
                DataRow[] drs2;

                i = 0;

                // Declaration kinds 2 and 27 take the period end from the K01000 cells instead of
                // the X_JIGYONENDOTO cells.
                bool isShinkokuKubunTarget = D["X_SHINKOKUKBNkubunCD"].I == 2 || D["X_SHINKOKUKBNkubunCD"].I == 27;

                // 事業年度開始日
                string WarekiFrom = D["K01000_T_1_1_60"].S;
                int YYFrom = D["X_JIGYONENDOFROMyy"].I;
                int MMFrom = D["X_JIGYONENDOFROMmm"].I;
                int DDFrom = D["X_JIGYONENDOFROMdd"].I;

                // 事業年度終了日
                string WarekiTo = isShinkokuKubunTarget ? D["K01000_T_1_1_63"].S : D["K01000_T_1_1_61"].S;
                int YYTo = isShinkokuKubunTarget ? D["K01000_T_1_1_8"].I : D["X_JIGYONENDOTOyy"].I;
                int MMTo = isShinkokuKubunTarget ? D["K01000_T_1_1_9"].I : D["X_JIGYONENDOTOmm"].I;
                int DDTo = isShinkokuKubunTarget ? D["K01000_T_1_1_10"].I : D["X_JIGYONENDOTOdd"].I;

                // DT1 and DT2 bound the period. Office dates outside them are replaced by the
                // period start or end.
                DateTime DT1 = HojinUtility.ConvertToDateTime(WarekiFrom, YYFrom, MMFrom, DDFrom);
                DateTime DT2 = HojinUtility.ConvertToDateTime(WarekiTo, YYTo, MMTo, DDTo);

                //-------------------------------------------------------------
                // [1]集計画面に表示されているレコードを削除
                //-------------------------------------------------------------
                i = D.T.Tables["C060001"].Rows.Count;
                // Rows are blanked, not removed. C4 goes back to 0 and is set to 1 again only for
                // prefectures that still have offices, so the clean-up at the end deletes the
                // rest.
                for (int a = 0; a < i; a++)
                {
                    Wrow = D.T.Tables["C060001"].Rows[a];

                    Wrow.BeginEdit();

                    Wrow["C3"] = 0;
                    Wrow["C4"] = 0;
                    Wrow["C6"] = 0;
                    Wrow["C7"] = 0;
                    Wrow["C8"] = 0;
                    Wrow["C11"] = 0;
                    Wrow["C12"] = 0;
                    Wrow["C13"] = 0;
                    Wrow["C14"] = 0;
                    Wrow["C915"] = "";
                    Wrow["C15"] = 0;
                    Wrow["C16"] = 0;
                    Wrow["C17"] = 0;
                    Wrow["C918"] = "";
                    Wrow["C18"] = 0;
                    Wrow["C19"] = 0;
                    Wrow["C20"] = 0;
                    Wrow["C5"] = "";

                    Wrow.EndEdit();
                }

                //-------------------------------------------------------------
                // [2]事業所1データに集計する
                //-------------------------------------------------------------
                drs = D.T.Tables["CJIGYO1"].Select("C3 <> ''", "VIEWIDX");

                // 都道府県のリストを作る（東京都の48と49は同じ扱い）
                List<string> KenNames = new List<string>();
                // Lists office codes in VIEWIDX order. A code is skipped when, after 49 is read as
                // 48, it equals an entry already in the list. The stored text is the office's own
                // code, and its list position plus one becomes the row's order.
                for (int a = 0; a < drs.Length; a++)
                {
                    bool exist = false;
                    foreach (string kenName in KenNames)
                    {
                        string target = drs[a]["C3"].ToString();
                        if (target == "48" || target == "49")
                        {
                            target = "48";
                        }
                        if (kenName == target)
                        {
                            exist = true;
                            break;
                        }
                    }

                    if (!exist)
                    {
                        KenNames.Add(drs[a]["C3"].ToString());
                    }
                }

                // Code 49 is never visited on its own. Pass 48 selects offices and summary rows
                // with either Tokyo code.
                for (int Ikenno = 1; Ikenno <= 48; Ikenno++)
                {
                    //東京は、１事業所２事業所で集計する
                    if (Ikenno == 48)
                    {
                        drs = D.T.Tables["CJIGYO1"].Select("(C3 = '48') or (C3 = '49')", "VIEWIDX");
                        drs2 = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                    }
                    else
                    {
                        drs = D.T.Tables["CJIGYO1"].Select("C3 = '" + Ikenno + "'", "VIEWIDX");
                        drs2 = D.T.Tables["C060001"].Select("C1 = '" + Ikenno + "'", "VIEWIDX");
                    }

                    // Prefectures without offices are skipped, so any old row for them keeps C4 =
                    // 0 and is deleted later.
                    if (drs.Length > 0)
                    {
                        // 合計リストに加算対象都道府県が含まれているか？
                        if (drs2.Length > 0)
                        {
                            // An existing summary row is reused. Otherwise a new row is created
                            // here and added to the table only near the end of this pass.
                            Wrow = drs2[0];
                        }
                        else
                        {
                            Wrow = D.T.Tables["C060001"].NewRow();
                        }

                        Wrow.BeginEdit();

                        // kenNo keeps the first office's code, because ken is overwritten inside
                        // the office loop.
                        var ken = Convert.ToString(drs[0]["C3"]);
                        var kenNo = ken;

                        Wrow["C1"] = drs[0]["C3"];
                        Wrow["C2"] = ken != "48" && ken != "49" ? drs[0]["C4"] : "東京都";
                        int c191 = 0;
                        // c191 stays 0 when the code is not found in the list built above.
                        for (int i2 = 0; i2 < KenNames.Count; i2++)
                        {
                            if (KenNames[i2] == ken)
                            {
                                c191 = i2 + 1;
                                break;
                            }
                        }
                        Wrow["VIEWIDX"] = c191;
                        Wrow["C3"] = c191;
                        Wrow["C191"] = drs[0]["C1"];
                        Wrow["C5"] = drs[0]["C6"];
                        Wrow["C4"] = 1; //都道府県が含まれる件数
                        if (ken == "48" || ken == "49")
                        {
                            if (drs[0]["C3"] != Wrow["C1"]) Wrow["C1"] = drs[0]["C3"];
                        }

                        // For Tokyo, C192 and C193 are copied from the first office whose code is
                        // the other Tokyo code from C1. This is done once per row, because c192
                        // stops later matches.
                        var c192 = 0;
                        for (int a = 0; a < drs.Length; a++)
                        {
                            ken = Convert.ToString(drs[a]["C3"]);
                            if (c192 == 0)
                            {
                                if (ken == "48" && Wrow["C1"].ToString() == "49" || ken == "49" && Wrow["C1"].ToString() == "48")
                                {
                                    Wrow["C192"] = drs[a]["C1"];
                                    Wrow["C193"] = drs[a]["C6"];
                                    c192 = 1;
                                }
                            }
                            // C7 of code-49 offices adds into C12, and C7 of every other office
                            // adds into C11.
                            if (ken == "49") Wrow["C12"] = (decimal)Wrow["C12"] + System.Convert.ToDecimal(drs[a]["C7"]);
                            if (ken != "49") Wrow["C11"] = (decimal)Wrow["C11"] + System.Convert.ToDecimal(drs[a]["C7"]);

                            // CKYOTU_T_3_1_2 chooses which office columns add into C13 and C14.
                            // Modes 1 and 2 fill only C13, and any value outside 0 to 4 adds
                            // nothing.
                            switch (D["CKYOTU_T_3_1_2"].I)
                            {
                                case 0:
                                    Wrow["C13"] = (decimal)Wrow["C13"] + (int)drs[a]["C9"];
                                    Wrow["C14"] = (decimal)Wrow["C14"] + (int)drs[a]["C10"];
                                    break;
                                case 1:
                                    Wrow["C13"] = (decimal)Wrow["C13"] + (int)drs[a]["C9"];
                                    break;
                                case 2:
                                    Wrow["C13"] = (decimal)Wrow["C13"] + (decimal)drs[a]["C11"];
                                    break;
                                case 3:
                                    Wrow["C13"] = (decimal)Wrow["C13"] + (decimal)drs[a]["C30"];
                                    Wrow["C14"] = (decimal)Wrow["C14"] + (decimal)drs[a]["C11"];
                                    break;
                                case 4:
                                    Wrow["C13"] = (decimal)Wrow["C13"] + (decimal)drs[a]["C31"];
                                    Wrow["C14"] = (decimal)Wrow["C14"] + (decimal)drs[a]["C11"];
                                    break;
                            }

                            // Once C6 becomes 1 it stays 1 for this row, so later offices skip the
                            // date and count block. Other values besides 0 also skip it.
                            if ((int)Wrow["C6"] != 1)
                            {
                                if ((int)Wrow["C6"] == 0)
                                {
                                    // 従業者数自動計算対象となっていない、
                                    if ((byte)drs[a]["C12"] == 0)
                                    {
                                        // The first office with C12 = 0 clears the row's dates and
                                        // C7 and sets C6 and C8 to 1.
                                        Wrow["C6"] = 1;
                                        Wrow["C7"] = 0;
                                        Wrow["C915"] = "";
                                        Wrow["C15"] = 0;
                                        Wrow["C16"] = 0;
                                        Wrow["C17"] = 0;
                                        Wrow["C918"] = "";
                                        Wrow["C18"] = 0;
                                        Wrow["C19"] = 0;
                                        Wrow["C20"] = 0;
                                        Wrow["C8"] = 1; //３％加算対象の事業所数
                                    }
                                    else
                                    {
                                        // 事業年度開始月日は、当該課税事業年度の期間当初時点
                                        DateTime Dt1 = HojinUtility.ConvertToDateTime(drs[a]["C32"].ToString(), (int)drs[a]["C15"], (int)drs[a]["C16"], (int)drs[a]["C17"]);

                                        // An office start that is MinValue or falls outside DT1 to
                                        // DT2 sets the row to the period start. Otherwise it
                                        // replaces the row's start only when the row has none or a
                                        // later one, so the earliest start inside the period wins.
                                        if (Dt1 == DateTime.MinValue || Dt1.CompareTo(DT1) < 0 || Dt1.CompareTo(DT2) > 0)
                                        {
                                            Wrow["C915"] = WarekiFrom;
                                            Wrow["C15"] = YYFrom;
                                            Wrow["C16"] = MMFrom;
                                            Wrow["C17"] = DDFrom;
                                        }
                                        else
                                        {
                                            DateTime Dt2 = HojinUtility.ConvertToDateTime(Wrow["C915"].ToString(), (int)Wrow["C15"], (int)Wrow["C16"], (int)Wrow["C17"]);

                                            if (Dt2 == DateTime.MinValue)
                                            {
                                                Wrow["C915"] = drs[a]["C32"];
                                                Wrow["C15"] = drs[a]["C15"];
                                                Wrow["C16"] = drs[a]["C16"];
                                                Wrow["C17"] = drs[a]["C17"];
                                            }
                                            else if (Dt2.CompareTo(Dt1) > 0)
                                            {
                                                Wrow["C915"] = drs[a]["C32"];
                                                Wrow["C15"] = drs[a]["C15"];
                                                Wrow["C16"] = drs[a]["C16"];
                                                Wrow["C17"] = drs[a]["C17"];
                                            }
                                        }

                                        // 事業年度終了月日は、当該課税事業年度の期間終了時点
                                        DateTime Dt3 = HojinUtility.ConvertToDateTime(drs[a]["C33"].ToString(), (int)drs[a]["C18"], (int)drs[a]["C19"], (int)drs[a]["C20"]);

                                        // Same rule for end dates, mirrored. An end outside the
                                        // period sets the period end, and otherwise the latest
                                        // in-period end is kept.
                                        if (Dt3 == DateTime.MinValue || Dt3.CompareTo(DT2) > 0 || Dt3.CompareTo(DT1) < 0)
                                        {
                                            Wrow["C918"] = WarekiTo;
                                            Wrow["C18"] = YYTo;
                                            Wrow["C19"] = MMTo;
                                            Wrow["C20"] = DDTo;
                                        }
                                        else
                                        {
                                            DateTime Dt4 = HojinUtility.ConvertToDateTime(Wrow["C918"].ToString(), (int)Wrow["C18"], (int)Wrow["C19"], (int)Wrow["C20"]);

                                            if (Dt4 == DateTime.MinValue)
                                            {
                                                Wrow["C918"] = drs[a]["C33"];
                                                Wrow["C18"] = drs[a]["C18"];
                                                Wrow["C19"] = drs[a]["C19"];
                                                Wrow["C20"] = drs[a]["C20"];
                                            }
                                            else if ((Dt4.CompareTo(Dt3) < 0))
                                            {
                                                Wrow["C918"] = drs[a]["C33"];
                                                Wrow["C18"] = drs[a]["C18"];
                                                Wrow["C19"] = drs[a]["C19"];
                                                Wrow["C20"] = drs[a]["C20"];
                                            }
                                        }

                                        // Only offices that reach this branch add C26 into C7. One
                                        // with C14 = 0 marks C8.
                                        Wrow["C7"] = (decimal)Wrow["C7"] + (decimal)drs[a]["C26"];
                                        if ((byte)drs[a]["C14"] == 0)
                                        {
                                            Wrow["C8"] = 1; //３％加算対象の事業所数
                                        }

                                    }
                                }
                            }
                        }

                        //事業所順　タブ用
                        ken = kenNo;
                        // Sort key: one-digit codes are padded to two, and both Tokyo codes use
                        // 13. Code 5 gives 05999999999, and 48 or 49 gives 13999999999.
                        if (ken == "1" || ken == "2" || ken == "3" || ken == "4" || ken == "5" || ken == "6" || ken == "7" || ken == "8" || ken == "9")
                        {
                            Wrow["C601"] = "0" + ken + "999999999";
                        }
                        else if (ken == "48" || ken == "49")
                        {
                            Wrow["C601"] = "13999999999";
                        }
                        else
                        {
                            Wrow["C601"] = ken + "999999999";
                        }

                        // Second key on the same pattern: 5 gives 05000, 23 gives 23000, and 48 or
                        // 49 give 13000.
                        Wrow["C602"] = (ken == "48" || ken == "49" ? "13" : (ken.Length == 1 ? "0" : "") + ken) + "000";

                        Wrow["C603"] = 2;

                        // Fixed labels are used for codes 1, 26, 27 and both Tokyo codes. Any
                        // other code builds its label from the first office's C4.
                        switch (kenNo)
                        {
                            case "48":
                            case "49":
                                Wrow["C604"] = "＜東京都小計＞";
                                break;
                            case "1":
                                Wrow["C604"] = "＜北海道小計＞";
                                break;
                            case "26":
                                Wrow["C604"] = "＜京都府小計＞";
                                break;
                            case "27":
                                Wrow["C604"] = "＜大阪府小計＞";
                                break;
                            default:
                                Wrow["C604"] = "＜" + drs[0]["C4"] + "県小計＞";
                                break;
                        }

                        // A new row is added to the table before EndEdit ends the edit.
                        if (drs2.Length == 0)
                        {
                            D.T.Tables["C060001"].Rows.Add(Wrow);
                        }
                        Wrow.EndEdit();
                    }
                }

                // 事業所の無い都道府県の行を削除する
                drs2 = D.T.Tables["C060001"].Select("", "VIEWIDX");
                // Select returns a fixed array, so deleting rows inside the loop does not change
                // which rows are visited.
                for (int a = 0; a < drs2.Length; a++)
                {
                    drs2[a].BeginEdit();
                    if ((int)drs2[a]["C4"] == 0)
                    {
                        drs2[a].Delete();
                    }
                    drs2[a].EndEdit();
                }
                // Order is rebuilt from C3, which holds the list position set when each row was
                // filled.
                Utility.ResetVIEWIDX(D.T.Tables["C060001"], "C3");


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true when any C060001 row has 1 in C150, C808, C1068 or C1553. It does not
        /// depend on Calculate having run.
        /// </summary>
        public static bool IsSyotokuwariTyoka(DataManager d_)
        {
            bool ret = false;
            try
            {
                // Any exception, for example a missing table or column, leaves ret false.
                ret = (d_.T.Tables["C060001"].Select("(C150 = 1) OR (C808 = 1) OR (C1068 = 1) OR (C1553 = 1)").Length != 0);
            }
            catch (Exception)
            {
            }
            return ret;
        }

        #endregion  
    }
    
}
