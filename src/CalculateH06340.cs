/*
 * Fills two parallel tables, each with up to six earlier business years, in three steps. First it
 * passes each year's two era strings through Utility.GengoNo and scales each year's credit by the
 * current period's months over that year's months. It then averages those amounts into
 * H06340_T_1_4_9 and H06340_T_2_4_8, which CalculateH06350 reads. Next it keeps only years
 * starting on or after a date three years before the current period's start, and packs them in
 * order into six output slots. When form H06350 or H06370 is selected, it puts the current period
 * in the next free slot. Table 2's current-period credit comes from H06340_T_3_1_1, which follows
 * the mark that CalculateH06350_1 last wrote into H06310_T_5_1_1.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06340 : ICalculate
    {
        public string FormName { get { return "H06340"; } }

        /// <summary>
        /// Runs every step in one pass over D; eventArgs_ is not read. The order inside matters:
        /// the scaled amounts must exist before they are totalled, and each table's slot numbers
        /// (H06340_T_?_5_*) must be set before the clear-and-copy loops read them.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                #region 単体計算書

                //単体
                for (int i = 0; i <= 11; i++)
                {
                    // 元号
                    D["H06340_T_1_1_" + Convert.ToString(1 + i * 4)].C =
                        Utility.GengoNo(D["H06340_T_1_1_" + Convert.ToString(101 + i * 4)].S);
                    // 元号
                    D["H06340_T_2_1_" + Convert.ToString(1 + i * 4)].C =
                        Utility.GengoNo(D["H06340_T_2_1_" + Convert.ToString(101 + i * 4)].S);
                }

                // 単体月数
                for (int i = 0; i <= 5; i++)
                {
                    // 月数
                    D["H06340_T_1_3_" + Convert.ToString(1 + i * 2)].C =
                        D["H06340_T_1_3_" + Convert.ToString(2 + i * 2)].C != 0 ? D["K01000_T_3_1_1"].C : 0;
                    // 月数
                    D["H06340_T_2_3_" + Convert.ToString(1 + i * 2)].C =
                        D["H06340_T_2_3_" + Convert.ToString(2 + i * 2)].C != 0 ? D["K01000_T_3_1_1"].C : 0;
                    // 月数で按分
                    D["H06340_T_1_4_" + Convert.ToString(1 + i)].C =
                        D["H06340_T_1_3_" + Convert.ToString(2 + 2 * i)].C == 0
                            ? 0
                            : Utility.RoundDown(D["H06340_T_1_2_" + Convert.ToString(1 + i)].C *
                                                D["H06340_T_1_3_" + Convert.ToString(1 + 2 * i)].C /
                                                D["H06340_T_1_3_" + Convert.ToString(2 + 2 * i)].C, 0);
                    // 月数で按分
                    D["H06340_T_2_4_" + Convert.ToString(1 + i)].C =
                        D["H06340_T_2_3_" + Convert.ToString(2 + 2 * i)].C == 0
                            ? 0
                            : Utility.RoundDown(D["H06340_T_2_2_" + Convert.ToString(1 + i)].C *
                                                D["H06340_T_2_3_" + Convert.ToString(1 + 2 * i)].C /
                                                D["H06340_T_2_3_" + Convert.ToString(2 + 2 * i)].C, 0);
                }

                // 按分額の合計
                D["H06340_T_1_4_8"].C = 0;

                // Totals the six scaled amounts from the loop above plus H06340_T_1_4_7. This
                // method never writes H06340_T_1_4_7; it is reused below as the current period's
                // own credit. For example, a row with credit 600,000 over 6 months, in a 12-month
                // current period, holds 600,000 × 12 / 6 = 1,200,000. A row with 0 months holds 0.
                for (int i = 1; i <= 7; i++)
                {
                    D["H06340_T_1_4_8"].C += D["H06340_T_1_4_" + i].C;
                }

                decimal kiso;
                // cnt5 counts the earlier years with a nonzero month count. The average divides by
                // cnt5 + 1 because the total also holds the current period's amount, so the
                // divisor is never zero. For example, three filled rows and a total of 4,000,000
                // give 4,000,000 / 4 = 1,000,000.
                int cnt5 = 0;
                // 月数のある事業年度を数える
                for (int i = 0; i <= 5; i++)
                {
                    kiso = D["H06340_T_1_3_" + Convert.ToString(2 + 2 * i)].C;
                    cnt5 += kiso != 0 ? 1 : 0;
                }

                // 平均額を計算（合計/(年度数+1)）
                D["H06340_T_1_4_9"].C = Utility.RoundDown(D["H06340_T_1_4_8"].C / (cnt5 + 1), 0);

                // 月数で按分した税額控除額
                D["H06340_T_2_4_7"].C = 0;
                // Table 2 sums only its six scaled rows, with no current-period term. Its average
                // therefore divides by the plain count, and is set to 0 when no row has months
                // rather than dividing by zero.
                for (int i = 1; i <= 6; i++)
                {
                    D["H06340_T_2_4_7"].C += D["H06340_T_2_4_" + i].C;
                }

                // 月数のある事業年度を数える
                cnt5 = 0;
                // Reset first, because cnt5 still holds table 1's count.
                for (int i = 0; i <= 5; i++)
                {
                    kiso = D["H06340_T_2_3_" + Convert.ToString(2 + 2 * i)].C;
                    cnt5 += kiso != 0 ? 1 : 0;
                }

                // 平均額を計算（合計/年度数）
                D["H06340_T_2_4_8"].C = cnt5 == 0 ? 0 : Utility.RoundDown(D["H06340_T_2_4_7"].C / cnt5, 0);

                // 事業年度開始日の三年前より前に開始する前事業年度を表示しない
                int k = 1;
                // kStart is the current period's start date, built from the K01000_T_2_1_60 string
                // and the day parts in K01000_T_2_1_1 to _3, then moved back three years. Both
                // tables' filters compare against this same date.
                DateTime kStart =
                    HojinUtility.DateTimeAddYears(
                        HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I,
                                                       D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -3);

                // Gives each kept row of table 1 a slot number from 1 to 6 in row order, stored in
                // H06340_T_1_5_(1+i). Rows with 0 months, or starting before kStart, get 0 and
                // take no slot. For example, if only the first, third and fourth rows are kept,
                // they get 1, 2 and 3 and k ends at 4.
                for (int i = 0; i <= 5; i++)
                {
                    if (D["H06340_T_1_3_" + Convert.ToString(2 + 2 * i)].C == 0)
                    {
                        D["H06340_T_1_5_" + Convert.ToString(1 + i)].I = 0;
                        // An empty row is skipped before its date fields are read.
                        continue;
                    }

                    // Input rows use a stride of 8 fields: the start string at 101+8i with year,
                    // month and day at 2+8i to 4+8i, and the end string at 105+8i with its parts
                    // at 6+8i to 8+8i. These are the same fields the stride-4 era loop at the top
                    // fills.
                    DateTime chk =
                        HojinUtility.ConvertToDateTime(D["H06340_T_1_1_" + Convert.ToString(101 + 8 * i)].S,
                                                       D["H06340_T_1_1_" + Convert.ToString(2 + 8 * i)].I,
                                                       D["H06340_T_1_1_" + Convert.ToString(3 + 8 * i)].I,
                                                       D["H06340_T_1_1_" + Convert.ToString(4 + 8 * i)].I);

                    if (chk.CompareTo(kStart) >= 0)
                    {
                        D["H06340_T_1_5_" + Convert.ToString(1 + i)].I = k++;
                        if (k > 6)
                        {
                            // With only six rows, k reaches 7 only when all six are kept. It is
                            // then reset to 0, so H06340_T_1_5_7 below holds 0 and the current
                            // period gets no slot.
                            k = 0;
                        }
                    }
                    else
                    {
                        D["H06340_T_1_5_" + Convert.ToString(1 + i)].I = 0;
                    }
                }

                // 当初金額計算書に記入する
                D["H06340_T_1_5_7"].C =
                    (MenuUtility.IsFormSelected(D, "H06350", "HOJIN") ||
                     MenuUtility.IsFormSelected(D, "H06370", "HOJIN"))
                        ? k
                        : 0;

                // Clears output slot i, then, if row i was kept, copies it into slot (number − 1).
                // One pass is enough because slot numbers are handed out in row order, so a row's
                // slot is never after its own index. A slot written here is therefore never
                // cleared by a later iteration. Output strings sit at 101+2y and 102+2y, output
                // numbers use a stride of 8, credits go to H06340_T_1_7_(1+y) and months to
                // H06340_T_1_8_(2+2y).
                for (int i = 0; i <= 5; i++)
                {
                    // 単体計算書日付をクリア
                    D["H06340_T_1_6_" + Convert.ToString(101 + 2 * i)].S = "";
                    // 単体計算書年月日をクリア
                    D["H06340_T_1_6_" + Convert.ToString(2 + 8 * i)].C = 0;
                    // 単体計算書年月日をクリア
                    D["H06340_T_1_6_" + Convert.ToString(3 + 8 * i)].C = 0;
                    // 単体計算書年月日をクリア
                    D["H06340_T_1_6_" + Convert.ToString(4 + 8 * i)].C = 0;
                    // 単体計算書事業年度終了年月日至クリア
                    D["H06340_T_1_6_" + Convert.ToString(102 + 2 * i)].S = "";
                    // 単体計算書事業年度終了年月日至クリア
                    D["H06340_T_1_6_" + Convert.ToString(6 + 8 * i)].C = 0;
                    // 単体計算書事業年度終了年月日至クリア
                    D["H06340_T_1_6_" + Convert.ToString(7 + 8 * i)].C = 0;
                    // 単体計算書事業年度終了年月日至クリア
                    D["H06340_T_1_6_" + Convert.ToString(8 + 8 * i)].C = 0;
                    // 単体計算書税額控除額クリア
                    D["H06340_T_1_7_" + Convert.ToString(1 + i)].C = 0;
                    // 単体計算書月数クリア
                    D["H06340_T_1_8_" + Convert.ToString(2 + 2 * i)].C = 0;

                    if (D["H06340_T_1_5_" + Convert.ToString(1 + i)].I != 0)
                    {
                        // y is the zero-based slot; the row's end-date string is read from 105+8i,
                        // four fields past its start string.
                        int y = D["H06340_T_1_5_" + Convert.ToString(1 + i)].I - 1;
                        // 6個の単体計算書に被合併法人単体計算書日付記入する
                        D["H06340_T_1_6_" + Convert.ToString(101 + 2 * y)].S =
                            D["H06340_T_1_1_" + Convert.ToString(101 + 8 * i)].S;
                        // 6個の単体計算書に被合併法人単体計算書年月日記入する
                        D["H06340_T_1_6_" + Convert.ToString(2 + 8 * y)].C =
                            D["H06340_T_1_1_" + Convert.ToString(2 + 8 * i)].C;
                        // 6個の単体計算書に被合併法人単体計算書年月日記入する
                        D["H06340_T_1_6_" + Convert.ToString(3 + 8 * y)].C =
                            D["H06340_T_1_1_" + Convert.ToString(3 + 8 * i)].C;
                        // 6個の単体計算書に被合併法人単体計算書年月日記入する
                        D["H06340_T_1_6_" + Convert.ToString(4 + 8 * y)].C =
                            D["H06340_T_1_1_" + Convert.ToString(4 + 8 * i)].C;
                        // 6個の単体計算書に被合併法人単体計算書事業年度終了日至記入する
                        D["H06340_T_1_6_" + Convert.ToString(102 + 2 * y)].S =
                            D["H06340_T_1_1_" + Convert.ToString(105 + 8 * i)].S;
                        // 6個の単体計算書に被合併法人単体計算書事業年度終了日至記入する
                        D["H06340_T_1_6_" + Convert.ToString(6 + 8 * y)].C =
                            D["H06340_T_1_1_" + Convert.ToString(6 + 8 * i)].C;
                        // 6個の単体計算書に被合併法人単体計算書事業年度終了日至記入する
                        D["H06340_T_1_6_" + Convert.ToString(7 + 8 * y)].C =
                            D["H06340_T_1_1_" + Convert.ToString(7 + 8 * i)].C;
                        // 6個の単体計算書に被合併法人単体計算書事業年度終了日至記入する
                        D["H06340_T_1_6_" + Convert.ToString(8 + 8 * y)].C =
                            D["H06340_T_1_1_" + Convert.ToString(8 + 8 * i)].C;
                        // 6個の単体計算書に被合併法人単体計算書税額控除額記入する
                        D["H06340_T_1_7_" + Convert.ToString(1 + y)].C = D["H06340_T_1_2_" + Convert.ToString(1 + i)].C;
                        // 6個の単体計算書に被合併法人単体計算書月数記入する
                        D["H06340_T_1_8_" + Convert.ToString(2 + 2 * y)].C = D["H06340_T_1_3_" + Convert.ToString(2 + 2 * i)].C;
                    }
                }

                // 当初金額計算書の単体計算書欄に当期の事業年度と税額控除額を記入
                if (D["H06340_T_1_5_7"].I != 0)
                {
                    // j = k − 1 is the first slot after the kept rows; for example, with three
                    // rows kept, k is 4 and the current period fills the fourth slot. Its dates
                    // come from K01000_T_1_1_60 and _61 and the X_JIGYONENDOFROM/TO parts, its
                    // credit from H06340_T_1_4_7 and its months from K01000_T_3_1_1. Nothing is
                    // written when all six rows were kept or neither form is selected.
                    int j = D["H06340_T_1_5_7"].I - 1;
                    // 当初金額計算書に当初申告日付記入する
                    D["H06340_T_1_6_" + Convert.ToString(101 + 2 * j)].S = D["K01000_T_1_1_60"].S;
                    // 当初金額計算書に当初申告年月日年記入する
                    D["H06340_T_1_6_" + Convert.ToString(2 + 8 * j)].C = D["X_JIGYONENDOFROMyy"].C;
                    // 当初金額計算書に当初申告年月日月記入する
                    D["H06340_T_1_6_" + Convert.ToString(3 + 8 * j)].C = D["X_JIGYONENDOFROMmm"].C;
                    // 当初金額計算書に当初申告年月日日記入する
                    D["H06340_T_1_6_" + Convert.ToString(4 + 8 * j)].C = D["X_JIGYONENDOFROMdd"].C;
                    // 当初金額計算書に当初申告事業年度終了日至日付記入する
                    D["H06340_T_1_6_" + Convert.ToString(102 + 2 * j)].S = D["K01000_T_1_1_61"].S;
                    // 当初金額計算書に当初申告事業年度終了日至年記入する
                    D["H06340_T_1_6_" + Convert.ToString(6 + 8 * j)].C = D["X_JIGYONENDOTOyy"].C;
                    // 当初金額計算書に当初申告事業年度終了日至月記入する
                    D["H06340_T_1_6_" + Convert.ToString(7 + 8 * j)].C = D["X_JIGYONENDOTOmm"].C;
                    // 当初金額計算書に当初申告事業年度終了日至日記入する
                    D["H06340_T_1_6_" + Convert.ToString(8 + 8 * j)].C = D["X_JIGYONENDOTOdd"].C;
                    // 当初金額計算書に当初申告税額控除額記入する
                    D["H06340_T_1_7_" + Convert.ToString(1 + j)].C = D["H06340_T_1_4_7"].C;
                    // 当初金額計算書に当初申告月数記入する
                    D["H06340_T_1_8_" + Convert.ToString(2 + 2 * j)].C = D["K01000_T_3_1_1"].C;
                }

                #endregion

                #region 分割所得金額の計算

                //分割所得金額の計算
                //	当初調整後所得額
                D["H06340_T_3_1_1"].C = D["H06310_T_5_1_1"].S == "選択" ? D["H06310_T_1_1_1"].C : D["H06320_T_1_1_1"].C;

                #endregion

                #region 分割法人の計算

                // Table 2 repeats table 1's filter and numbering with the same kStart; k restarts
                // at 1 because it still holds table 1's next slot. H06340_T_3_1_1, set just above,
                // takes H06310_T_1_1_1 when H06310_T_5_1_1 is "選択" and H06320_T_1_1_1 otherwise.
                k = 1;
                for (int i = 0; i <= 5; i++)
                {
                    if (D["H06340_T_2_3_" + Convert.ToString(2 + 2 * i)].C == 0)
                    {
                        D["H06340_T_2_5_" + Convert.ToString(1 + i)].I = 0;
                        continue;
                    }

                    DateTime chk =
                        HojinUtility.ConvertToDateTime(D["H06340_T_2_1_" + Convert.ToString(101 + 8 * i)].S,
                                                       D["H06340_T_2_1_" + Convert.ToString(2 + 8 * i)].I,
                                                       D["H06340_T_2_1_" + Convert.ToString(3 + 8 * i)].I,
                                                       D["H06340_T_2_1_" + Convert.ToString(4 + 8 * i)].I);

                    if (chk.CompareTo(kStart) >= 0)
                    {
                        D["H06340_T_2_5_" + Convert.ToString(1 + i)].I = k++;
                        if (k > 6)
                        {
                            // As in table 1, 0 here means all six rows were kept and table 2's
                            // current period gets no slot.
                            k = 0;
                        }
                    }
                    else
                    {
                        D["H06340_T_2_5_" + Convert.ToString(1 + i)].I = 0;
                    }
                }

                // 当初金額計算書に記入する
                D["H06340_T_2_5_7"].C =
                    (MenuUtility.IsFormSelected(D, "H06350", "HOJIN") ||
                     MenuUtility.IsFormSelected(D, "H06370", "HOJIN"))
                        ? k
                        : 0;

                // Same clear-then-copy pass as table 1, and it works in one loop for the same
                // reason: a row's slot never comes after its own index.
                for (int i = 0; i <= 5; i++)
                {
                    // 分割地方法人単体計算書日付をクリア
                    D["H06340_T_2_6_" + Convert.ToString(101 + 2 * i)].S = "";
                    // 分割地方法人単体計算書年月日をクリア
                    D["H06340_T_2_6_" + Convert.ToString(2 + 8 * i)].C = 0;
                    // 分割地方法人単体計算書年月日をクリア
                    D["H06340_T_2_6_" + Convert.ToString(3 + 8 * i)].C = 0;
                    // 分割地方法人単体計算書年月日をクリア
                    D["H06340_T_2_6_" + Convert.ToString(4 + 8 * i)].C = 0;
                    // 分割地方法人単体計算書事業年度終了年月日至クリア
                    D["H06340_T_2_6_" + Convert.ToString(102 + 2 * i)].S = "";
                    // 分割地方法人単体計算書事業年度終了年月日至クリア
                    D["H06340_T_2_6_" + Convert.ToString(6 + 8 * i)].C = 0;
                    // 分割地方法人単体計算書事業年度終了年月日至クリア
                    D["H06340_T_2_6_" + Convert.ToString(7 + 8 * i)].C = 0;
                    // 分割地方法人単体計算書事業年度終了年月日至クリア
                    D["H06340_T_2_6_" + Convert.ToString(8 + 8 * i)].C = 0;
                    // 分割地方法人単体計算書税額控除額クリア
                    D["H06340_T_2_7_" + Convert.ToString(1 + i)].C = 0;
                    // 分割地方法人単体計算書月数クリア
                    D["H06340_T_2_8_" + Convert.ToString(2 + 2 * i)].C = 0;

                    if (D["H06340_T_2_5_" + Convert.ToString(1 + i)].I != 0)
                    {
                        // j is the zero-based output slot for row i.
                        int j = D["H06340_T_2_5_" + Convert.ToString(1 + i)].I - 1;
                        // 6個の分割地方法人単体計算書に被合併法人単体計算書日付記入する
                        D["H06340_T_2_6_" + Convert.ToString(101 + 2 * j)].S =
                            D["H06340_T_2_1_" + Convert.ToString(101 + 8 * i)].S;
                        // 6個の分割地方法人単体計算書に被合併法人単体計算書年月日記入する
                        D["H06340_T_2_6_" + Convert.ToString(2 + 8 * j)].C =
                            D["H06340_T_2_1_" + Convert.ToString(2 + 8 * i)].C;
                        // 6個の分割地方法人単体計算書に被合併法人単体計算書年月日記入する
                        D["H06340_T_2_6_" + Convert.ToString(3 + 8 * j)].C =
                            D["H06340_T_2_1_" + Convert.ToString(3 + 8 * i)].C;
                        // 6個の分割地方法人単体計算書に被合併法人単体計算書年月日記入する
                        D["H06340_T_2_6_" + Convert.ToString(4 + 8 * j)].C =
                            D["H06340_T_2_1_" + Convert.ToString(4 + 8 * i)].C;
                        // 6個の分割地方法人単体計算書に被合併法人単体計算書事業年度終了日至記入する
                        D["H06340_T_2_6_" + Convert.ToString(102 + 2 * j)].S =
                            D["H06340_T_2_1_" + Convert.ToString(105 + 8 * i)].S;
                        // 6個の分割地方法人単体計算書に被合併法人単体計算書事業年度終了日至記入する
                        D["H06340_T_2_6_" + Convert.ToString(6 + 8 * j)].C =
                            D["H06340_T_2_1_" + Convert.ToString(6 + 8 * i)].C;
                        // 6個の分割地方法人単体計算書に被合併法人単体計算書事業年度終了日至記入する
                        D["H06340_T_2_6_" + Convert.ToString(7 + 8 * j)].C =
                            D["H06340_T_2_1_" + Convert.ToString(7 + 8 * i)].C;
                        // 6個の分割地方法人単体計算書に被合併法人単体計算書事業年度終了日至記入する
                        D["H06340_T_2_6_" + Convert.ToString(8 + 8 * j)].C =
                            D["H06340_T_2_1_" + Convert.ToString(8 + 8 * i)].C;
                        // 6個の分割地方法人単体計算書に被合併法人単体計算書税額控除額記入する
                        D["H06340_T_2_7_" + Convert.ToString(1 + j)].C = D["H06340_T_2_2_" + Convert.ToString(1 + i)].C;
                        // 6個の分割地方法人単体計算書に被合併法人単体計算書月数記入する
                        D["H06340_T_2_8_" + Convert.ToString(2 + 2 * j)].C = D["H06340_T_2_3_" + Convert.ToString(2 + 2 * i)].C;
                    }
                }

                // 当初金額計算書の分割地方法人単体計算書欄に事業年度、「地方法人当初の分割所得金額に基づき計算した税額控除額」を記入
                if (D["H06340_T_2_5_7"].I != 0)
                {
                    // The current period's credit here is H06340_T_3_1_1 rather than a scaled
                    // amount; every other field matches table 1's current-period slot.
                    int j = D["H06340_T_2_5_7"].I - 1;
                    // 当初金額計算書に当初申告日付記入する
                    D["H06340_T_2_6_" + Convert.ToString(101 + 2 * j)].S = D["K01000_T_1_1_60"].S;
                    // 当初金額計算書に当初申告年月日年記入する
                    D["H06340_T_2_6_" + Convert.ToString(2 + 8 * j)].C = D["X_JIGYONENDOFROMyy"].C;
                    // 当初金額計算書に当初申告年月日月記入する
                    D["H06340_T_2_6_" + Convert.ToString(3 + 8 * j)].C = D["X_JIGYONENDOFROMmm"].C;
                    // 当初金額計算書に当初申告年月日日記入する
                    D["H06340_T_2_6_" + Convert.ToString(4 + 8 * j)].C = D["X_JIGYONENDOFROMdd"].C;
                    // 当初金額計算書に当初申告事業年度終了日至日付記入する
                    D["H06340_T_2_6_" + Convert.ToString(102 + 2 * j)].S = D["K01000_T_1_1_61"].S;
                    // 当初金額計算書に当初申告事業年度終了日至年記入する
                    D["H06340_T_2_6_" + Convert.ToString(6 + 8 * j)].C = D["X_JIGYONENDOTOyy"].C;
                    // 当初金額計算書に当初申告事業年度終了日至月記入する
                    D["H06340_T_2_6_" + Convert.ToString(7 + 8 * j)].C = D["X_JIGYONENDOTOmm"].C;
                    // 当初金額計算書に当初申告事業年度終了日至日記入する
                    D["H06340_T_2_6_" + Convert.ToString(8 + 8 * j)].C = D["X_JIGYONENDOTOdd"].C;
                    // 当初金額計算書に当初申告税額控除額記入する
                    D["H06340_T_2_7_" + Convert.ToString(1 + j)].C = D["H06340_T_3_1_1"].C;
                    // 当初金額計算書に当初申告月数記入する
                    D["H06340_T_2_8_" + Convert.ToString(2 + 2 * j)].C = D["K01000_T_3_1_1"].C;
                }

                #endregion
            }
            catch (Exception oe)
            {
                throw oe;
            }
        }
    }
}
