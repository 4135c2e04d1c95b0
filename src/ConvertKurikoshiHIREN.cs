/*
 * Rewrites a DataManager's form data in place and works in two stages. PreExecute gives each of
 * seven dated H06560 rows a code from its amounts and its first date. It then stages the
 * renumbered rows in the T_3_7 and T_3_8 items. Execute copies those staged items back into T_3_1
 * and T_3_2, shifts several other multi-slot tables down by one slot, and fills each freed slot
 * from the current period's K01000 and X_JIGYONENDO items. It also sets FieldAttribute.Optional on
 * many keyed items and A_ columns, resets pull columns, and at its end deletes keyed items, clears
 * tables and calls DeleteFormIdDatas. Several values are read before the DeleteValue that removes
 * them, so the order of steps matters.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Hand.Fendevio.Lambda;
using H037 = Hand.Fendevio.Hojin37.HojinUtility;
using Hand.Fendevio.Shared37;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Has only static methods and no fields, so all state passes through the DataManager argument
    /// and the tables reached by D.T.Tables. PreExecute and Execute share data only through the
    /// H06560 items: PreExecute writes T_3_6, T_3_7 and T_3_8, and the first two loops of Execute
    /// read T_3_7 and T_3_8.
    /// </summary>
    public class ConvertKurikoshiHIREN
    {
        /// <summary>
        /// Gives each of the seven source rows a code in T_3_6_1..7. The code is 0 when the row's
        /// T_3_4 plus T_3_5 sum is zero, 1 when its first date is earlier than the cutoff, and
        /// otherwise the next number from 2 upward. Rows with code 1 are pooled into block 0
        /// (T_3_7_2..10, total in T_3_8_1). A row with code n goes to block n-1
        /// (T_3_7_{10n-8}..{10n}, amount in T_3_8_n). The current period takes the next number,
        /// which is stored in T_3_6_8.
        /// </summary>
        public static void PreExecute(DataManager D)
        {
            // Only two edition and version pairs get past this test: FileEdition "2024" with any
            // FileVersion, or "2025" with FileVersion "1.0". Any other pair skips the whole body.
            // The T_3_6, T_3_7 and T_3_8 items then keep the values D already held, and Execute
            // copies those values as they are.
            if (D.FileEdition == "2024"
                || (D.FileEdition == "2025" && D.FileVersion == "1.0"))
            {
                // DataTable.Select filters the MainMenu rows with this expression. A zero-length
                // array means that no row has ID H06560, KUBUN HIREN and VISIBLE equal to the
                // literal 'true'. In that case nothing is renumbered.
                if ((D.T.Tables["MainMenu"].Select("ID = 'H06560' AND " +
                        "KUBUN = 'HIREN' AND VISIBLE = 'true'")).Length == 0)
                {
                    // Returning here leaves every H06560 item untouched, the same as a failed
                    // edition test.
                    return;
                }
                // Sets the cutoff for code 1. H037.ConvertToDateTime builds a DateTime from the
                // text item K01000_T_2_1_60 and the three integers K01000_T_2_1_1..3.
                // H037.DateTimeAddYears is then called on it with -4. The test below uses
                // CompareTo < 0, so a row date equal to the cutoff does not get code 1; only a
                // strictly earlier date does.
                DateTime jigyoRenketsuKangenDate =
                    H037.DateTimeAddYears(H037.ConvertToDateTime(
                        D["K01000_T_2_1_60"].S,
                        D["K01000_T_2_1_1"].I,
                        D["K01000_T_2_1_2"].I,
                        D["K01000_T_2_1_3"].I),
                        -4);

                // 表示順再割当
                int seqNo = 2;
                // Walks source rows 0..6. Row r owns the amounts T_3_4_{r+1} and T_3_5_{r+1}, the
                // code item T_3_6_{r+1} and the date parts T_3_1_{12+10r}..T_3_1_{20+10r}. For
                // example, r = 2 uses T_3_4_3, T_3_5_3, T_3_6_3 and T_3_1_32..40. seqNo carries
                // over between passes, so numbers are handed out in row order and rows given 0 or
                // 1 do not use one up.
                for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
                {
                    // Overwrites the code from any earlier run. Every path below assigns it, so
                    // all seven code items are rewritten on each call.
                    string itemId = $"H06560_T_3_6_{1 + rowIndex}";
                    // 特別貸倒引当金の貸倒引当金　計 @%@9212321(C)＋0( A )＝0であるか
                    if (D[$"H06560_T_3_4_{1 + rowIndex}"].C
                        + D[$"H06560_T_3_5_{1 + rowIndex}"].C != 0)
                    { // C(特別貸倒引当金の貸倒引当金の当期分計@%@9212321)＋A(特別貸倒引当金の貸倒引当金益金認容額1計)
                        // 適用事業年度終了の日(当期の終了日) @%@9212213(I)＜事業年度終了の日４年度前の年月日であるか
                        if (
                            H037.ConvertToDateTime(
                                D[$"H06560_T_3_1_{12 + (10 * rowIndex)}"].S,
                                    D[$"H06560_T_3_1_{13 + (10 * rowIndex)}"].I,
                                    D[$"H06560_T_3_1_{14 + (10 * rowIndex)}"].I,
                                    D[$"H06560_T_3_1_{15 + (10 * rowIndex)}"].I
                                ).CompareTo(jigyoRenketsuKangenDate) < 0
                        )
                        {
                            // Code 1 uses no sequence number. The mapping pass below pools all
                            // such rows into block 0, with their amounts summed into T_3_8_1.
                            D[itemId].I = 1;
                        }
                        else
                        {
                            // Post-increment: the row takes the current seqNo and the counter
                            // moves on. Example: row 0 recent, row 1 old, row 2 with a zero sum
                            // and row 3 recent give codes 2, 1, 0 and 3. seqNo is then 4.
                            D[itemId].I = seqNo++;
                            // seqNo starts at 2 and there are seven rows, so it only passes 8 when
                            // all seven rows are numbered 2..8. It then reaches 9 and drops to 0.
                            // So codes stay within 0, 1 and 2..8, and T_3_6_8 below receives 0 in
                            // that case.
                            if (seqNo > 8)
                            {
                                seqNo = 0;
                            }
                        }
                    }
                    else
                    {
                        // A zero sum gives code 0, which the switch below ignores. The row's dates
                        // and amounts are then copied into no block.
                        D[itemId].I = 0;
                    }
                }
                // The current period gets the next free number only when T_3_4_90 plus T_3_5_90 is
                // nonzero, and 0 otherwise. Continuing the earlier example with seqNo at 4,
                // T_3_6_8 becomes 4, and the block further down writes the period into block 3
                // (T_3_7_32..40 and T_3_8_4).
                D["H06560_T_3_6_8"].I =
                    D["H06560_T_3_4_90"].C + D["H06560_T_3_5_90"].C != 0
                    ? seqNo
                    : 0;

                // 表示順再割当て以外デフォルト値設定
                for ( int rowIndex = 0; rowIndex <= 7; rowIndex++)
                {
                    // The index value only chooses which group of fields is written. Index 2 and
                    // index 7 blank the text parts +2 and +7 of block rowIndex. Every other index
                    // zeroes the number parts +3..+5 and +8..+10. Both branches run over the 2..10
                    // range, so blocks 0..7 (T_3_7_2..80) are all reset before the mapping pass.
                    for (int index = 2; index <= 10; index++)
                    {
                        // Suffix +2 and suffix +7 are text parts, assigned "" through .S. The six
                        // number parts are assigned 0 through .I.
                        if (index == 2 || index == 7)
                        {
                            D[$"H06560_T_3_7_{2 + (10 * rowIndex)}"].S = "";
                            D[$"H06560_T_3_7_{7 + (10 * rowIndex)}"].S = "";
                        }
                        else
                        {
                            // Example for rowIndex 3: this branch zeroes T_3_7_33, 34, 35, 38, 39
                            // and 40, and the branch above blanks T_3_7_32 and 37.
                            D[$"H06560_T_3_7_{3 + (10 * rowIndex)}"].I = 0;
                            D[$"H06560_T_3_7_{4 + (10 * rowIndex)}"].I = 0;
                            D[$"H06560_T_3_7_{5 + (10 * rowIndex)}"].I = 0;
                            D[$"H06560_T_3_7_{8 + (10 * rowIndex)}"].I = 0;
                            D[$"H06560_T_3_7_{9 + (10 * rowIndex)}"].I = 0;
                            D[$"H06560_T_3_7_{10 + (10 * rowIndex)}"].I = 0;
                        }
                    }
                    // Zeroes the amounts T_3_8_1..8 as well. The mapping pass then only writes the
                    // slots that receive a row, and the other slots keep these defaults.
                    D[$"H06560_T_3_8_{1 + rowIndex}"].C = 0;
                }

                // Used only in a zero test, so it works as a flag. The lowest-index row with code
                // 1 supplies block 0's dates, and later code-1 rows only add to the total.
                int count = 0;
                // Running sum of T_3_4 plus T_3_5 over every row with code 1. It is written to
                // T_3_8_1 after the loop and stays 0 when no row has code 1.
                decimal totalDeductionsOfUnjustifiableReserve = 0;
                for (int rowIndex = 0; rowIndex <= 6; rowIndex++)
                {
                    string seqNoItemId = $"H06560_T_3_6_{1 + rowIndex}";
                    string tokubetsuKashidaoreItemId =
                        $"H06560_T_3_4_{1 + rowIndex}";
                    string eigyosofuShikinItemId =
                        $"H06560_T_3_5_{1 + rowIndex}";
                    int idIndex;
                    // Reads back the code the first loop wrote for this row. The three cases cover
                    // every value that loop can produce: 0, 1 and 2..8.
                    switch (D[seqNoItemId].I)
                    {
                        // Code 0 rows are skipped, so their block and amount keep the defaults set
                        // above.
                        case 0:
                            break;
                        case 1:
                            // Only the first code-1 row in index order fills block 0's dates.
                            // Whichever row comes first in the list sets the dates, whether or not
                            // its date is the earliest.
                            if (count == 0)
                            {
                                // Copies the row's eight date parts into block 0 (T_3_7_2..5 and
                                // T_3_7_7..10). Suffixes ending in 1 and 6 are not copied, which
                                // matches the fields Execute later copies back into T_3_1.
                                D[$"H06560_T_3_7_2"].S =
                                    D[$"H06560_T_3_1_{12 + (10 * rowIndex)}"].S;
                                D[$"H06560_T_3_7_3"].I =
                                    D[$"H06560_T_3_1_{13 + (10 * rowIndex)}"].I;
                                D[$"H06560_T_3_7_4"].I =
                                    D[$"H06560_T_3_1_{14 + (10 * rowIndex)}"].I;
                                D[$"H06560_T_3_7_5"].I =
                                    D[$"H06560_T_3_1_{15 + (10 * rowIndex)}"].I;
                                D[$"H06560_T_3_7_7"].S =
                                    D[$"H06560_T_3_1_{17 + (10 * rowIndex)}"].S;
                                D[$"H06560_T_3_7_8"].I =
                                    D[$"H06560_T_3_1_{18 + (10 * rowIndex)}"].I;
                                D[$"H06560_T_3_7_9"].I =
                                    D[$"H06560_T_3_1_{19 + (10 * rowIndex)}"].I;
                                D[$"H06560_T_3_7_10"].I =
                                    D[$"H06560_T_3_1_{20 + (10 * rowIndex)}"].I;
                                // Adds the same sum that decided the code, this row's T_3_4 plus
                                // T_3_5.
                                totalDeductionsOfUnjustifiableReserve +=
                                    D[tokubetsuKashidaoreItemId].C
                                    + D[eigyosofuShikinItemId].C;
                                // Once count is 1, every later code-1 row takes the else branch.
                                // It only adds its amount and leaves block 0's dates as the first
                                // row set them.
                                count++;
                            }
                            else
                            {
                                // Example: rows 0 and 4 with code 1 and sums 100 and 50 leave row
                                // 0's dates in block 0 and 150 in T_3_8_1.
                                totalDeductionsOfUnjustifiableReserve +=
                                    D[tokubetsuKashidaoreItemId].C
                                    + D[eigyosofuShikinItemId].C;
                            }
                            break;
                        default:
                            // Code 2 maps to block 1 and code 8 to block 7, since idIndex = code -
                            // 2 ranges over 0..6. Dates go to T_3_7_{12+10*idIndex} onward and the
                            // amount to T_3_8_{2+idIndex}. Example: code 3 on source row 3 copies
                            // T_3_1_42..50 into T_3_7_22..30 and writes the row's sum to T_3_8_3.
                            idIndex = D[seqNoItemId].I - 2;
                            // 特別貸倒引当金益金不算入額の計算
                            D[$"H06560_T_3_7_{12 + (10 * idIndex)}"].S =
                                D[$"H06560_T_3_1_{12 + (10 * rowIndex)}"].S;
                            D[$"H06560_T_3_7_{13 + (10 * idIndex)}"].I =
                                D[$"H06560_T_3_1_{13 + (10 * rowIndex)}"].I;
                            D[$"H06560_T_3_7_{14 + (10 * idIndex)}"].I =
                                D[$"H06560_T_3_1_{14 + (10 * rowIndex)}"].I;
                            D[$"H06560_T_3_7_{15 + (10 * idIndex)}"].I =
                                D[$"H06560_T_3_1_{15 + (10 * rowIndex)}"].I;
                            D[$"H06560_T_3_7_{17 + (10 * idIndex)}"].S =
                                D[$"H06560_T_3_1_{17 + (10 * rowIndex)}"].S;
                            D[$"H06560_T_3_7_{18 + (10 * idIndex)}"].I =
                                D[$"H06560_T_3_1_{18 + (10 * rowIndex)}"].I;
                            D[$"H06560_T_3_7_{19 + (10 * idIndex)}"].I =
                                D[$"H06560_T_3_1_{19 + (10 * rowIndex)}"].I;
                            D[$"H06560_T_3_7_{20 + (10 * idIndex)}"].I =
                                D[$"H06560_T_3_1_{20 + (10 * rowIndex)}"].I;
                            // Each numbered row keeps its own amount slot, unlike the pooled
                            // code-1 rows. Numbers 2..8 are handed out at most once each, so no
                            // two source rows write the same block.
                            D[$"H06560_T_3_8_{2 + idIndex}"].C =
                                D[tokubetsuKashidaoreItemId].C
                                + D[eigyosofuShikinItemId].C;
                            // The fields of a numbered row come from the source block at its own
                            // index, while the target block is picked by its code. This is how
                            // rows move up to close gaps left by code-0 and code-1 rows.
                            break;
                    }
                }
                // Block 0's amount is written even when it is 0, so T_3_8_1 always holds the
                // pooled sum after this point.
                D["H06560_T_3_8_1"].C =
                    totalDeductionsOfUnjustifiableReserve;

                // 特別貸倒引当金該当事業年度終了の日
                if (D["H06560_T_3_6_8"].I != 0)
                {
                    // Uses the same mapping as the default case, so code n in T_3_6_8 writes block
                    // n-1. The period's FROM parts (K01000_T_1_1_60 and X_JIGYONENDOFROM yy, mm,
                    // dd) go into +2..+5. The TO parts (K01000_T_1_1_61 and X_JIGYONENDOTO yy, mm,
                    // dd) go into +7..+10. seqNo never holds 1, so block 0 is never written here.
                    int idIndex = D["H06560_T_3_6_8"].I - 2;
                    D["H06560_T_3_7_" + (12 + (10 * idIndex))].S =
                        D["K01000_T_1_1_60"].S;
                    D["H06560_T_3_7_" + (13 + (10 * idIndex))].I =
                        D["X_JIGYONENDOFROMyy"].I;
                    D["H06560_T_3_7_" + (14 + (10 * idIndex))].I =
                        D["X_JIGYONENDOFROMmm"].I;
                    D["H06560_T_3_7_" + (15 + (10 * idIndex))].I =
                        D["X_JIGYONENDOFROMdd"].I;
                    D["H06560_T_3_7_" + (17 + (10 * idIndex))].S =
                        D["K01000_T_1_1_61"].S;
                    D["H06560_T_3_7_" + (18 + (10 * idIndex))].I =
                        D["X_JIGYONENDOTOyy"].I;
                    D["H06560_T_3_7_" + (19 + (10 * idIndex))].I =
                        D["X_JIGYONENDOTOmm"].I;
                    D["H06560_T_3_7_" + (20 + (10 * idIndex))].I =
                        D["X_JIGYONENDOTOdd"].I;
                    // The period's amount is the sum of the two _90 items, the same sum that
                    // decided whether T_3_6_8 got a number at all.
                    D["H06560_T_3_8_" + (2 + idIndex)].C =
                        D["H06560_T_3_4_90"].C + D["H06560_T_3_5_90"].C;
                }
            }
            return;
        }

        public static void ExecuteOld(DataManager D)
        {
        }

        /// <summary>
        /// Copies values between keyed items of D, then sets FieldAttribute.Optional on keyed
        /// items. Next it rewrites the rows of each listed DataTable. Last, it deletes keyed items,
        /// clears H065601 and calls DeleteFormIdDatas. Its first two loops read the T_3_7 and T_3_8
        /// items that PreExecute stages, so those copies only reflect the renumbering when
        /// PreExecute ran before it. Items such as H10080_T_4_1_4, H10080_T_8_1_8 and
        /// H17205_T_3_1_1 are read near the top and deleted near the end.
        /// </summary>
        public static void Execute(DataManager D)
        {
            // 様式間連係の値転記
            // 当期の所得の金額の計算に関する明細書
            // 現金又は預貯金等に係る雑収入の額の計算
            for (int i = 2; i <= 80; i++)
            {
                // Integer division makes j equal to i mod 10. For i = 26, 26 / 10 * 10 = 20 and j
                // = 6, so the field is skipped. For i = 30, j = 0 and the field is copied. Leaving
                // out suffixes ending in 1 and 6 keeps exactly the eight date fields per block
                // that PreExecute stages.
                int j = i - (i / 10 * 10);
                if (j != 6 && j != 1)
                {
                    // Copies the staged blocks 0..7 (suffixes 2..80) from T_3_7 back into the same
                    // suffixes of T_3_1. Block 0 ends up holding the pooled earlier rows and
                    // blocks 1..7 the renumbered ones.
                    D["H06560_T_3_1_" + i].SS = D["H06560_T_3_7_" + i].S;
                }
            }
            // 集中下請金利益の益金不算入に関する明細書
            for (int i = 1; i <= 8; i++)
            {
                // Copies amounts T_3_8_1..8 to T_3_2_1..8 one to one. T_3_2_1 thus receives the
                // pooled code-1 total.
                D["H06560_T_3_2_" + i].SS = D["H06560_T_3_8_" + i].S;
            }
            //  受取利息割引料の益金不算入に関する明細書
            D["H10080_T_8_1_2"].SS = D["H10080_T_4_1_2"].S;   // H10080_T_4_1_2の同項目を転記
            // Reads H10080_T_4_1_4 and H10080_T_8_1_8 before the DeleteValue calls further down
            // remove both. The difference goes through Lambda.Utility.NegativeToZero, and its
            // ToString text is written.
            D["H10080_T_8_1_6"].SS =
                Lambda.Utility.NegativeToZero(D["H10080_T_4_1_4"].C - D["H10080_T_8_1_8"].C).ToString();  // H10080_T_4_1_4 - H10080_T_8_1_8
            // 受取配当等の益金不算入に関する明細書
            D["H12060_T_1_1_8"].SS = D["H12060_T_1_1_13"].S;   // H12060_T_1_1_13の同項目を転記
            // These two copies read H12060_T_1_1_13 and H12060_T_1_1_15, which later only have
            // their attribute changed. Neither is among the H12060 items deleted further down.
            D["H12060_T_1_1_18"].SS = D["H12060_T_1_1_15"].S;  // H12060_T_1_1_15の同項目を転記
            // 完全子法人株式等又は関連法人株式等に係る配当等の益金不算入額の計算に関する明細書
            // 完全子法人株式等又は関連法人株式等に係る負債利子等の損金不算入額の計算に関する明細書
            for (int i = 0; i <= 8; i++)
            {
                // Shifts the H12100 blocks down by one: block i (suffix j + 10i) takes block i+1
                // for i = 0..8. i ascends, so block i+1 is read in this pass before the next pass
                // overwrites it. Example: i = 0, j = 3 copies H12100_T_1_1_13 into H12100_T_1_1_3.
                // The vacated last block (92..100) is refilled from the period items just after
                // the loop, except 92 and 97.
                for (int j = 2; j <= 10; j++)
                {
                    // With j running from 2 to 10, the remainder is never 1 and is 6 only for j =
                    // 6, so only the sixth field of each block is skipped. j = 10 gives 0 and is
                    // copied.
                    int dayOfTenMilitary = j - j / 10 * 10;
                    if (dayOfTenMilitary == 1 || dayOfTenMilitary == 6)
                    {
                        // 左から1つ目と6つ目のコードは複製しない。
                        continue;
                    }
                    // Example: i = 8, j = 10 copies H12100_T_1_1_100 into H12100_T_1_1_90. That
                    // makes this the last read of block 9 before suffix 100 is overwritten below.
                    D["H12100_T_1_1_" + (j + i * 10)].SS =
                        D["H12100_T_1_1_" + (j + (i + 1) * 10)].S;   // H12100_T_1_1_{j+i*10}の直下の同項目を転記
                }
            }
            // 完全子法人株式等又は関連株式等に係る負債利子等の損金不算入額の計算に関する明細書
            D["H12100_T_1_1_93"].SS = D["X_JIGYONENDOFROMyy"].S; // X_JIGYONENDOFROMyyを転記
            // Only the period's year, month and day parts are written into the last block.
            // Suffixes 92 and 97 keep the values block 9 held before the shift.
            D["H12100_T_1_1_94"].SS = D["X_JIGYONENDOFROMmm"].S; // X_JIGYONENDOFROMmmを転記
            D["H12100_T_1_1_95"].SS = D["X_JIGYONENDOFROMdd"].S; // X_JIGYONENDOFROMddを転記
            D["H12100_T_1_1_98"].SS = D["X_JIGYONENDOTOyy"].S;   // X_JIGYONENDOTOyyを転記
            D["H12100_T_1_1_99"].SS = D["X_JIGYONENDOTOmm"].S;   // X_JIGYONENDOTOmmを転記
            D["H12100_T_1_1_100"].SS = D["X_JIGYONENDOTOdd"].S;  // X_JIGYONENDOTOddを転記
            // 国外関連者に係る調整所得金額又は非関連者等に係る調整所得金額の合計額の計算に関する明細書
            for (int foreignRelationIndex = 0; foreignRelationIndex < 6; foreignRelationIndex++)
            {
                // Rows 0..5 of H17205 move down by one. Row k takes row k+1's eight date parts
                // when the amount H17205_T_2_6_{k+1} is nonzero; otherwise row k's parts are
                // deleted. Either way the amount goes to H17205_T_2_2_{k+1}. Example: k = 2 tests
                // T_2_6_3, copies T_2_1_32..40 into T_2_1_22..30 and writes T_2_2_3.
                decimal foreignRelationAmount = D[$"H17205_T_2_6_{foreignRelationIndex + 1}"].C;
                if (foreignRelationAmount != 0)
                {
                    // k ascends, so row k+1 is read before the next pass overwrites it. At k = 5,
                    // row 6 (T_2_1_62..70) is read before the period block below replaces it.
                    D[$"H17205_T_2_1_{2 + foreignRelationIndex * 10}"].SS = D[$"H17205_T_2_1_{12 + foreignRelationIndex * 10}"].S;
                    D[$"H17205_T_2_1_{3 + foreignRelationIndex * 10}"].SS = D[$"H17205_T_2_1_{13 + foreignRelationIndex * 10}"].S;
                    D[$"H17205_T_2_1_{4 + foreignRelationIndex * 10}"].SS = D[$"H17205_T_2_1_{14 + foreignRelationIndex * 10}"].S;
                    D[$"H17205_T_2_1_{5 + foreignRelationIndex * 10}"].SS = D[$"H17205_T_2_1_{15 + foreignRelationIndex * 10}"].S;
                    D[$"H17205_T_2_1_{7 + foreignRelationIndex * 10}"].SS = D[$"H17205_T_2_1_{17 + foreignRelationIndex * 10}"].S;
                    D[$"H17205_T_2_1_{8 + foreignRelationIndex * 10}"].SS = D[$"H17205_T_2_1_{18 + foreignRelationIndex * 10}"].S;
                    D[$"H17205_T_2_1_{9 + foreignRelationIndex * 10}"].SS = D[$"H17205_T_2_1_{19 + foreignRelationIndex * 10}"].S;
                    D[$"H17205_T_2_1_{10 + foreignRelationIndex * 10}"].SS = D[$"H17205_T_2_1_{20 + foreignRelationIndex * 10}"].S;
                }
                else
                {
                    // A zero amount removes the same eight suffixes with DeleteValue instead of
                    // writing blanks, so the row is left with no value at all.
                    D.DeleteValue($"H17205_T_2_1_{2 + foreignRelationIndex * 10}");
                    D.DeleteValue($"H17205_T_2_1_{3 + foreignRelationIndex * 10}");
                    D.DeleteValue($"H17205_T_2_1_{4 + foreignRelationIndex * 10}");
                    D.DeleteValue($"H17205_T_2_1_{5 + foreignRelationIndex * 10}");
                    D.DeleteValue($"H17205_T_2_1_{7 + foreignRelationIndex * 10}");
                    D.DeleteValue($"H17205_T_2_1_{8 + foreignRelationIndex * 10}");
                    D.DeleteValue($"H17205_T_2_1_{9 + foreignRelationIndex * 10}");
                    D.DeleteValue($"H17205_T_2_1_{10 + foreignRelationIndex * 10}");
                }
                // The amount is written even when it is zero, as the text decimal.ToString gives.
                D[$"H17205_T_2_2_{foreignRelationIndex + 1}"].SS = foreignRelationAmount.ToString();
            }
            // 国外関連者・非関連者の範囲に係る特例の計算に関する明細書
            if (D["H17205_T_3_1_1"].C != 0)
            {
                // 適用開始日がある場合
                D["H17205_T_2_1_62"].SS = D["K01000_T_1_1_60"].S;
                // Row 6 (T_2_1_62..70) becomes the current period when H17205_T_3_1_1 is nonzero,
                // and is deleted otherwise. H17205_T_3_1_1 is itself removed by a DeleteValue near
                // the end, so this test and the copy to T_2_2_7 must stay ahead of that call.
                D["H17205_T_2_1_63"].SS = D["X_JIGYONENDOFROMyy"].S;
                D["H17205_T_2_1_64"].SS = D["X_JIGYONENDOFROMmm"].S;
                D["H17205_T_2_1_65"].SS = D["X_JIGYONENDOFROMdd"].S;
                D["H17205_T_2_1_67"].SS = D["K01000_T_1_1_61"].S;
                D["H17205_T_2_1_68"].SS = D["X_JIGYONENDOTOyy"].S;
                D["H17205_T_2_1_69"].SS = D["X_JIGYONENDOTOmm"].S;
                D["H17205_T_2_1_70"].SS = D["X_JIGYONENDOTOdd"].S;
            }
            else
            {
                // 適用開始日がない場合
                D.DeleteValue("H17205_T_2_1_62");
                D.DeleteValue("H17205_T_2_1_63");
                D.DeleteValue("H17205_T_2_1_64");
                D.DeleteValue("H17205_T_2_1_65");
                D.DeleteValue("H17205_T_2_1_67");
                D.DeleteValue("H17205_T_2_1_68");
                D.DeleteValue("H17205_T_2_1_69");
                D.DeleteValue("H17205_T_2_1_70");
            }
            // T_2_2_7 takes the H17205_T_3_1_1 value. It sits between T_2_2_1..6 from the shifted
            // rows and T_2_2_8..10 from the loop below.
            D["H17205_T_2_2_7"].SS = D["H17205_T_3_1_1"].S;

            // Rows 7..9 are not shifted: block i (T_2_1_{2+10i}..{10+10i}) is tested against its
            // own amount H17205_T_2_6_i, and its parts are deleted when that amount is zero.
            // Example: i = 8 tests T_2_6_8, covers T_2_1_82..90 and writes T_2_2_9.
            for (int i = 7; i < 10; i++)
            {
                decimal nonForeignRelationAmount = D[$"H17205_T_2_6_{i}"].C;
                if (nonForeignRelationAmount != 0)
                {
                    D[$"H17205_T_2_1_{2 + i * 10}"].SS = D[$"H17205_T_2_1_{2 + i * 10}"].S;
                    D[$"H17205_T_2_1_{3 + i * 10}"].SS = D[$"H17205_T_2_1_{3 + i * 10}"].S;
                    D[$"H17205_T_2_1_{4 + i * 10}"].SS = D[$"H17205_T_2_1_{4 + i * 10}"].S;
                    D[$"H17205_T_2_1_{5 + i * 10}"].SS = D[$"H17205_T_2_1_{5 + i * 10}"].S;
                    D[$"H17205_T_2_1_{7 + i * 10}"].SS = D[$"H17205_T_2_1_{7 + i * 10}"].S;
                    D[$"H17205_T_2_1_{8 + i * 10}"].SS = D[$"H17205_T_2_1_{8 + i * 10}"].S;
                    D[$"H17205_T_2_1_{9 + i * 10}"].SS = D[$"H17205_T_2_1_{9 + i * 10}"].S;
                    D[$"H17205_T_2_1_{10 + i * 10}"].SS = D[$"H17205_T_2_1_{10 + i * 10}"].S;
                }
                else
                {
                    // Same deletion rule as rows 0..5, keyed on this row's own T_2_6 amount.
                    D.DeleteValue($"H17205_T_2_1_{2 + i * 10}");
                    D.DeleteValue($"H17205_T_2_1_{3 + i * 10}");
                    D.DeleteValue($"H17205_T_2_1_{4 + i * 10}");
                    D.DeleteValue($"H17205_T_2_1_{5 + i * 10}");
                    D.DeleteValue($"H17205_T_2_1_{7 + i * 10}");
                    D.DeleteValue($"H17205_T_2_1_{8 + i * 10}");
                    D.DeleteValue($"H17205_T_2_1_{9 + i * 10}");
                    D.DeleteValue($"H17205_T_2_1_{10 + i * 10}");
                }
                // Amounts T_2_6_7..9 land in T_2_2_8..10, one slot higher than their own index,
                // because T_2_2_7 holds the H17205_T_3_1_1 value.
                D[$"H17205_T_2_2_{i + 1}"].SS = nonForeignRelationAmount.ToString();
            }

            // 入力属性の設定
            D["H06590_T_1_2_1"].A = FieldAttribute.Optional;
            // Each line here assigns FieldAttribute.Optional through .A to one keyed item. Ranges
            // that follow a number pattern are done in the short loops below.
            D["H06590_T_1_2_2"].A = FieldAttribute.Optional;
            D["H06590_T_1_2_3"].A = FieldAttribute.Optional;
            D["H06590_T_1_3_1"].A = FieldAttribute.Optional;
            D["H06590_T_1_3_2"].A = FieldAttribute.Optional;
            D["H06590_T_1_3_3"].A = FieldAttribute.Optional;
            D["H06590_T_1_4_8"].A = FieldAttribute.Optional;
            D["H06590_T_1_4_9"].A = FieldAttribute.Optional;
            D["H06590_T_1_4_10"].A = FieldAttribute.Optional;
            D["H06590_T_1_4_11"].A = FieldAttribute.Optional;
            D["H06590_T_1_4_12"].A = FieldAttribute.Optional;
            D["H06590_T_1_4_13"].A = FieldAttribute.Optional;
            D["H06590_T_1_4_14"].A = FieldAttribute.Optional;
            // The array order 19, 20, 3, 4, 5, 6, 13 is only the order of visits. Each of these
            // seven H06560_T_2_1 items is set once.
            foreach (int itemNo in new int[] { 19, 20, 3, 4, 5, 6, 13 })
            {
                // Example: itemNo 13 sets H06560_T_2_1_13. H06560_T_2_1_8, 11 and 16 are not in
                // the array and are deleted further down instead.
                D[$"H06560_T_2_1_{itemNo}"].A = FieldAttribute.Optional;
            }
            D["H06570_T_1_1_16"].A = FieldAttribute.Optional;
            D["H10060_T_1_1_1"].A = FieldAttribute.Optional;
            D["H10060_T_1_1_10"].A = FieldAttribute.Optional;
            D["H10060_T_1_1_12"].A = FieldAttribute.Optional;
            D["H10060_T_1_2_1"].A = FieldAttribute.Optional;
            D["H10060_T_1_2_5"].A = FieldAttribute.Optional;
            D["H10060_T_1_2_6"].A = FieldAttribute.Optional;
            D["H10060_T_1_2_2"].A = FieldAttribute.Optional;
            D["H10060_T_1_2_7"].A = FieldAttribute.Optional;
            D["H10060_T_1_2_4"].A = FieldAttribute.Optional;
            D["H10060_T_1_2_8"].A = FieldAttribute.Optional;
            D["H10110_T_1_1_7"].A = FieldAttribute.Optional;
            D["H10110_T_1_1_10"].A = FieldAttribute.Optional;
            D["H10110_T_1_2_2"].A = FieldAttribute.Optional;
            D["H10080_T_1_1_8"].A = FieldAttribute.Optional;
            D["H10080_T_3_1_6"].A = FieldAttribute.Optional;
            D["H10080_T_6_1_3"].A = FieldAttribute.Optional;
            // Covers H10080_T_7_1_1 through H10080_T_7_1_4, bounds inclusive.
            for (int i = 1; i <= 4; i++)
            {
                D[$"H10080_T_7_1_{i}"].A = FieldAttribute.Optional;
            }
            D["H12060_T_1_1_6"].A = FieldAttribute.Optional;
            D["H12060_T_1_1_7"].A = FieldAttribute.Optional;
            D["H12060_T_1_1_11"].A = FieldAttribute.Optional;
            D["H12060_T_1_1_12"].A = FieldAttribute.Optional;
            D["H12060_T_1_1_13"].A = FieldAttribute.Optional;
            D["H12060_T_1_1_15"].A = FieldAttribute.Optional;
            D["H12060_T_1_1_17"].A = FieldAttribute.Optional;
            // Covers H12130_T_1_1_1..16. The next two loops cover H14030_T_1_1_1..6 and
            // H14050_T_1_1_1..6.
            for (int i = 1; i <= 16; i++)
            {
                D[$"H12130_T_1_1_{i}"].A = FieldAttribute.Optional;
            }
            for (int i = 1; i <= 6; i++)
            {
                D[$"H14030_T_1_1_{i}"].A = FieldAttribute.Optional;
            }
            for (int i = 1; i <= 6; i++)
            {
                D[$"H14050_T_1_1_{i}"].A = FieldAttribute.Optional;
            }
            D["H17100_T_2_1_6"].A = FieldAttribute.Optional;
            D["H17100_T_2_1_7"].A = FieldAttribute.Optional;
            D["H17100_T_2_1_8"].A = FieldAttribute.Optional;
            D["H17100_T_3_1_2"].A = FieldAttribute.Optional;
            D["H17100_T_4_1_17"].A = FieldAttribute.Optional;
            D["H17100_T_5_1_6"].A = FieldAttribute.Optional;
            D["H17100_T_5_1_7"].A = FieldAttribute.Optional;
            D["H17100_T_5_1_9"].A = FieldAttribute.Optional;
            D["H17100_T_5_1_10"].A = FieldAttribute.Optional;
            D["H17100_T_5_1_11"].A = FieldAttribute.Optional;
            D["H17100_T_5_1_12"].A = FieldAttribute.Optional;
            D["H17100_T_5_1_16"].A = FieldAttribute.Optional;
            D["H17201_T_4_1_6"].A = FieldAttribute.Optional;
            D["H17201_T_4_1_7"].A = FieldAttribute.Optional;
            D["H17201_T_4_1_9"].A = FieldAttribute.Optional;
            D["H17201_T_4_1_10"].A = FieldAttribute.Optional;
            D["H17201_T_5_1_1"].A = FieldAttribute.Optional;
            D["H17205_T_1_1_2"].A = FieldAttribute.Optional;
            // i runs 0..9 and the suffix is 1 + i, so this covers H17205_T_2_5_1..10.
            for (int i = 0; i < 10; i++)
            {
                D[$"H17205_T_2_5_{1 + i}"].A = FieldAttribute.Optional;
            }
            // The remaining keyed items from here through H17320_T_1_1_1 are set one by one.
            D["H17205_T_7_1_1"].A = FieldAttribute.Optional;
            D["H17207_T_1_1_6"].A = FieldAttribute.Optional;
            D["H17208_T_1_1_1"].A = FieldAttribute.Optional;
            D["H17208_T_1_1_2"].A = FieldAttribute.Optional;
            D["H17208_T_1_1_6"].A = FieldAttribute.Optional;
            D["H17208_T_1_2_1"].A = FieldAttribute.Optional;
            D["H17208_T_1_2_4"].A = FieldAttribute.Optional;
            D["H17208_T_1_2_7"].A = FieldAttribute.Optional;
            D["H17208_T_1_2_8"].A = FieldAttribute.Optional;
            D["H17208_T_1_2_10"].A = FieldAttribute.Optional;
            D["H17208_T_1_2_13"].A = FieldAttribute.Optional;
            D["H17208_T_3_1_1"].A = FieldAttribute.Optional;
            D["H17208_T_3_1_2"].A = FieldAttribute.Optional;
            D["H17208_T_4_1_1"].A = FieldAttribute.Optional;
            D["H17208_T_4_1_2"].A = FieldAttribute.Optional;
            D["H17320_T_1_1_1"].A = FieldAttribute.Optional;

            // 形式情報
            foreach (DataRow dataRow in D.T.Tables["H050111"].Rows)
            {
                // Every row of H050111 takes C5 into C2 and 0 into C3 and C4. BeginEdit and
                // EndEdit group the row's assignments into one edit, so the DataRow's change
                // events and constraint checks run once at EndEdit rather than after each column.
                dataRow.BeginEdit();
                dataRow["C2"] = dataRow["C5"];
                dataRow["C3"] = 0;
                dataRow["C4"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H065901"].Rows)
            {
                // 支払を受ける名称の明細書
                dataRow.BeginEdit();
                // Columns named A_C{n} receive FieldAttribute values, while C{n} columns receive
                // data. The block after the pull-item comment resets data columns to "" or 0. A
                // DataRow setter converts the value to the column's DataType and throws when it
                // cannot.
                dataRow["A_C21"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C2"] = "";
                dataRow["C3"] = "";
                dataRow["C4"] = "";
                dataRow["C5"] = "";
                dataRow["C6"] = "";
                dataRow["C8"] = "";
                dataRow["C9"] = 0;
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow["C13"] = "";
                dataRow["C14"] = 0;
                dataRow["C15"] = 0;
                dataRow["C16"] = 0;
                dataRow["C17"] = 0;
                dataRow["C18"] = 0;
                dataRow["C20"] = 0;
                dataRow["C23"] = "";
                dataRow["C24"] = 0;
                dataRow["C25"] = 0;
                dataRow["C26"] = 0;
                dataRow["C27"] = 0;
                dataRow["C28"] = 0;
                dataRow["C30"] = "";
                dataRow["C31"] = 0;
                dataRow["C32"] = 0;
                dataRow["C33"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H080301"].Rows)
            {
                // 受取配当等の益金不算入に関する明細書
                dataRow.BeginEdit();
                // H080301 rows get only attribute changes and resets; no column is copied from
                // another. C32 and C35 are reset at the end, after the others.
                dataRow["A_C18"] = FieldAttribute.Optional;
                dataRow["A_C46"] = FieldAttribute.Optional;
                dataRow["A_C47"] = FieldAttribute.Optional;
                dataRow["A_C31"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C8"] = 0;
                dataRow["C10"] = "";
                dataRow["C11"] = 0;
                dataRow["C12"] = 0;
                dataRow["C13"] = 0;
                dataRow["C14"] = 0;
                dataRow["C15"] = 0;
                dataRow["C17"] = 0;
                dataRow["C23"] = 0;
                dataRow["C24"] = 0;
                dataRow["C25"] = 0;
                dataRow["C26"] = 0;
                dataRow["C27"] = 0;
                dataRow["C28"] = 0;
                dataRow["C36"] = 0;
                dataRow["C37"] = 0;
                dataRow["C38"] = 0;
                dataRow["C39"] = 0;
                dataRow["C41"] = 0;
                dataRow["C42"] = 0;
                dataRow["C43"] = 0;
                dataRow["C44"] = 0;
                dataRow["C45"] = 0;
                dataRow["C32"] = 0;
                dataRow["C35"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H090201"].Rows)
            {
                // 完全子法人株式等又は関連法人株式等に係る配当等の益金不算入額の計算に関する明細書
                dataRow.BeginEdit();
                // Each copy takes a column 6 or 60 higher: C24 from C30, C401..403 from C461..463,
                // C621..624 from C681..684, C636, 637 and 639 from C696, 697 and 699, and
                // C801..803 from C861..863. None of these sources is among the columns zeroed in
                // the pull block of this row.
                dataRow["C24"] = dataRow["C30"];
                dataRow["C401"] = dataRow["C461"];
                dataRow["C402"] = dataRow["C462"];
                dataRow["C403"] = dataRow["C463"];
                dataRow["C621"] = dataRow["C681"];
                dataRow["C622"] = dataRow["C682"];
                dataRow["C623"] = dataRow["C683"];
                dataRow["C624"] = dataRow["C684"];
                dataRow["C636"] = dataRow["C696"];
                dataRow["C637"] = dataRow["C697"];
                dataRow["C639"] = dataRow["C699"];
                dataRow["C801"] = dataRow["C861"];
                dataRow["C802"] = dataRow["C862"];
                dataRow["C803"] = dataRow["C863"];
                dataRow["A_C17"] = FieldAttribute.Optional;
                dataRow["A_C18"] = FieldAttribute.Optional;
                dataRow["A_C19"] = FieldAttribute.Optional;
                dataRow["A_C20"] = FieldAttribute.Optional;
                dataRow["A_C21"] = FieldAttribute.Optional;
                dataRow["A_C139"] = FieldAttribute.Optional;
                dataRow["A_C159"] = FieldAttribute.Optional;
                dataRow["A_C239"] = FieldAttribute.Optional;
                dataRow["A_C259"] = FieldAttribute.Optional;
                dataRow["A_C638"] = FieldAttribute.Optional;
                dataRow["A_C656"] = FieldAttribute.Optional;
                dataRow["A_C658"] = FieldAttribute.Optional;
                dataRow["A_C676"] = FieldAttribute.Optional;
                dataRow["A_C677"] = FieldAttribute.Optional;
                dataRow["A_C678"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C3"] = "";
                dataRow["C4"] = 0;
                dataRow["C5"] = 0;
                dataRow["C6"] = 0;
                dataRow["C8"] = "";
                dataRow["C9"] = 0;
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow["C25"] = 0;
                dataRow["C29"] = 0;
                // Zeroes C121..127, then C141..146 and C221..225 in the next two loops. Each loop
                // bound is inclusive, so the counts are 7, 6 and 5.
                for (int i = 1; i <= 7; i++)
                {
                    dataRow[$"C{120 + i}"] = 0;
                }
                for (int i = 1; i <= 6; i++)
                {
                    dataRow[$"C{140 + i}"] = 0;
                }
                for (int i = 1; i <= 5; i++)
                {
                    dataRow[$"C{220 + i}"] = 0;
                }
                // One pass per i zeroes matching offsets in three runs: C241..244, C641..644 and
                // C661..664.
                for (int i = 1; i <= 4; i++)
                {
                    dataRow[$"C{240 + i}"] = 0;
                    dataRow[$"C{640 + i}"] = 0;
                    dataRow[$"C{660 + i}"] = 0;
                }
                // Zeroes C421..423, C441..443, C821..823 and C841..843. C659 and C679 are zeroed
                // after the loop.
                for (int i = 1; i <= 3; i++)
                {
                    dataRow[$"C{420 + i}"] = 0;
                    dataRow[$"C{440 + i}"] = 0;
                    dataRow[$"C{820 + i}"] = 0;
                    dataRow[$"C{840 + i}"] = 0;
                }
                dataRow["C659"] = 0;
                dataRow["C679"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H100501"].Rows)
            {
                // 医療法人の特別部分に係る負債利子等の損金不算入額の計算に関する明細書
                dataRow.BeginEdit();
                // H100501 rows get twenty A_ columns marked Optional, and only C401 is reset.
                dataRow["A_C26"] = FieldAttribute.Optional;
                dataRow["A_C29"] = FieldAttribute.Optional;
                dataRow["A_C30"] = FieldAttribute.Optional;
                dataRow["A_C221"] = FieldAttribute.Optional;
                dataRow["A_C223"] = FieldAttribute.Optional;
                dataRow["A_C224"] = FieldAttribute.Optional;
                dataRow["A_C226"] = FieldAttribute.Optional;
                dataRow["A_C228"] = FieldAttribute.Optional;
                dataRow["A_C229"] = FieldAttribute.Optional;
                dataRow["A_C231"] = FieldAttribute.Optional;
                dataRow["A_C233"] = FieldAttribute.Optional;
                dataRow["A_C234"] = FieldAttribute.Optional;
                dataRow["A_C236"] = FieldAttribute.Optional;
                dataRow["A_C238"] = FieldAttribute.Optional;
                dataRow["A_C239"] = FieldAttribute.Optional;
                dataRow["A_C402"] = FieldAttribute.Optional;
                dataRow["A_C403"] = FieldAttribute.Optional;
                dataRow["A_C413"] = FieldAttribute.Optional;
                dataRow["A_C501"] = FieldAttribute.Optional;
                dataRow["A_C511"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C401"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H100601"].Rows)
            {
                // 受取利息割等の益金不算入に関する明細書(1)
                dataRow.BeginEdit();
                // C22 takes C20 while C20 keeps its value and is marked Optional through A_C20.
                // C20 is not among the columns zeroed below.
                dataRow["C22"] = dataRow["C20"];
                dataRow["A_C12"] = FieldAttribute.Optional;
                dataRow["A_C20"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C8"] = 0;
                dataRow["C9"] = 0;
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow["C13"] = 0;
                dataRow["C16"] = 0;
                dataRow["C17"] = 0;
                dataRow["C21"] = 0;
                dataRow["C18"] = 0;
                dataRow["C19"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H100602"].Rows)
            {
                // 受取利息割等の益金不算入に関する明細書(2)
                dataRow.BeginEdit();
                // Same pattern as H100601, with different columns: C17 takes C23, and C23 is
                // marked Optional but not reset.
                dataRow["C17"] = dataRow["C23"];
                dataRow["A_C12"] = FieldAttribute.Optional;
                dataRow["A_C23"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C8"] = 0;
                dataRow["C9"] = 0;
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow["C13"] = 0;
                dataRow["C16"] = 0;
                dataRow["C18"] = 0;
                dataRow["C19"] = 0;
                dataRow["C20"] = 0;
                dataRow["C21"] = 0;
                dataRow["C24"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H100801"].Rows)
            {
                // 受取利息割引料の益金不算入に関する明細書
                dataRow.BeginEdit();
                // H100801 rows have text columns C1..C6 blanked and C7 zeroed, with A_C9 marked
                // Optional.
                dataRow["A_C9"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C1"] = "";
                dataRow["C2"] = "";
                dataRow["C3"] = "";
                dataRow["C4"] = "";
                dataRow["C5"] = "";
                dataRow["C6"] = "";
                dataRow["C7"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H100802"].Rows)
            {
                // 損金経理で償却する減価償却資産の（　　）内転記事項
                dataRow.BeginEdit();
                // H100802 rows get no copies: C12, C13 and C15..C17 are zeroed and A_C18 is marked
                // Optional.
                dataRow["C12"] = 0;
                dataRow["C13"] = 0;
                dataRow["C15"] = 0;
                dataRow["C16"] = 0;
                dataRow["C17"] = 0;
                dataRow["A_C18"] = FieldAttribute.Optional;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H120101"].Rows)
            {
                // 外国子会社の株式等に係る配当等の益金不算入に関する明細書
                dataRow.BeginEdit();
                // C29 takes C34 and C39 takes C36. The pull block zeroes C35 and C37, but not C34
                // or C36. The FundedBusinessYearBF_H12010 calls that follow shift slots 0..8 in
                // ascending order, so each slot reads its neighbour before that neighbour is
                // shifted.
                dataRow["C29"] = dataRow["C34"];
                dataRow["C39"] = dataRow["C36"];
                // １３事業年度前の期間以外
                FundedBusinessYearBF_H12010(dataRow, 0);
                // Runs after slot 0 is shifted: a nonzero C698 is replaced by 12, and zero stays
                // zero. The (decimal) cast unboxes the stored object, so C698 must hold a boxed
                // decimal; DBNull or any other type throws InvalidCastException.
                if ((decimal)dataRow["C698"] != 0)
                {
                    dataRow["C698"] = 12;
                }
                // １次前
                FundedBusinessYearBF_H12010(dataRow, 1);
                // ２次前
                FundedBusinessYearBF_H12010(dataRow, 2);
                // ３次前
                FundedBusinessYearBF_H12010(dataRow, 3);
                // ４次前
                FundedBusinessYearBF_H12010(dataRow, 4);
                // ５次前
                FundedBusinessYearBF_H12010(dataRow, 5);
                // ６次前
                FundedBusinessYearBF_H12010(dataRow, 6);
                // ７次前
                FundedBusinessYearBF_H12010(dataRow, 7);
                // ８次前
                FundedBusinessYearBF_H12010(dataRow, 8);
                // 租税条約の相手番国の所得税（再掲）
                // 外国子会社配当等の額の5％相当額
                if ((decimal)dataRow["C880"] != 0)
                {
                    // After the calls with 1..8, slot 9 (C292..300) still holds its old values.
                    // C880 decides whether it becomes the current period. C292 and C297 take the
                    // K01000 text items, and the other six take the X_JIGYONENDO FROM and TO year,
                    // month and day. C410 takes C480 here, before C480 is zeroed with the pull
                    // items.
                    dataRow["C292"] = D["K01000_T_1_1_60"].S;
                    dataRow["C293"] = D["X_JIGYONENDOFROMyy"].I;
                    dataRow["C294"] = D["X_JIGYONENDOFROMmm"].I;
                    dataRow["C295"] = D["X_JIGYONENDOFROMdd"].I;
                    dataRow["C297"] = D["K01000_T_1_1_61"].S;
                    dataRow["C298"] = D["X_JIGYONENDOTOyy"].I;
                    dataRow["C299"] = D["X_JIGYONENDOTOmm"].I;
                    dataRow["C300"] = D["X_JIGYONENDOTOdd"].I;
                    //負債の利子の額の計算額(間接支配分の計算)
                    dataRow["C410"] = dataRow["C480"];
                }
                else
                {
                    // With C880 zero, slot 9 and C410 are blanked. Otherwise slot 9 would keep the
                    // values the call with 8 has just copied into slot 8. In both cases C510 then
                    // takes C880, continuing the C501..C509 run the helper writes.
                    dataRow["C292"] = "";
                    dataRow["C293"] = 0;
                    dataRow["C294"] = 0;
                    dataRow["C295"] = 0;
                    dataRow["C297"] = "";
                    dataRow["C298"] = 0;
                    dataRow["C299"] = 0;
                    dataRow["C300"] = 0;
                    dataRow["C410"] = 0;
                }
                // 当期に支払う円表示の負債の利子の額
                dataRow["C510"] = dataRow["C880"];
                // From here the row's A_ columns are marked Optional. No later step in this row
                // reads the data columns these attributes belong to.
                dataRow["A_C25"] = FieldAttribute.Optional;
                dataRow["A_C30"] = FieldAttribute.Optional;
                dataRow["A_C31"] = FieldAttribute.Optional;
                dataRow["A_C499"] = FieldAttribute.Optional;
                dataRow["A_C599"] = FieldAttribute.Optional;
                dataRow["A_C601"] = FieldAttribute.Optional;
                dataRow["A_C602"] = FieldAttribute.Optional;
                dataRow["A_C603"] = FieldAttribute.Optional;
                dataRow["A_C604"] = FieldAttribute.Optional;
                dataRow["A_C605"] = FieldAttribute.Optional;
                dataRow["A_C699"] = FieldAttribute.Optional;
                dataRow["A_C799"] = FieldAttribute.Optional;
                dataRow["A_C899"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C16"] = 0;
                dataRow["C18"] = "";
                dataRow["C19"] = 0;
                dataRow["C20"] = 0;
                dataRow["C21"] = 0;
                dataRow["C22"] = 0;
                dataRow["C26"] = 0;
                dataRow["C35"] = 0;
                dataRow["C37"] = 0;
                dataRow["C480"] = 0;
                // Zeroes C701..C710, ten columns. The matching loop for H120201 zeroes fifteen
                // (C701..C715).
                for (int i = 1; i <= 10; i++)
                {
                    dataRow[$"C{700 + i}"] = 0;
                }
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H120201"].Rows)
            {
                // 関連法人株式等に係る配当等の益金不算入に関する明細書
                dataRow.BeginEdit();
                // C18 takes C23 and C28 takes C25 before the pull block zeroes C24 and C26. C23
                // and C25 themselves are kept.
                dataRow["C18"] = dataRow["C23"];
                dataRow["C28"] = dataRow["C25"];
                // １３事業年度前の期間以外
                FundedBusinessYearBF_H12020(dataRow, 0);
                // Same rule as the H120101 row: once slot 0 has been shifted, C698 becomes 12 when
                // nonzero. The column must hold a boxed decimal for the cast to succeed.
                if ((decimal)dataRow["C698"] != 0)
                {
                    dataRow["C698"] = 12;
                }
                // １次前
                FundedBusinessYearBF_H12020(dataRow, 1);
                // ２次前
                FundedBusinessYearBF_H12020(dataRow, 2);
                // ３次前
                FundedBusinessYearBF_H12020(dataRow, 3);
                // ４次前
                FundedBusinessYearBF_H12020(dataRow, 4);
                // ５次前
                FundedBusinessYearBF_H12020(dataRow, 5);
                // ６次前
                FundedBusinessYearBF_H12020(dataRow, 6);
                // ７次前
                FundedBusinessYearBF_H12020(dataRow, 7);
                // ８次前
                FundedBusinessYearBF_H12020(dataRow, 8);
                // 適用事業年度終了の日転記
                if (dataRow["C29"].ToString() != "第　2　号")
                {
                    if ((decimal)dataRow["C880"] != 0)
                    {
                        //転記開始
                        dataRow["C292"] = D["K01000_T_1_1_60"].S;
                        dataRow["C293"] = D["X_JIGYONENDOFROMyy"].I;
                        dataRow["C294"] = D["X_JIGYONENDOFROMmm"].I;
                        dataRow["C295"] = D["X_JIGYONENDOFROMdd"].I;
                        dataRow["C297"] = D["K01000_T_1_1_61"].S;
                        dataRow["C298"] = D["X_JIGYONENDOTOyy"].I;
                        dataRow["C299"] = D["X_JIGYONENDOTOmm"].I;
                        dataRow["C300"] = D["X_JIGYONENDOTOdd"].I;
                        //転記終了
                        dataRow["C410"] = dataRow["C480"];
                    }
                    else
                    {
                        dataRow["C292"] = "";
                        dataRow["C293"] = 0;
                        dataRow["C294"] = 0;
                        dataRow["C295"] = 0;
                        dataRow["C297"] = "";
                        dataRow["C298"] = 0;
                        dataRow["C299"] = 0;
                        dataRow["C300"] = 0;
                        dataRow["C410"] = 0;
                    }
                    dataRow["C510"] = dataRow["C880"];
                }
                else
                {
                    // For matching rows, slot 10 (C302..310) and C411 are copied into slot 9 and
                    // C410 here. This has to happen before the calls with 10..13 below overwrite
                    // slot 10 and C411 with the next slot's values. C510 then takes C810, so slot
                    // 9 follows the C810 amount rather than C880.
                    if ((decimal)dataRow["C810"] != 0)
                    {
                        dataRow["C292"] = dataRow["C302"];
                        dataRow["C293"] = dataRow["C303"];
                        dataRow["C294"] = dataRow["C304"];
                        dataRow["C295"] = dataRow["C305"];
                        dataRow["C297"] = dataRow["C307"];
                        dataRow["C298"] = dataRow["C308"];
                        dataRow["C299"] = dataRow["C309"];
                        dataRow["C300"] = dataRow["C310"];
                        dataRow["C410"] = dataRow["C411"];
                    }
                    else
                    {
                        // A zero C810 blanks slot 9 and C410 in the matching case, the same way a
                        // zero C880 does in the other case.
                        dataRow["C292"] = "";
                        dataRow["C293"] = 0;
                        dataRow["C294"] = 0;
                        dataRow["C295"] = 0;
                        dataRow["C297"] = "";
                        dataRow["C298"] = 0;
                        dataRow["C299"] = 0;
                        dataRow["C300"] = 0;
                        dataRow["C410"] = 0;
                    }
                    dataRow["C510"] = dataRow["C810"];
                }
                // 事業別事業年度終了の日転記
                FundedBusinessYearBF_H12020(dataRow, 10);
                // Continues the shift for slots 10..13. Each call copies slot s+1 into slot s and
                // sets C{501+s} from C{801+s}. Example: the call with 10 tests C811, copies
                // C312..320 into C302..310 and C412 into C411, and sets C511. Slot 14 (C342..350)
                // is handled just below.
                FundedBusinessYearBF_H12020(dataRow, 11);
                FundedBusinessYearBF_H12020(dataRow, 12);
                FundedBusinessYearBF_H12020(dataRow, 13);
                // 非金融保険会社等に係る配当等の額がある場合
                if (dataRow["C29"].ToString() != "第　2　号")
                {
                    //初期化
                    dataRow["C342"] = "";
                    // Non-matching rows have slot 14 emptied and C415 and C515 zeroed, after the
                    // call with 13 has already copied slot 14 into slot 13. Matching rows instead
                    // fill slot 14 from the current period when C880 is nonzero, with C415 taking
                    // C480 and C515 taking C880.
                    dataRow["C343"] = 0;
                    dataRow["C344"] = 0;
                    dataRow["C345"] = 0;
                    dataRow["C347"] = "";
                    dataRow["C348"] = 0;
                    dataRow["C349"] = 0;
                    dataRow["C350"] = 0;
                    //終了
                    dataRow["C415"] = 0;
                    dataRow["C515"] = 0;
                }
                else
                {
                    if ((decimal)dataRow["C880"] != 0)
                    {
                        // C480 is read here before the pull block zeroes it, the same order of
                        // steps as slot 9 in the H120101 loop.
                        dataRow["C342"] = D["K01000_T_1_1_60"].S;
                        dataRow["C343"] = D["X_JIGYONENDOFROMyy"].I;
                        dataRow["C344"] = D["X_JIGYONENDOFROMmm"].I;
                        dataRow["C345"] = D["X_JIGYONENDOFROMdd"].I;
                        dataRow["C347"] = D["K01000_T_1_1_61"].S;
                        dataRow["C348"] = D["X_JIGYONENDOTOyy"].I;
                        dataRow["C349"] = D["X_JIGYONENDOTOmm"].I;
                        dataRow["C350"] = D["X_JIGYONENDOTOdd"].I;
                        // 負債の利子等のの額の計算(間接支配分)
                        dataRow["C415"] = dataRow["C480"];
                    }
                    else
                    {
                        // A zero C880 blanks slot 14 and C415, while C515 still takes C880, which
                        // is then 0.
                        dataRow["C342"] = "";
                        dataRow["C343"] = 0;
                        dataRow["C344"] = 0;
                        dataRow["C345"] = 0;
                        dataRow["C347"] = "";
                        dataRow["C348"] = 0;
                        dataRow["C349"] = 0;
                        dataRow["C350"] = 0;
                        // 負債の利子等のの額の計算(間接支配分)
                        dataRow["C415"] = 0;
                    }
                    // 当期関連法人から支払を受ける配当等の額および負債の利子等の額
                    dataRow["C515"] = dataRow["C880"];
                }
                // The A_ columns marked Optional here are the same set as in H120101 except A_C14,
                // A_C19 and A_C20, which replace A_C25, A_C30 and A_C31.
                dataRow["A_C14"] = FieldAttribute.Optional;
                dataRow["A_C19"] = FieldAttribute.Optional;
                dataRow["A_C20"] = FieldAttribute.Optional;
                dataRow["A_C499"] = FieldAttribute.Optional;
                dataRow["A_C599"] = FieldAttribute.Optional;
                dataRow["A_C601"] = FieldAttribute.Optional;
                dataRow["A_C602"] = FieldAttribute.Optional;
                dataRow["A_C603"] = FieldAttribute.Optional;
                dataRow["A_C604"] = FieldAttribute.Optional;
                dataRow["A_C605"] = FieldAttribute.Optional;
                dataRow["A_C699"] = FieldAttribute.Optional;
                dataRow["A_C799"] = FieldAttribute.Optional;
                dataRow["A_C899"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C7"] = 0;
                dataRow["C9"] = "";
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow["C12"] = 0;
                dataRow["C13"] = 0;
                dataRow["C15"] = 0;
                dataRow["C24"] = 0;
                dataRow["C26"] = 0;
                dataRow["C480"] = 0;
                // Zeroes C701..C715, fifteen columns, inclusive bounds.
                for (int i = 1; i <= 15; i++)
                {
                    dataRow[$"C{700 + i}"] = 0;
                }
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H121001"].Rows)
            {
                // 完全子法人株式等又は関連法人株式等に係る負債利子等の損金不算入額の計算に関する明細書
                dataRow.BeginEdit();
                // Shifts C15..C24 down into C14..C23 one column at a time. Ascending i reads each
                // source before it is overwritten. The pull block then zeroes C24, so the last
                // slot ends empty. Example: i = 0 copies C15 into C14, and i = 9 copies C24 into
                // C23.
                for (int i = 0; i <= 9; i++)
                {
                    dataRow[$"C{14 + i}"] = dataRow[$"C{15 + i}"];
                }
                dataRow["A_C11"] = FieldAttribute.Optional;
                dataRow["A_C25"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C7"] = 0;
                dataRow["C8"] = 0;
                dataRow["C9"] = 0;
                dataRow["C10"] = 0;
                dataRow["C24"] = 0;
                dataRow["C30"] = 0;
                dataRow["C32"] = 0;
                dataRow["C34"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H121301"].Rows)
            {
                // 受取配当等の益金不算入に関する明細書(連結)
                dataRow.BeginEdit();
                // C12 takes C27 and C32 takes C29. Neither source is among the columns reset
                // below.
                dataRow["C12"] = dataRow["C27"];
                // C22 becomes 12 when nonzero and 0 otherwise. The (int) cast unboxes the stored
                // object, so C22 must hold a boxed Int32; a decimal or DBNull there throws
                // InvalidCastException.
                dataRow["C22"] = (int)dataRow["C22"] != 0 ? 12 : 0;
                dataRow["C32"] = dataRow["C29"];
                dataRow["A_C17"] = FieldAttribute.Optional;
                dataRow["A_C20"] = FieldAttribute.Optional;
                dataRow["A_C24"] = FieldAttribute.Optional;
                dataRow["A_C25"] = FieldAttribute.Optional;
                dataRow["A_C27"] = FieldAttribute.Optional;
                dataRow["A_C29"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C13"] = 0;
                dataRow["C14"] = 0;
                dataRow["C15"] = 0;
                dataRow["C18"] = 0;
                dataRow["C19"] = 0;
                dataRow["C28"] = 0;
                dataRow["C30"] = 0;
                dataRow["C33"] = 0;
                dataRow["C34"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H130101"].Rows)
            {
                // 所得税額の控除に関する明細書(１)
                dataRow.BeginEdit();
                // Folds C23, C24 and C25 into C22 before the pull block zeroes those three; doing
                // the resets first would add zeros. Example: C22 = 10, C23 = 20, C24 = 30, C25 =
                // 40 leaves C22 = 100 and the other three at 0. Each column must hold a boxed
                // decimal for the casts.
                dataRow["C22"] = (decimal)dataRow["C22"] + (decimal)dataRow["C23"] + (decimal)dataRow["C24"] + (decimal)dataRow["C25"];
                dataRow["A_C15"] = FieldAttribute.Optional;
                dataRow["A_C16"] = FieldAttribute.Optional;
                dataRow["A_C28"] = FieldAttribute.Optional;
                dataRow["A_C29"] = FieldAttribute.Optional;
                dataRow["A_C308"] = FieldAttribute.Optional;
                dataRow["A_C311"] = FieldAttribute.Optional;
                dataRow["A_C312"] = FieldAttribute.Optional;
                dataRow["A_C306"] = FieldAttribute.Optional;
                dataRow["A_C313"] = FieldAttribute.Optional;
                dataRow["A_C609"] = FieldAttribute.Optional;
                dataRow["A_C612"] = FieldAttribute.Optional;
                dataRow["A_C613"] = FieldAttribute.Optional;
                dataRow["A_C607"] = FieldAttribute.Optional;
                dataRow["A_C614"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C11"] = 0;
                dataRow["C12"] = 0;
                dataRow["C13"] = 0;
                dataRow["C14"] = 0;
                dataRow["C18"] = 0;
                dataRow["C19"] = 0;
                dataRow["C23"] = 0;
                dataRow["C24"] = 0;
                dataRow["C25"] = 0;
                dataRow["C301"] = 0;
                dataRow["C302"] = 0;
                dataRow["C303"] = "";
                dataRow["C304"] = 0;
                dataRow["C305"] = 0;
                dataRow["C309"] = 0;
                dataRow["C601"] = 0;
                dataRow["C604"] = "";
                dataRow["C605"] = 0;
                dataRow["C606"] = 0;
                dataRow["C610"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H130201"].Rows)
            {
                // 所得税額の控除に関する明細書(２)
                dataRow.BeginEdit();
                // Same fold for this table: C35 is added into C34 and then zeroed at the end of
                // the row.
                dataRow["C34"] = (decimal)dataRow["C34"] + (decimal)dataRow["C35"];
                dataRow["A_C18"] = FieldAttribute.Optional;
                dataRow["A_C22"] = FieldAttribute.Optional;
                dataRow["A_C38"] = FieldAttribute.Optional;
                dataRow["A_C25"] = FieldAttribute.Optional;
                dataRow["A_C41"] = FieldAttribute.Optional;
                dataRow["A_C27"] = FieldAttribute.Optional;
                dataRow["A_C42"] = FieldAttribute.Optional;
                dataRow["A_C43"] = FieldAttribute.Optional;
                dataRow["A_C44"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C15"] = 0;
                dataRow["C16"] = 0;
                dataRow["C19"] = 0;
                dataRow["C20"] = 0;
                dataRow["C23"] = 0;
                dataRow["C24"] = 0;
                dataRow["C37"] = 0;
                dataRow["C40"] = 0;
                dataRow["C26"] = 0;
                dataRow["C29"] = 0;
                dataRow["C45"] = 0;
                dataRow["C35"] = 0;
                dataRow.EndEdit();
            }
            // Rows.Clear removes every row of H130301. Nothing from that table is copied anywhere
            // first.
            D.T.Tables["H130301"].Rows.Clear();
            foreach (DataRow dataRow in D.T.Tables["H130401"].Rows)
            {
                // 受取利子税額控除に関する明細書
                dataRow.BeginEdit();
                // Adds C40 into C39, and C40 is zeroed among the pull items below.
                dataRow["C39"] = (decimal)dataRow["C39"] + (decimal)dataRow["C40"];
                dataRow["A_C32"] = FieldAttribute.Optional;
                dataRow["A_C54"] = FieldAttribute.Optional;
                dataRow["A_C36"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow["C12"] = 0;
                dataRow["C13"] = 0;
                dataRow["C15"] = 0;
                dataRow["C16"] = 0;
                dataRow["C17"] = 0;
                dataRow["C18"] = 0;
                dataRow["C29"] = "";
                dataRow["C30"] = 0;
                dataRow["C31"] = 0;
                dataRow["C51"] = 0;
                dataRow["C52"] = 0;
                dataRow["C34"] = 0;
                dataRow["C55"] = 0;
                dataRow["C40"] = 0;
                dataRow["C42"] = "";
                dataRow["C43"] = 0;
                dataRow["C46"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H130501"].Rows)
            {
                // 留保金額の計算に関する明細書
                dataRow.BeginEdit();
                // Two folds, C16 into C15 and C24 into C23, and both sources are zeroed in the
                // pull block after.
                dataRow["C15"] = (decimal)dataRow["C15"] + (decimal)dataRow["C16"];
                dataRow["C23"] = (decimal)dataRow["C23"] + (decimal)dataRow["C24"];
                dataRow["A_C11"] = FieldAttribute.Optional;
                dataRow["A_C14"] = FieldAttribute.Optional;
                dataRow["A_C20"] = FieldAttribute.Optional;
                dataRow["A_C118"] = FieldAttribute.Optional;
                dataRow["A_C151"] = FieldAttribute.Optional;
                dataRow["A_C153"] = FieldAttribute.Optional;
                dataRow["A_C251"] = FieldAttribute.Optional;
                dataRow["A_C253"] = FieldAttribute.Optional;
                dataRow["A_C351"] = FieldAttribute.Optional;
                dataRow["A_C353"] = FieldAttribute.Optional;
                dataRow["A_C451"] = FieldAttribute.Optional;
                dataRow["A_C453"] = FieldAttribute.Optional;
                dataRow["A_C511"] = FieldAttribute.Optional;
                dataRow["A_C512"] = FieldAttribute.Optional;
                dataRow["A_C513"] = FieldAttribute.Optional;
                dataRow["A_C514"] = FieldAttribute.Optional;
                dataRow["A_C515"] = FieldAttribute.Optional;
                dataRow["A_C516"] = FieldAttribute.Optional;
                dataRow["A_C517"] = FieldAttribute.Optional;
                dataRow["A_C518"] = FieldAttribute.Optional;
                dataRow["A_C519"] = FieldAttribute.Optional;
                dataRow["A_C520"] = FieldAttribute.Optional;
                dataRow["A_C521"] = FieldAttribute.Optional;
                dataRow["A_C522"] = FieldAttribute.Optional;
                dataRow["A_C523"] = FieldAttribute.Optional;
                dataRow["A_C524"] = FieldAttribute.Optional;
                dataRow["A_C525"] = FieldAttribute.Optional;
                dataRow["A_C526"] = FieldAttribute.Optional;
                dataRow["A_C527"] = FieldAttribute.Optional;
                dataRow["A_C528"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C16"] = 0;
                dataRow["C18"] = 0;
                dataRow["C19"] = 0;
                dataRow["C24"] = 0;
                dataRow["C26"] = "";
                // The interpolation joins the digit with the suffix, so i = 1 gives C118 and i = 4
                // gives C418. Each pass resets one group of 100 columns. Suffixes 44, 47 and
                // 50..54 are not written, so C144, C147 and C150..C154 keep their values.
                for (int i = 1; i <= 4; i++)
                {
                    // C118 is left as it is, while C218, C318 and C418 are zeroed. A_C118 is among
                    // the attributes set above.
                    if (i > 1)
                    {
                        dataRow[$"C{i}18"] = 0;
                    }
                    dataRow[$"C{i}19"] = "";
                    dataRow[$"C{i}20"] = "";
                    dataRow[$"C{i}21"] = 0;
                    dataRow[$"C{i}22"] = "";
                    dataRow[$"C{i}23"] = 0;
                    dataRow[$"C{i}24"] = 0;
                    dataRow[$"C{i}25"] = 0;
                    dataRow[$"C{i}26"] = 0;
                    dataRow[$"C{i}27"] = 0;
                    dataRow[$"C{i}28"] = "";
                    dataRow[$"C{i}29"] = 0;
                    dataRow[$"C{i}30"] = 0;
                    dataRow[$"C{i}31"] = 0;
                    dataRow[$"C{i}32"] = 0;
                    dataRow[$"C{i}33"] = "";
                    dataRow[$"C{i}34"] = 0;
                    dataRow[$"C{i}35"] = 0;
                    dataRow[$"C{i}36"] = 0;
                    dataRow[$"C{i}37"] = 0;
                    dataRow[$"C{i}38"] = "";
                    dataRow[$"C{i}39"] = 0;
                    dataRow[$"C{i}40"] = 0;
                    dataRow[$"C{i}41"] = 0;
                    dataRow[$"C{i}42"] = 0;
                    dataRow[$"C{i}43"] = 0;
                    dataRow[$"C{i}45"] = 0;
                    dataRow[$"C{i}46"] = 0;
                    dataRow[$"C{i}48"] = 0;
                    dataRow[$"C{i}49"] = 0;
                    dataRow[$"C{i}55"] = "";
                }
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H140301"].Rows)
            {
                // 中間申告分の法人税の計算に関する付表
                dataRow.BeginEdit();
                // C11 takes C14 and C15 takes C20. The sources keep their values, and C12, C13,
                // C16 and C18 are reset.
                dataRow["C11"] = dataRow["C14"];
                dataRow["C15"] = dataRow["C20"];
                dataRow["A_C14"] = FieldAttribute.Optional;
                dataRow["A_C17"] = FieldAttribute.Optional;
                dataRow["A_C19"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C12"] = "";
                dataRow["C13"] = "";
                dataRow["C16"] = 0;
                dataRow["C18"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H140501"].Rows)
            {
                // 分割等があった場合の中間申告分の法人税の計算に関する付表
                dataRow.BeginEdit();

                // C16 and C21 take C20 and C27 after H037.ConvDeci and
                // H037.ConvertHoweverIfZeroBlank. C28 takes C33 unchanged.
                dataRow["C16"] =
                    H037.ConvertHoweverIfZeroBlank(H037.ConvDeci(dataRow["C20"]));
                dataRow["C21"] =
                    H037.ConvertHoweverIfZeroBlank(H037.ConvDeci(dataRow["C27"]));
                dataRow["C28"] = dataRow["C33"];
                dataRow["A_C20"] = FieldAttribute.Optional;
                dataRow["A_C22"] = FieldAttribute.Optional;
                dataRow["A_C30"] = FieldAttribute.Optional;
                dataRow["A_C31"] = FieldAttribute.Optional;
                dataRow["A_C32"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C17"] = "";
                dataRow["C18"] = "";
                dataRow["C19"] = "";
                dataRow["C23"] = "";
                dataRow["C24"] = "";
                dataRow["C25"] = "";
                dataRow["C26"] = "";
                dataRow["C29"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H161101"].Rows)
            {
                // 事業年度の中途において解散した場合の残余财産が確定した日の翌日から１月を経過した日までに納付する法人税並びに地方法人税の額の計算に関する付表
                dataRow.BeginEdit();
                dataRow["C10"] = dataRow["C13"];
                // C11 becomes 12 when nonzero, and zero stays zero. The (int) cast needs a boxed
                // Int32 in the column, unlike the decimal casts used for the H12 tables.
                if ((int)dataRow["C11"] != 0)
                {
                    dataRow["C11"] = 12;
                }
                dataRow["C15"] = dataRow["C18"];
                // Same rule for C16, after C15 has taken C18.
                if ((int)dataRow["C16"] != 0)
                {
                    dataRow["C16"] = 12;
                }
                // C21 takes C24 and C26 takes C30 before C22, C23 and C27..C29 are zeroed. The
                // sources themselves are not reset.
                dataRow["C21"] = dataRow["C24"];
                dataRow["C26"] = dataRow["C30"];
                dataRow["A_C9"] = FieldAttribute.Optional;
                dataRow["A_C12"] = FieldAttribute.Optional;
                dataRow["A_C14"] = FieldAttribute.Optional;
                dataRow["A_C17"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C22"] = 0;
                dataRow["C23"] = 0;
                dataRow["C27"] = 0;
                dataRow["C28"] = 0;
                dataRow["C29"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H171001"].Rows)
            {
                // 使用収益事業損益金額の計算に関する付表
                dataRow.BeginEdit();
                // Marks A_C301..305, A_C501..505, A_C701..705 and A_C901..905. Five passes, step
                // 1.
                for (int i = 0; i < 5; i++)
                {
                    dataRow[$"A_C{301 + i}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{501 + i}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{701 + i}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{901 + i}"] = FieldAttribute.Optional;
                }
                // Four passes with a step of 200 mark A_C280, 480, 680 and 880 and A_C320, 520,
                // 720 and 920.
                for (int i = 0; i < 4; i++)
                {
                    dataRow[$"A_C{280 + i * 200}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{320 + i * 200}"] = FieldAttribute.Optional;
                }
                // Each pass zeroes one column in each of twelve runs: C221..225, C241..245,
                // C281..285, then the same offsets plus 200, 400 and 600 (for example C421..425
                // and C881..885).
                for (int i = 0; i < 5; i++)
                {
                    // プル項目
                    dataRow[$"C{221 + i}"] = 0;
                    dataRow[$"C{241 + i}"] = 0;
                    dataRow[$"C{281 + i}"] = 0;
                    dataRow[$"C{421 + i}"] = 0;
                    dataRow[$"C{441 + i}"] = 0;
                    dataRow[$"C{481 + i}"] = 0;
                    dataRow[$"C{621 + i}"] = 0;
                    dataRow[$"C{641 + i}"] = 0;
                    dataRow[$"C{681 + i}"] = 0;
                    dataRow[$"C{821 + i}"] = 0;
                    dataRow[$"C{841 + i}"] = 0;
                    dataRow[$"C{881 + i}"] = 0;
                }
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H172013"].Rows)
            {
                // H172013 rows are only reset: C4..C6 and C8 are zeroed.
                dataRow.BeginEdit();
                // プル項目
                dataRow["C4"] = 0;
                dataRow["C5"] = 0;
                dataRow["C6"] = 0;
                dataRow["C8"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H172014"].Rows)
            {
                dataRow.BeginEdit();
                // H172014 and H172051 rows reset four groups of a text part followed by three
                // numbers (C5..8, C10..13, C15..18, C20..23) and then a few single columns.
                dataRow["A_C24"] = FieldAttribute.Optional;
                dataRow["A_C26"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C5"] = "";
                dataRow["C6"] = 0;
                dataRow["C7"] = 0;
                dataRow["C8"] = 0;
                dataRow["C10"] = "";
                dataRow["C11"] = 0;
                dataRow["C12"] = 0;
                dataRow["C13"] = 0;
                dataRow["C15"] = "";
                dataRow["C16"] = 0;
                dataRow["C17"] = 0;
                dataRow["C18"] = 0;
                dataRow["C20"] = "";
                dataRow["C21"] = 0;
                dataRow["C22"] = 0;
                dataRow["C23"] = 0;
                dataRow["C25"] = 0;
                dataRow["C27"] = 0;
                dataRow["C28"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H172051"].Rows)
            {
                dataRow.BeginEdit();
                // Same four groups as H172014, but only A_C25 is marked Optional and C24 and C26
                // are zeroed instead of C25, C27 and C28.
                dataRow["A_C25"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C5"] = "";
                dataRow["C6"] = 0;
                dataRow["C7"] = 0;
                dataRow["C8"] = 0;
                dataRow["C10"] = "";
                dataRow["C11"] = 0;
                dataRow["C12"] = 0;
                dataRow["C13"] = 0;
                dataRow["C15"] = "";
                dataRow["C16"] = 0;
                dataRow["C17"] = 0;
                dataRow["C18"] = 0;
                dataRow["C20"] = "";
                dataRow["C21"] = 0;
                dataRow["C22"] = 0;
                dataRow["C23"] = 0;
                dataRow["C24"] = 0;
                dataRow["C26"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H172081"].Rows)
            {
                // 被延長欠損金額又は前期的用の不足金額等の計算に関する明細書
                dataRow.BeginEdit();
                // H172081 rows mark A_C6 and zero C2, C3, C5 and C7. H172082 rows below mark A_C13
                // and zero C8..C11.
                dataRow["A_C6"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C2"] = 0;
                dataRow["C3"] = 0;
                dataRow["C5"] = 0;
                dataRow["C7"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H172082"].Rows)
            {
                // 災害欠損金額又は前期的用の不足金額等の計算に関する明細書
                dataRow.BeginEdit();
                dataRow["A_C13"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C8"] = 0;
                dataRow["C9"] = 0;
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H173051"].Rows)
            {
                // 移転元会社の事業が主要な事業であるかどうかの判定の明細書
                dataRow.BeginEdit();
                // Nine blocks C521..C609 shift down by one. Block r takes block r+1
                // (C{531+10r}..C{539+10r}, without +5) when C{901+r} is nonzero after
                // H037.ConvDeci, and is blanked otherwise. Ascending r reads each source before
                // its own pass rewrites it. C{701+r} takes C{901+r} every pass.
                for (int rowIndex = 0; rowIndex < 9; rowIndex++)
                {
                    string jigyoSuveiItemId = $"C{901 + rowIndex}";
                    // Example: r = 0 tests C901 and copies C531..539 into C521..529. r = 8 tests
                    // C909 and reads C611..619, which the period step below then refills.
                    if (H037.ConvDeci(dataRow[jigyoSuveiItemId]) != 0)
                    {
                        // 事業従事者別の連続する３事業年度の各帳簿価額
                        dataRow[$"C{521 + rowIndex * 10}"] = dataRow[$"C{531 + rowIndex * 10}"];
                        dataRow[$"C{522 + rowIndex * 10}"] = dataRow[$"C{532 + rowIndex * 10}"];
                        dataRow[$"C{523 + rowIndex * 10}"] = dataRow[$"C{533 + rowIndex * 10}"];
                        dataRow[$"C{524 + rowIndex * 10}"] = dataRow[$"C{534 + rowIndex * 10}"];
                        dataRow[$"C{526 + rowIndex * 10}"] = dataRow[$"C{536 + rowIndex * 10}"];
                        dataRow[$"C{527 + rowIndex * 10}"] = dataRow[$"C{537 + rowIndex * 10}"];
                        dataRow[$"C{528 + rowIndex * 10}"] = dataRow[$"C{538 + rowIndex * 10}"];
                        dataRow[$"C{529 + rowIndex * 10}"] = dataRow[$"C{539 + rowIndex * 10}"];
                    }
                    else
                    {
                        dataRow[$"C{521 + rowIndex * 10}"] = "";
                        dataRow[$"C{522 + rowIndex * 10}"] = 0;
                        dataRow[$"C{523 + rowIndex * 10}"] = 0;
                        dataRow[$"C{524 + rowIndex * 10}"] = 0;
                        dataRow[$"C{526 + rowIndex * 10}"] = "";
                        dataRow[$"C{527 + rowIndex * 10}"] = 0;
                        dataRow[$"C{528 + rowIndex * 10}"] = 0;
                        dataRow[$"C{529 + rowIndex * 10}"] = 0;
                    }
                    // 時価合計
                    dataRow[$"C{701 + rowIndex}"] = dataRow[jigyoSuveiItemId];
                }

                // 適用事業年度終了の日
                if (H037.ConvDeci(dataRow["C911"]) != 0)
                {
                    // Slot 9 (C611..619) takes the period dates when C911 is nonzero and is
                    // blanked otherwise. C611 and C616 receive the K01000 text items, and the
                    // other six receive the X_JIGYONENDO integers.
                    dataRow["C611"] = D["K01000_T_1_1_60"].S;
                    dataRow["C612"] = D["X_JIGYONENDOFROMyy"].I;
                    dataRow["C613"] = D["X_JIGYONENDOFROMmm"].I;
                    dataRow["C614"] = D["X_JIGYONENDOFROMdd"].I;
                    dataRow["C616"] = D["K01000_T_1_1_61"].S;
                    dataRow["C617"] = D["X_JIGYONENDOTOyy"].I;
                    dataRow["C618"] = D["X_JIGYONENDOTOmm"].I;
                    dataRow["C619"] = D["X_JIGYONENDOTOdd"].I;
                }
                else
                {
                    dataRow["C611"] = "";
                    dataRow["C612"] = 0;
                    dataRow["C613"] = 0;
                    dataRow["C614"] = 0;
                    dataRow["C616"] = "";
                    dataRow["C617"] = 0;
                    dataRow["C618"] = 0;
                    dataRow["C619"] = 0;
                }
                // C710 takes C911, extending the C701..C709 run written in the loop.
                dataRow["C710"] = dataRow["C911"];
                dataRow["A_C712"] = FieldAttribute.Optional;
                for (int i = 0; i < 10; i++)
                {
                    dataRow[$"A_C{801 + i}"] = FieldAttribute.Optional;
                }
                dataRow["A_C812"] = FieldAttribute.Optional;
                dataRow["A_C501"] = FieldAttribute.Optional;
                dataRow["A_C502"] = FieldAttribute.Optional;
                dataRow["A_C503"] = FieldAttribute.Optional;
                dataRow["A_C504"] = FieldAttribute.Optional;
                // Four passes, step 100, mark suffixes 15, 17, 20, 22, 25, 27, 29, 31 and 33 in
                // each group. Example: i = 2 covers A_C315 through A_C333.
                for (int i = 0; i < 4; i++)
                {
                    dataRow[$"A_C{115 + i * 100}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{117 + i * 100}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{120 + i * 100}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{122 + i * 100}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{125 + i * 100}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{127 + i * 100}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{129 + i * 100}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{131 + i * 100}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{133 + i * 100}"] = FieldAttribute.Optional;
                }
                dataRow["A_C505"] = FieldAttribute.Optional;
                dataRow["A_C506"] = FieldAttribute.Optional;
                dataRow["A_C507"] = FieldAttribute.Optional;
                dataRow["A_C508"] = FieldAttribute.Optional;
                dataRow["A_C509"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C3"] = "";
                dataRow["C4"] = 0;
                dataRow["C5"] = 0;
                dataRow["C6"] = 0;
                dataRow["C8"] = "";
                dataRow["C9"] = 0;
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow["C15"] = "";
                // Four groups, step 100, so i = 0 resets parts of C102..C135 and i = 3 parts of
                // C402..C435. C119 is reset once after the loop.
                for (int i = 0; i < 4; i++)
                {
                    dataRow[$"C{102 + i * 100}"] = "";
                    dataRow[$"C{103 + i * 100}"] = 0;
                    dataRow[$"C{104 + i * 100}"] = 0;
                    dataRow[$"C{105 + i * 100}"] = 0;
                    dataRow[$"C{150 + i * 100}"] = 0;
                    dataRow[$"C{106 + i * 100}"] = "";
                    dataRow[$"C{110 + i * 100}"] = "";
                    dataRow[$"C{111 + i * 100}"] = "";
                    dataRow[$"C{112 + i * 100}"] = "";
                    dataRow[$"C{124 + i * 100}"] = 0;
                    dataRow[$"C{126 + i * 100}"] = 0;
                    dataRow[$"C{128 + i * 100}"] = 0;
                    dataRow[$"C{130 + i * 100}"] = 0;
                    dataRow[$"C{132 + i * 100}"] = 0;
                    dataRow[$"C{134 + i * 100}"] = 0;
                    dataRow[$"C{135 + i * 100}"] = "";
                }
                dataRow["C119"] = "";
                dataRow.EndEdit();
            }

            foreach (DataRow dataRow in D.T.Tables["H173081"].Rows)
            {
                // 事業税の見積額の計算上使用する各帳簿価額に関する明細書
                dataRow.BeginEdit();
                // Marks A_C551..556, A_C751..756 and A_C951..956. The second loop covers
                // A_C1551..1552, A_C1751..1752 and A_C1951..1952.
                for (int i = 0; i < 6; i++)
                {
                    dataRow[$"A_C{551 + i}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{751 + i}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{951 + i}"] = FieldAttribute.Optional;
                }
                dataRow["A_C399"] = FieldAttribute.Optional;
                dataRow["A_C599"] = FieldAttribute.Optional;
                dataRow["A_C699"] = FieldAttribute.Optional;
                dataRow["A_C799"] = FieldAttribute.Optional;
                dataRow["A_C899"] = FieldAttribute.Optional;
                dataRow["A_C999"] = FieldAttribute.Optional;
                // Two passes only, then the single A_C1397..A_C2001 columns. H173081 rows get
                // attribute changes and no data resets.
                for (int i = 0; i < 2; i++)
                {
                    dataRow[$"A_C{1551 + i}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{1751 + i}"] = FieldAttribute.Optional;
                    dataRow[$"A_C{1951 + i}"] = FieldAttribute.Optional;
                }
                dataRow["A_C1397"] = FieldAttribute.Optional;
                dataRow["A_C1399"] = FieldAttribute.Optional;
                dataRow["A_C1597"] = FieldAttribute.Optional;
                dataRow["A_C1598"] = FieldAttribute.Optional;
                dataRow["A_C1599"] = FieldAttribute.Optional;
                dataRow["A_C1697"] = FieldAttribute.Optional;
                dataRow["A_C1699"] = FieldAttribute.Optional;
                dataRow["A_C1797"] = FieldAttribute.Optional;
                dataRow["A_C1798"] = FieldAttribute.Optional;
                dataRow["A_C1799"] = FieldAttribute.Optional;
                dataRow["A_C1897"] = FieldAttribute.Optional;
                dataRow["A_C1899"] = FieldAttribute.Optional;
                dataRow["A_C1997"] = FieldAttribute.Optional;
                dataRow["A_C1998"] = FieldAttribute.Optional;
                dataRow["A_C1999"] = FieldAttribute.Optional;
                dataRow["A_C2001"] = FieldAttribute.Optional;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H173101"].Rows)
            {
                dataRow.BeginEdit();
                dataRow["A_C29"] = FieldAttribute.Optional;
                dataRow["A_C520"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C5"] = "";
                dataRow["C6"] = 0;
                dataRow["C7"] = 0;
                dataRow["C8"] = 0;
                dataRow["C10"] = "";
                dataRow["C11"] = 0;
                dataRow["C12"] = 0;
                dataRow["C13"] = 0;
                dataRow["C21"] = 0;
                dataRow["C22"] = "";
                dataRow["C23"] = 0;
                dataRow["C24"] = "";
                dataRow["C25"] = 0;
                dataRow["C26"] = "";
                dataRow["C27"] = 0;
                dataRow["C28"] = "";
                dataRow["C39"] = "";
                dataRow["C40"] = "";
                dataRow["C41"] = 0;
                dataRow["C42"] = "";
                // Blanks nineteen columns, C401..C419.
                for (int i = 0; i < 19; i++)
                {
                    dataRow[$"C{401 + i}"] = "";
                }
                dataRow["C502"] = "";
                dataRow["C503"] = "";
                dataRow["C504"] = "";
                dataRow["C505"] = "";
                dataRow["C506"] = "";
                dataRow["C507"] = "";
                dataRow["C508"] = "";
                dataRow["C510"] = "";
                dataRow["C511"] = "";
                dataRow["C514"] = "";
                dataRow["C515"] = "";
                dataRow["C516"] = "";
                dataRow["C517"] = "";
                dataRow["C518"] = "";
                dataRow["C521"] = "";
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H173111"].Rows)
            {
                dataRow.BeginEdit();
                dataRow["A_C399"] = FieldAttribute.Optional;
                dataRow["A_C499"] = FieldAttribute.Optional;
                dataRow["A_C599"] = FieldAttribute.Optional;
                dataRow["A_C899"] = FieldAttribute.Optional;
                dataRow["A_C999"] = FieldAttribute.Optional;
                dataRow["A_C1099"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C3"] = "";
                dataRow["C4"] = 0;
                dataRow["C5"] = 0;
                dataRow["C6"] = 0;
                dataRow["C8"] = "";
                dataRow["C9"] = 0;
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H173131"].Rows)
            {
                // 組織再編成により資産調整勘定の金額等がある場合の各帳簿価額に関する明細書
                dataRow.BeginEdit();
                // Six blocks shift: block r (C{202+10r}..C{210+10r}) takes block r+1 when C{601+r}
                // is nonzero. The value is read through ToString, tested with H037.ConvDeci, and
                // that same string is written to C{401+r}. r = 5 reads C262..270, which the period
                // step refills from C700 right after.
                for (int rowIndex = 0; rowIndex < 6; rowIndex++)
                {
                    string jigyoSuveiValue = dataRow[$"C{601 + rowIndex}"].ToString();
                    // Example: r = 2 tests C603, copies C222..230 into C202+20..210+20 (C222..230
                    // into C222? no: into C222 from C232) — block 2 at C222..230 takes C232..240,
                    // and C403 takes C603's text.
                    if (H037.ConvDeci(jigyoSuveiValue) != 0)
                    {
                        // 事業従事者別の連続する３事業年度の各帳簿価額
                        dataRow[$"C{202 + rowIndex * 10}"] = dataRow[$"C{212 + rowIndex * 10}"];
                        dataRow[$"C{203 + rowIndex * 10}"] = dataRow[$"C{213 + rowIndex * 10}"];
                        dataRow[$"C{204 + rowIndex * 10}"] = dataRow[$"C{214 + rowIndex * 10}"];
                        dataRow[$"C{205 + rowIndex * 10}"] = dataRow[$"C{215 + rowIndex * 10}"];
                        dataRow[$"C{207 + rowIndex * 10}"] = dataRow[$"C{217 + rowIndex * 10}"];
                        dataRow[$"C{208 + rowIndex * 10}"] = dataRow[$"C{218 + rowIndex * 10}"];
                        dataRow[$"C{209 + rowIndex * 10}"] = dataRow[$"C{219 + rowIndex * 10}"];
                        dataRow[$"C{210 + rowIndex * 10}"] = dataRow[$"C{220 + rowIndex * 10}"];
                    }
                    else
                    {
                        dataRow[$"C{202 + rowIndex * 10}"] = "";
                        dataRow[$"C{203 + rowIndex * 10}"] = 0;
                        dataRow[$"C{204 + rowIndex * 10}"] = 0;
                        dataRow[$"C{205 + rowIndex * 10}"] = 0;
                        dataRow[$"C{207 + rowIndex * 10}"] = "";
                        dataRow[$"C{208 + rowIndex * 10}"] = 0;
                        dataRow[$"C{209 + rowIndex * 10}"] = 0;
                        dataRow[$"C{210 + rowIndex * 10}"] = 0;
                    }

                    // 時価合計
                    dataRow[$"C{401 + rowIndex}"] = jigyoSuveiValue;
                }

                // 適用事業年度終了の日
                string contributionKinksJyushi = dataRow["C700"].ToString();
                // C700 plays the part that C911 plays for H173051. When nonzero it fills C262..270
                // with the period dates; zero blanks them.
                if (H037.ConvDeci(contributionKinksJyushi) != 0)
                {
                    dataRow["C262"] = D["K01000_T_1_1_60"].S;
                    dataRow["C263"] = D["X_JIGYONENDOFROMyy"].I;
                    dataRow["C264"] = D["X_JIGYONENDOFROMmm"].I;
                    dataRow["C265"] = D["X_JIGYONENDOFROMdd"].I;
                    dataRow["C267"] = D["K01000_T_1_1_61"].S;
                    dataRow["C268"] = D["X_JIGYONENDOTOyy"].I;
                    dataRow["C269"] = D["X_JIGYONENDOTOmm"].I;
                    dataRow["C270"] = D["X_JIGYONENDOTOdd"].I;
                }
                else
                {
                    dataRow["C262"] = "";
                    dataRow["C263"] = 0;
                    dataRow["C264"] = 0;
                    dataRow["C265"] = 0;
                    dataRow["C267"] = "";
                    dataRow["C268"] = 0;
                    dataRow["C269"] = 0;
                    dataRow["C270"] = 0;
                }
                // C407 takes C700's text, extending the C401..C406 run written in the loop.
                dataRow["C407"] = contributionKinksJyushi;
                dataRow["A_C130"] = FieldAttribute.Optional;
                dataRow["A_C140"] = FieldAttribute.Optional;
                dataRow["A_C142"] = FieldAttribute.Optional;
                dataRow["A_C148"] = FieldAttribute.Optional;
                dataRow["A_C500"] = FieldAttribute.Optional;
                for (int i = 0; i < 7; i++)
                {
                    dataRow[$"A_C{501 + i}"] = FieldAttribute.Optional;
                }
                // プル項目
                dataRow["C3"] = "";
                dataRow["C4"] = 0;
                dataRow["C5"] = 0;
                dataRow["C6"] = 0;
                dataRow["C8"] = "";
                dataRow["C9"] = 0;
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow["C101"] = "";
                dataRow["C102"] = "";
                dataRow["C103"] = "";
                dataRow["C104"] = "";
                dataRow["C105"] = "";
                dataRow["C106"] = "";
                dataRow["C107"] = "";
                dataRow["C108"] = "";
                dataRow["C109"] = "";
                dataRow["C110"] = "";
                dataRow["C123"] = "";
                dataRow["C124"] = "";
                dataRow["C125"] = "";
                dataRow["C126"] = "";
                dataRow["C127"] = "";
                dataRow["C128"] = "";
                dataRow["C129"] = "";
                dataRow["C131"] = "";
                dataRow["C132"] = "";
                dataRow["C133"] = "";
                dataRow["C134"] = "";
                dataRow["C135"] = "";
                dataRow["C136"] = "";
                dataRow["C137"] = "";
                dataRow["C138"] = "";
                dataRow["C139"] = "";
                dataRow["C143"] = "";
                dataRow["C144"] = "";
                dataRow["C146"] = "";
                dataRow["C147"] = 0;
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H173151"].Rows)
            {
                // 組織再編成により資産調整勘定の金額等がある場合の各帳簿価額に関する明細書
                dataRow.BeginEdit();
                // Same shift as H173131 at higher columns. Block r is C{1502+10r}..C{1510+10r},
                // taking block r+1 when C{1901+r} is nonzero, and C{1701+r} takes that value.
                // Example: r = 0 tests C1901 and copies C1512..1520 into C1502..1510. r = 5 reads
                // C1562..1570, which C2000 then decides.
                for (int rowIndex = 0; rowIndex < 6; rowIndex++)
                {
                    string jigyoSuveiValue = dataRow[$"C{1901 + rowIndex}"].ToString();
                    if (H037.ConvDeci(jigyoSuveiValue) != 0)
                    {
                        // 事業従事者別の連続する３事業年度の各帳簿価額
                        dataRow[$"C{1502 + rowIndex * 10}"] = dataRow[$"C{1512 + rowIndex * 10}"];
                        dataRow[$"C{1503 + rowIndex * 10}"] = dataRow[$"C{1513 + rowIndex * 10}"];
                        dataRow[$"C{1504 + rowIndex * 10}"] = dataRow[$"C{1514 + rowIndex * 10}"];
                        dataRow[$"C{1505 + rowIndex * 10}"] = dataRow[$"C{1515 + rowIndex * 10}"];
                        dataRow[$"C{1507 + rowIndex * 10}"] = dataRow[$"C{1517 + rowIndex * 10}"];
                        dataRow[$"C{1508 + rowIndex * 10}"] = dataRow[$"C{1518 + rowIndex * 10}"];
                        dataRow[$"C{1509 + rowIndex * 10}"] = dataRow[$"C{1519 + rowIndex * 10}"];
                        dataRow[$"C{1510 + rowIndex * 10}"] = dataRow[$"C{1520 + rowIndex * 10}"];
                    }
                    else
                    {
                        dataRow[$"C{1502 + rowIndex * 10}"] = "";
                        dataRow[$"C{1503 + rowIndex * 10}"] = 0;
                        dataRow[$"C{1504 + rowIndex * 10}"] = 0;
                        dataRow[$"C{1505 + rowIndex * 10}"] = 0;
                        dataRow[$"C{1507 + rowIndex * 10}"] = "";
                        dataRow[$"C{1508 + rowIndex * 10}"] = 0;
                        dataRow[$"C{1509 + rowIndex * 10}"] = 0;
                        dataRow[$"C{1510 + rowIndex * 10}"] = 0;
                    }

                    // 時価合計
                    dataRow[$"C{1701 + rowIndex}"] = jigyoSuveiValue;
                }

                // 適用事業年度終了の日
                string contributionKinksJyushi = dataRow["C2000"].ToString();
                // A nonzero C2000 fills C1562..1570 with the period dates, zero blanks them, and
                // C1707 takes its text.
                if (H037.ConvDeci(contributionKinksJyushi) != 0)
                {
                    dataRow["C1562"] = D["K01000_T_1_1_60"].S;
                    dataRow["C1563"] = D["X_JIGYONENDOFROMyy"].I;
                    dataRow["C1564"] = D["X_JIGYONENDOFROMmm"].I;
                    dataRow["C1565"] = D["X_JIGYONENDOFROMdd"].I;
                    dataRow["C1567"] = D["K01000_T_1_1_61"].S;
                    dataRow["C1568"] = D["X_JIGYONENDOTOyy"].I;
                    dataRow["C1569"] = D["X_JIGYONENDOTOmm"].I;
                    dataRow["C1570"] = D["X_JIGYONENDOTOdd"].I;
                }
                else
                {
                    dataRow["C1562"] = "";
                    dataRow["C1563"] = 0;
                    dataRow["C1564"] = 0;
                    dataRow["C1565"] = 0;
                    dataRow["C1567"] = "";
                    dataRow["C1568"] = 0;
                    dataRow["C1569"] = 0;
                    dataRow["C1570"] = 0;
                }
                // C1707 extends the C1701..C1706 run, written before the attribute and reset
                // steps.
                dataRow["C1707"] = contributionKinksJyushi;
                dataRow["A_C13"] = FieldAttribute.Optional;
                dataRow["A_C14"] = FieldAttribute.Optional;
                dataRow["A_C15"] = FieldAttribute.Optional;
                dataRow["A_C20"] = FieldAttribute.Optional;
                dataRow["A_C110"] = FieldAttribute.Optional;
                dataRow["A_C1001"] = FieldAttribute.Optional;
                dataRow["A_C1003"] = FieldAttribute.Optional;
                dataRow["A_C1004"] = FieldAttribute.Optional;
                dataRow["A_C1005"] = FieldAttribute.Optional;
                dataRow["A_C1006"] = FieldAttribute.Optional;
                dataRow["A_C1008"] = FieldAttribute.Optional;
                dataRow["A_C1009"] = FieldAttribute.Optional;
                dataRow["A_C1010"] = FieldAttribute.Optional;
                dataRow["A_C1011"] = FieldAttribute.Optional;
                dataRow["A_C1402"] = FieldAttribute.Optional;
                dataRow["A_C1407"] = FieldAttribute.Optional;
                dataRow["A_C1800"] = FieldAttribute.Optional;
                for (int i = 0; i < 7; i++)
                {
                    dataRow[$"A_C{1801 + i}"] = FieldAttribute.Optional;
                }
                // プル項目
                dataRow["C3"] = "";
                dataRow["C4"] = 0;
                dataRow["C5"] = 0;
                dataRow["C6"] = 0;
                dataRow["C8"] = "";
                dataRow["C9"] = 0;
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow["C18"] = "";
                dataRow["C19"] = 0;
                dataRow["C100"] = "";
                dataRow["C101"] = "";
                dataRow["C102"] = "";
                dataRow["C103"] = "";
                dataRow["C105"] = "";
                dataRow["C106"] = "";
                dataRow["C107"] = "";
                dataRow["C108"] = "";
                dataRow["C109"] = "";
                dataRow["C112"] = "";
                dataRow["C113"] = "";
                dataRow["C114"] = "";
                dataRow["C115"] = "";
                dataRow["C123"] = "";
                dataRow["C116"] = "";
                dataRow["C118"] = "";
                dataRow["C120"] = "";
                dataRow["C121"] = "";
                dataRow["C200"] = "";
                dataRow["C201"] = "";
                dataRow["C203"] = "";
                dataRow["C204"] = "";
                dataRow["C205"] = "";
                dataRow["C209"] = "";
                dataRow["C210"] = "";
                dataRow["C211"] = "";
                dataRow["C212"] = "";
                dataRow["C213"] = "";
                dataRow["C214"] = "";
                dataRow["C216"] = "";
                dataRow["C217"] = "";
                dataRow["C219"] = "";
                dataRow["C220"] = "";
                dataRow["C222"] = "";
                dataRow["C223"] = "";
                dataRow["C224"] = "";
                dataRow["C226"] = "";
                dataRow["C227"] = "";
                dataRow["C1101"] = "";
                dataRow["C1102"] = "";
                dataRow["C1103"] = "";
                dataRow["C1104"] = "";
                dataRow["C1106"] = "";
                dataRow["C1107"] = "";
                dataRow["C1201"] = "";
                dataRow["C1202"] = "";
                dataRow["C1203"] = "";
                dataRow["C1204"] = "";
                dataRow["C1206"] = "";
                dataRow["C1207"] = "";
                dataRow["C1301"] = "";
                dataRow["C1302"] = "";
                dataRow["C1303"] = "";
                dataRow["C1305"] = "";
                dataRow["C1306"] = "";
                dataRow["C1307"] = "";
                dataRow["C1308"] = "";
                dataRow["C1401"] = "";
                dataRow["C1404"] = "";
                dataRow["C1405"] = "";
                dataRow["C1406"] = "";
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H173171"].Rows)
            {
                // 資本等の金額（資本金・資本剩余金）に関する明細書
                dataRow.BeginEdit();
                // Same shift again. Block r is C{1402+10r}..C{1410+10r}, taking block r+1 when
                // C{1801+r} is nonzero, and C{1601+r} takes that value. Example: r = 1 tests C1802
                // and copies C1422..1430 into C1412..1420. r = 5 reads C1462..1470, which C1900
                // then decides.
                for (int rowIndex = 0; rowIndex < 6; rowIndex++)
                {
                    string jigyoSuveiValue = dataRow[$"C{1801 + rowIndex}"].ToString();
                    if (H037.ConvDeci(jigyoSuveiValue) != 0)
                    {
                        // 事業従事者別の連続する３事業年度の各帳簿価額
                        dataRow[$"C{1402 + rowIndex * 10}"] = dataRow[$"C{1412 + rowIndex * 10}"];
                        dataRow[$"C{1403 + rowIndex * 10}"] = dataRow[$"C{1413 + rowIndex * 10}"];
                        dataRow[$"C{1404 + rowIndex * 10}"] = dataRow[$"C{1414 + rowIndex * 10}"];
                        dataRow[$"C{1405 + rowIndex * 10}"] = dataRow[$"C{1415 + rowIndex * 10}"];
                        dataRow[$"C{1407 + rowIndex * 10}"] = dataRow[$"C{1417 + rowIndex * 10}"];
                        dataRow[$"C{1408 + rowIndex * 10}"] = dataRow[$"C{1418 + rowIndex * 10}"];
                        dataRow[$"C{1409 + rowIndex * 10}"] = dataRow[$"C{1419 + rowIndex * 10}"];
                        dataRow[$"C{1410 + rowIndex * 10}"] = dataRow[$"C{1420 + rowIndex * 10}"];
                    }
                    else
                    {
                        dataRow[$"C{1402 + rowIndex * 10}"] = "";
                        dataRow[$"C{1403 + rowIndex * 10}"] = 0;
                        dataRow[$"C{1404 + rowIndex * 10}"] = 0;
                        dataRow[$"C{1405 + rowIndex * 10}"] = 0;
                        dataRow[$"C{1407 + rowIndex * 10}"] = "";
                        dataRow[$"C{1408 + rowIndex * 10}"] = 0;
                        dataRow[$"C{1409 + rowIndex * 10}"] = 0;
                        dataRow[$"C{1410 + rowIndex * 10}"] = 0;
                    }

                    // 時価合計
                    dataRow[$"C{1601 + rowIndex}"] = jigyoSuveiValue;
                }

                // 適用事業年度終了の日
                string contributionKinksJyushi = dataRow["C1900"].ToString();
                // A nonzero C1900 fills C1462..1470 with the period dates, zero blanks them, and
                // C1607 takes its text.
                if (H037.ConvDeci(contributionKinksJyushi) != 0)
                {
                    dataRow["C1462"] = D["K01000_T_1_1_60"].S;
                    dataRow["C1463"] = D["X_JIGYONENDOFROMyy"].I;
                    dataRow["C1464"] = D["X_JIGYONENDOFROMmm"].I;
                    dataRow["C1465"] = D["X_JIGYONENDOFROMdd"].I;
                    dataRow["C1467"] = D["K01000_T_1_1_61"].S;
                    dataRow["C1468"] = D["X_JIGYONENDOTOyy"].I;
                    dataRow["C1469"] = D["X_JIGYONENDOTOmm"].I;
                    dataRow["C1470"] = D["X_JIGYONENDOTOdd"].I;
                }
                else
                {
                    dataRow["C1462"] = "";
                    dataRow["C1463"] = 0;
                    dataRow["C1464"] = 0;
                    dataRow["C1465"] = 0;
                    dataRow["C1467"] = "";
                    dataRow["C1468"] = 0;
                    dataRow["C1469"] = 0;
                    dataRow["C1470"] = 0;
                }
                // C1607 extends the C1601..C1606 run from the loop.
                dataRow["C1607"] = contributionKinksJyushi;
                dataRow["A_C101"] = FieldAttribute.Optional;
                dataRow["A_C102"] = FieldAttribute.Optional;
                dataRow["A_C103"] = FieldAttribute.Optional;
                dataRow["A_C109"] = FieldAttribute.Optional;
                dataRow["A_C212"] = FieldAttribute.Optional;
                dataRow["A_C219"] = FieldAttribute.Optional;
                dataRow["A_C220"] = FieldAttribute.Optional;
                dataRow["A_C1001"] = FieldAttribute.Optional;
                dataRow["A_C1003"] = FieldAttribute.Optional;
                dataRow["A_C1004"] = FieldAttribute.Optional;
                dataRow["A_C1005"] = FieldAttribute.Optional;
                dataRow["A_C1006"] = FieldAttribute.Optional;
                dataRow["A_C1008"] = FieldAttribute.Optional;
                dataRow["A_C1009"] = FieldAttribute.Optional;
                dataRow["A_C1010"] = FieldAttribute.Optional;
                dataRow["A_C1011"] = FieldAttribute.Optional;
                dataRow["A_C1320"] = FieldAttribute.Optional;
                dataRow["A_C1700"] = FieldAttribute.Optional;
                for (int i = 0; i < 7; i++)
                {
                    dataRow[$"A_C{1701 + i}"] = FieldAttribute.Optional;
                }
                // プル項目
                dataRow["C3"] = "";
                dataRow["C4"] = 0;
                dataRow["C5"] = 0;
                dataRow["C6"] = 0;
                dataRow["C8"] = "";
                dataRow["C9"] = 0;
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow["C107"] = "";
                dataRow["C108"] = 0;
                dataRow["C200"] = "";
                dataRow["C201"] = "";
                dataRow["C203"] = "";
                dataRow["C204"] = "";
                dataRow["C205"] = "";
                dataRow["C210"] = "";
                dataRow["C213"] = "";
                dataRow["C215"] = "";
                dataRow["C216"] = "";
                dataRow["C217"] = "";
                dataRow["C300"] = "";
                dataRow["C301"] = "";
                dataRow["C302"] = "";
                dataRow["C303"] = "";
                dataRow["C305"] = "";
                dataRow["C306"] = "";
                dataRow["C1101"] = "";
                dataRow["C1102"] = "";
                dataRow["C1103"] = "";
                dataRow["C1104"] = "";
                dataRow["C1106"] = "";
                dataRow["C1107"] = "";
                dataRow["C1201"] = "";
                dataRow["C1202"] = "";
                dataRow["C1203"] = "";
                dataRow["C1205"] = "";
                dataRow["C1206"] = "";
                dataRow["C1207"] = "";
                dataRow["C1208"] = "";
                dataRow["C1301"] = "";
                dataRow["C1302"] = "";
                dataRow["C1303"] = "";
                dataRow["C1304"] = "";
                dataRow["C1305"] = "";
                dataRow["C1306"] = "";
                dataRow["C1307"] = "";
                dataRow["C1308"] = "";
                dataRow["C1309"] = "";
                dataRow["C1310"] = "";
                dataRow["C1311"] = "";
                dataRow["C1312"] = "";
                dataRow["C1313"] = "";
                dataRow["C1314"] = "";
                dataRow["C1317"] = "";
                dataRow["C1318"] = "";
                dataRow["C1319"] = "";
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H173191"].Rows)
            {
                // 前期の季布k外法人の株式等の譲渡価額登録等の計算に関する明細書
                dataRow.BeginEdit();
                // H173191 and H173201 rows get the same twelve-column attribute pattern (A_C101,
                // 107..109, 201, 207..209, 318, 324 and two low columns). The pull resets differ
                // slightly, for example C19, C22 and C294..C298 only here.
                dataRow["A_C23"] = FieldAttribute.Optional;
                dataRow["A_C24"] = FieldAttribute.Optional;
                dataRow["A_C101"] = FieldAttribute.Optional;
                dataRow["A_C107"] = FieldAttribute.Optional;
                dataRow["A_C108"] = FieldAttribute.Optional;
                dataRow["A_C109"] = FieldAttribute.Optional;
                dataRow["A_C201"] = FieldAttribute.Optional;
                dataRow["A_C207"] = FieldAttribute.Optional;
                dataRow["A_C208"] = FieldAttribute.Optional;
                dataRow["A_C209"] = FieldAttribute.Optional;
                dataRow["A_C318"] = FieldAttribute.Optional;
                dataRow["A_C324"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C5"] = "";
                dataRow["C6"] = 0;
                dataRow["C7"] = 0;
                dataRow["C8"] = 0;
                dataRow["C10"] = "";
                dataRow["C11"] = 0;
                dataRow["C12"] = 0;
                dataRow["C13"] = 0;
                dataRow["C16"] = "";
                dataRow["C17"] = "";
                dataRow["C18"] = "";
                dataRow["C19"] = "";
                dataRow["C20"] = "";
                dataRow["C22"] = "";
                dataRow["C102"] = "";
                dataRow["C103"] = "";
                dataRow["C105"] = "";
                dataRow["C106"] = "";
                dataRow["C202"] = "";
                dataRow["C203"] = "";
                dataRow["C205"] = "";
                dataRow["C206"] = "";
                dataRow["C294"] = "";
                dataRow["C296"] = 0;
                dataRow["C298"] = 0;
                dataRow["C301"] = "";
                dataRow["C302"] = "";
                dataRow["C303"] = "";
                dataRow["C304"] = "";
                dataRow["C305"] = "";
                dataRow["C313"] = "";
                dataRow["C314"] = "";
                dataRow["C315"] = "";
                dataRow["C316"] = "";
                dataRow["C317"] = "";
                dataRow["C319"] = "";
                dataRow["C320"] = "";
                dataRow["C321"] = "";
                dataRow["C322"] = "";
                dataRow["C323"] = "";
                dataRow["C326"] = "";
                dataRow["C327"] = "";
                dataRow["C328"] = "";
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H173201"].Rows)
            {
                // 前期における非支配に係る控除法人の株式等の譲渡に係る益金不算入額又は株式対価提供額損益金額の計算に関する明細書
                dataRow.BeginEdit();
                // Same attribute pattern as H173191 with A_C21 and A_C22 as the low pair. Resets
                // include C14 but not C19, C22 or C294..C298.
                dataRow["A_C21"] = FieldAttribute.Optional;
                dataRow["A_C22"] = FieldAttribute.Optional;
                dataRow["A_C101"] = FieldAttribute.Optional;
                dataRow["A_C107"] = FieldAttribute.Optional;
                dataRow["A_C108"] = FieldAttribute.Optional;
                dataRow["A_C109"] = FieldAttribute.Optional;
                dataRow["A_C201"] = FieldAttribute.Optional;
                dataRow["A_C207"] = FieldAttribute.Optional;
                dataRow["A_C208"] = FieldAttribute.Optional;
                dataRow["A_C209"] = FieldAttribute.Optional;
                dataRow["A_C318"] = FieldAttribute.Optional;
                dataRow["A_C324"] = FieldAttribute.Optional;
                // プル項目
                dataRow["C5"] = "";
                dataRow["C6"] = 0;
                dataRow["C7"] = 0;
                dataRow["C8"] = 0;
                dataRow["C10"] = "";
                dataRow["C11"] = 0;
                dataRow["C12"] = 0;
                dataRow["C13"] = 0;
                dataRow["C14"] = 0;
                dataRow["C16"] = "";
                dataRow["C17"] = "";
                dataRow["C18"] = "";
                dataRow["C20"] = "";
                dataRow["C102"] = "";
                dataRow["C103"] = "";
                dataRow["C105"] = "";
                dataRow["C106"] = "";
                dataRow["C202"] = "";
                dataRow["C203"] = "";
                dataRow["C205"] = "";
                dataRow["C206"] = "";
                dataRow["C301"] = "";
                dataRow["C302"] = "";
                dataRow["C303"] = "";
                dataRow["C304"] = "";
                dataRow["C305"] = "";
                dataRow["C313"] = "";
                dataRow["C314"] = "";
                dataRow["C315"] = "";
                dataRow["C316"] = "";
                dataRow["C317"] = "";
                dataRow["C319"] = "";
                dataRow["C320"] = "";
                dataRow["C321"] = "";
                dataRow["C322"] = "";
                dataRow["C323"] = "";
                dataRow["C326"] = "";
                dataRow["C327"] = "";
                dataRow["C328"] = "";
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H173221"].Rows)
            {
                // 前期における非支配に係る被支配関係法人の株式等の譲渡に係る譲渡損失額又は株式対価譲渡損失額の計算に関する明細書
                dataRow.BeginEdit();
                // H173221 rows are only reset: C4..C12 here, then twelve blocks in the loop.
                dataRow["C4"] = "";
                dataRow["C5"] = 0;
                dataRow["C6"] = 0;
                dataRow["C7"] = 0;
                dataRow["C9"] = "";
                dataRow["C10"] = 0;
                dataRow["C11"] = 0;
                dataRow["C12"] = 0;
                // Twelve passes, step 10, reset C702..C710 through C812..C820. Suffix +6 is not
                // touched in any block.
                for (int i = 0; i < 12; i++)
                {
                    dataRow[$"C{702 + i * 10}"] = "";
                    dataRow[$"C{703 + i * 10}"] = 0;
                    dataRow[$"C{704 + i * 10}"] = 0;
                    dataRow[$"C{705 + i * 10}"] = 0;
                    dataRow[$"C{707 + i * 10}"] = "";
                    dataRow[$"C{708 + i * 10}"] = 0;
                    dataRow[$"C{709 + i * 10}"] = 0;
                    dataRow[$"C{710 + i * 10}"] = 0;
                }
                dataRow.EndEdit();
            }
            foreach (DataRow dataRow in D.T.Tables["H170401"].Rows)
            {
                // 減価償却資産の償却額の計算に関する付表
                dataRow.BeginEdit();
                // H170401 rows reset C16..C42 and C64..C76 at scattered suffixes and mark
                // A_C58..A_C63 Optional.
                dataRow["C16"] = 0;
                dataRow["C17"] = 0;
                dataRow["C18"] = 0;
                dataRow["C20"] = 0;
                dataRow["C21"] = 0;
                dataRow["C22"] = 0;
                dataRow["C23"] = 0;
                dataRow["C24"] = "";
                dataRow["C25"] = 0;
                dataRow["C26"] = "";
                dataRow["C27"] = 0;
                dataRow["C28"] = "";
                dataRow["C29"] = 0;
                dataRow["C30"] = "";
                dataRow["C31"] = 0;
                dataRow["C32"] = "";
                dataRow["C33"] = 0;
                dataRow["C34"] = "";
                dataRow["C35"] = 0;
                dataRow["C36"] = 0;
                dataRow["C38"] = 0;
                dataRow["C39"] = 0;
                dataRow["C41"] = 0;
                dataRow["C42"] = 0;
                dataRow["C64"] = "";
                dataRow["C65"] = "";
                dataRow["C66"] = 0;
                dataRow["C67"] = 0;
                dataRow["C69"] = 0;
                dataRow["C70"] = 0;
                dataRow["C72"] = 0;
                dataRow["C73"] = 0;
                dataRow["C75"] = 0;
                dataRow["C76"] = 0;
                dataRow["A_C58"] = FieldAttribute.Optional;
                dataRow["A_C59"] = FieldAttribute.Optional;
                dataRow["A_C60"] = FieldAttribute.Optional;
                dataRow["A_C61"] = FieldAttribute.Optional;
                dataRow["A_C62"] = FieldAttribute.Optional;
                dataRow["A_C63"] = FieldAttribute.Optional;
                dataRow.EndEdit();
            }
            // The keyed deletions begin here, after every read above has run. H10080_T_4_1_4 and
            // H10080_T_8_1_8 fed H10080_T_8_1_6, and H17205_T_3_1_1 fed the period row and
            // T_2_2_7.
            D.DeleteValue("H05011_T_2_1_1"); // 形式番号
            D.DeleteValue("H06590_T_1_1_1"); // №
            D.DeleteValue("H06590_T_1_2_6"); // 支払を受ける名称
            D.DeleteValue("H06590_T_1_3_6");
            D.DeleteValue("H06590_T_1_4_6");
            D.DeleteValue("H06590_T_2_1_1"); // №
            D.DeleteValue("H06590_T_3_1_1");
            D.DeleteValue("H06560_T_2_1_8");
            D.DeleteValue("H06560_T_2_1_11");
            D.DeleteValue("H06560_T_2_1_16");
            // H06560_T_3_5_1..7 are among the amounts PreExecute summed to give each row its code,
            // so this deletion comes after that use.
            D.DeleteValue("H06560_T_3_5_1");
            D.DeleteValue("H06560_T_3_5_2");
            D.DeleteValue("H06560_T_3_5_3");
            D.DeleteValue("H06560_T_3_5_4");
            D.DeleteValue("H06560_T_3_5_5");
            D.DeleteValue("H06560_T_3_5_6");
            D.DeleteValue("H06560_T_3_5_7");
            D.DeleteValue("H06560_T_4_1_1");
            D.DeleteValue("H06570_T_1_1_2");
            D.DeleteValue("H06570_T_1_1_3");
            D.DeleteValue("H06570_T_1_1_4");
            D.DeleteValue("H06570_T_1_1_5");
            D.DeleteValue("H06570_T_1_1_6");
            D.DeleteValue("H06570_T_1_1_7");
            D.DeleteValue("H06570_T_1_1_8");
            D.DeleteValue("H06570_T_1_1_10");
            D.DeleteValue("H06570_T_1_1_11");
            D.DeleteValue("H06570_T_1_1_12");
            D.DeleteValue("H06570_T_1_1_13");
            D.DeleteValue("H06570_T_1_1_14");
            D.DeleteValue("H06570_T_1_1_15");
            D.DeleteValue("H06570_T_1_1_17");
            D.DeleteValue("H06570_T_1_1_20");
            D.DeleteValue("H06570_T_1_1_24");
            D.DeleteValue("H10060_T_1_1_2");
            D.DeleteValue("H10060_T_1_1_3");
            D.DeleteValue("H10060_T_1_1_4");
            D.DeleteValue("H10060_T_1_1_5");
            D.DeleteValue("H10060_T_1_1_6");
            D.DeleteValue("H10060_T_1_1_7");
            D.DeleteValue("H10060_T_1_1_8");
            D.DeleteValue("H10080_T_1_1_1");
            D.DeleteValue("H10080_T_1_1_2");
            D.DeleteValue("H10080_T_1_1_4");
            D.DeleteValue("H10080_T_1_1_5");
            D.DeleteValue("H10080_T_1_1_10");
            D.DeleteValue("H10080_T_1_2_1");
            D.DeleteValue("H10080_T_1_2_2");
            D.DeleteValue("H10080_T_1_2_4");
            D.DeleteValue("H10080_T_1_2_7");
            D.DeleteValue("H10080_T_1_2_10");
            D.DeleteValue("H10080_T_1_2_11");

            D.DeleteValue("H10080_T_3_1_1");
            D.DeleteValue("H10080_T_3_1_2");
            D.DeleteValue("H10080_T_3_1_3");
            D.DeleteValue("H10080_T_4_1_1");
            // H10080_T_4_1_4 was read for H10080_T_8_1_6 at the top of Execute, and H10080_T_8_1_8
            // is deleted a few lines down after the same read.
            D.DeleteValue("H10080_T_4_1_4");
            D.DeleteValue("H10080_T_5_1_1");
            D.DeleteValue("H10080_T_5_1_2");
            D.DeleteValue("H10080_T_5_1_3");
            D.DeleteValue("H10080_T_5_1_5");
            D.DeleteValue("H10080_T_5_1_6");
            D.DeleteValue("H10080_T_8_1_8");
            D.DeleteValue("H12060_T_1_1_3");
            D.DeleteValue("H12060_T_1_1_4");
            D.DeleteValue("H12060_T_1_1_5");
            D.DeleteValue("H12060_T_1_1_9");
            D.DeleteValue("H12060_T_1_1_10");
            D.DeleteValue("H12060_T_1_1_14");
            D.DeleteValue("H12060_T_1_1_16");
            D.DeleteValue("H17100_T_1_1_1");
            D.DeleteValue("H17100_T_1_1_2");
            D.DeleteValue("H17100_T_1_1_3");
            D.DeleteValue("H17100_T_2_1_1");
            D.DeleteValue("H17100_T_2_1_2");
            D.DeleteValue("H17100_T_2_1_4");
            D.DeleteValue("H17100_T_3_1_1");
            D.DeleteValue("H17100_T_4_1_2");
            D.DeleteValue("H17100_T_4_1_3");
            D.DeleteValue("H17100_T_4_1_4");
            D.DeleteValue("H17100_T_4_1_6");
            D.DeleteValue("H17100_T_4_1_7");
            D.DeleteValue("H17100_T_4_1_8");
            D.DeleteValue("H17100_T_4_1_9");
            D.DeleteValue("H17100_T_4_1_11");
            D.DeleteValue("H17100_T_4_1_12");
            D.DeleteValue("H17100_T_4_1_13");
            D.DeleteValue("H17100_T_4_1_14");
            D.DeleteValue("H17100_T_4_1_15");
            D.DeleteValue("H17100_T_4_1_16");
            D.DeleteValue("H17100_T_5_1_1");
            D.DeleteValue("H17100_T_5_1_2");
            D.DeleteValue("H17100_T_5_1_3");
            D.DeleteValue("H17100_T_5_1_13");
            D.DeleteValue("H17100_T_5_1_15");
            D.DeleteValue("H17100_T_5_1_17");
            D.DeleteValue("H17201_T_4_1_1");
            D.DeleteValue("H17201_T_4_1_2");
            D.DeleteValue("H17201_T_4_1_11");
            D.DeleteValue("H17201_T_4_1_12");
            D.DeleteValue("H17205_T_1_1_1");
            D.DeleteValue("H17205_T_1_1_3");
            // Deleted after its two reads above, the period test for T_2_1_62..70 and the copy to
            // T_2_2_7.
            D.DeleteValue("H17205_T_3_1_1");

            // Removes H17205_T_2_3_1..10, one item per slot of the ten-row H17205 table.
            D.DeleteValue("H17205_T_2_3_1");
            D.DeleteValue("H17205_T_2_3_2");
            D.DeleteValue("H17205_T_2_3_3");
            D.DeleteValue("H17205_T_2_3_4");
            D.DeleteValue("H17205_T_2_3_5");
            D.DeleteValue("H17205_T_2_3_6");
            D.DeleteValue("H17205_T_2_3_7");
            D.DeleteValue("H17205_T_2_3_8");
            D.DeleteValue("H17205_T_2_3_9");
            D.DeleteValue("H17205_T_2_3_10");

            D.DeleteValue("H17205_T_5_1_2");
            D.DeleteValue("H17205_T_5_1_3");
            D.DeleteValue("H17205_T_5_1_4");
            D.DeleteValue("H17205_T_5_1_5");
            D.DeleteValue("H17205_T_5_1_7");
            D.DeleteValue("H17205_T_5_1_8");
            D.DeleteValue("H17205_T_5_1_9");
            D.DeleteValue("H17205_T_5_1_10");
            D.DeleteValue("H17205_T_6_1_1");
            D.DeleteValue("H17205_T_6_1_2");
            D.DeleteValue("H17207_T_1_1_1");
            D.DeleteValue("H17207_T_1_1_2");
            D.DeleteValue("H17207_T_1_1_9");
            D.DeleteValue("H17207_T_1_1_10");
            D.DeleteValue("H17207_T_1_1_11");
            D.DeleteValue("H17207_T_1_1_12");
            D.DeleteValue("H17207_T_1_1_4");
            D.DeleteValue("H17207_T_1_1_5");
            D.DeleteValue("H17207_T_1_1_8");
            D.DeleteValue("H17208_T_1_1_4");
            D.DeleteValue("H17208_T_1_1_20");
            D.DeleteValue("H17208_T_1_1_5");
            D.DeleteValue("H17208_T_1_1_21");
            D.DeleteValue("H17208_T_1_1_7");
            D.DeleteValue("H17208_T_1_1_8");
            D.DeleteValue("H17208_T_1_1_9");
            D.DeleteValue("H17208_T_1_1_11");
            D.DeleteValue("H17208_T_1_1_12");
            D.DeleteValue("H17208_T_1_1_13");
            D.DeleteValue("H17208_T_1_1_14");
            D.DeleteValue("H17208_T_1_1_15");
            D.DeleteValue("H17208_T_1_1_17");
            D.DeleteValue("H17208_T_1_1_18");
            D.DeleteValue("H17208_T_1_2_3");
            D.DeleteValue("H17208_T_1_2_6");
            D.DeleteValue("H17208_T_1_2_7");
            D.DeleteValue("H17208_T_1_2_9");
            D.DeleteValue("H17208_T_1_2_12");
            D.DeleteValue("H17208_T_2_1_1");
            D.DeleteValue("H17208_T_2_1_2");
            D.DeleteValue("H17208_T_2_1_3");
            D.DeleteValue("H17208_T_2_1_5");
            D.DeleteValue("H17208_T_2_1_6");
            D.DeleteValue("H17208_T_2_1_11");
            D.DeleteValue("H17320_T_1_1_2");

            // Rows.Clear empties H065601. No step of Execute reads from that table before this.
            D.T.Tables["H065601"].Rows.Clear();

            // 別表の復元処理のOFF対象書類
            List<string> targetTables = new List<string> { "H07011", "H10050", "H10110", "H17206", "H17306", "H17307", "HSOSHI", "HTKTEI" };

            // Passes the eight form IDs in targetTables to DeleteFormIdDatas in one call as the
            // final step. The list is built new on each run.
            D.DeleteFormIdDatas(targetTables);
        }

        /// <summary>
        /// Moves slot s of an H120101 row down from slot s+1 when C{801+s} is nonzero. Date parts
        /// C{202+10s}..C{210+10s} (not +6) take C{212+10s}..C{220+10s}, and C{401+s} takes
        /// C{402+s}; otherwise those nine columns are blanked or zeroed. Example: s = 3 tests C804,
        /// copies C242..250 into C232..240 and C405 into C404. Callers must go in ascending s so
        /// that slot s+1 is read before it shifts.
        /// </summary>
        private static void FundedBusinessYearBF_H12010(DataRow row, int standardValue)
        {
            // The (decimal) cast unboxes the stored object, so C{801+s} must hold a boxed decimal.
            // DBNull or a boxed int throws InvalidCastException.
            if ((decimal)row["C" + (801 + standardValue)] != 0)
            {
                row["C" + (202 + standardValue * 10)] = row["C" + (202 + (standardValue + 1) * 10)];
                row["C" + (203 + standardValue * 10)] = row["C" + (203 + (standardValue + 1) * 10)];
                row["C" + (204 + standardValue * 10)] = row["C" + (204 + (standardValue + 1) * 10)];
                row["C" + (205 + standardValue * 10)] = row["C" + (205 + (standardValue + 1) * 10)];
                row["C" + (207 + standardValue * 10)] = row["C" + (207 + (standardValue + 1) * 10)];
                row["C" + (208 + standardValue * 10)] = row["C" + (208 + (standardValue + 1) * 10)];
                row["C" + (209 + standardValue * 10)] = row["C" + (209 + (standardValue + 1) * 10)];
                row["C" + (210 + standardValue * 10)] = row["C" + (210 + (standardValue + 1) * 10)];
                row["C" + (401 + standardValue)] = row["C" + (401 + standardValue + 1)];
            }
            else
            {
                row["C" + (202 + standardValue * 10)] = "";
                row["C" + (203 + standardValue * 10)] = 0;
                row["C" + (204 + standardValue * 10)] = 0;
                row["C" + (205 + standardValue * 10)] = 0;
                row["C" + (207 + standardValue * 10)] = "";
                row["C" + (208 + standardValue * 10)] = 0;
                row["C" + (209 + standardValue * 10)] = 0;
                row["C" + (210 + standardValue * 10)] = 0;
                row["C" + (401 + standardValue)] = 0;
            }
            // Written after both branches, so C{501+s} takes C{801+s} even when it is zero. For s
            // = 3, C504 takes C804.
            row["C" + (501 + standardValue)] = row["C" + (801 + standardValue)];
        }

        /// <summary>
        /// Runs the same steps as FundedBusinessYearBF_H12010, on an H120201 row. That loop calls
        /// it with s = 0..8 and again with 10..13. For s = 13 it reads slot 14 (C342..350) and
        /// C415, and writes C514 from C814. Example: s = 10 tests C811, copies C312..320 into
        /// C302..310 and C412 into C411, and sets C511.
        /// </summary>
        private static void FundedBusinessYearBF_H12020(DataRow row, int standardValue)
        {
            if ((decimal)row["C" + (801 + standardValue)] != 0)
            {
                row["C" + (202 + standardValue * 10)] = row["C" + (202 + (standardValue + 1) * 10)];
                row["C" + (203 + standardValue * 10)] = row["C" + (203 + (standardValue + 1) * 10)];
                row["C" + (204 + standardValue * 10)] = row["C" + (204 + (standardValue + 1) * 10)];
                row["C" + (205 + standardValue * 10)] = row["C" + (205 + (standardValue + 1) * 10)];
                row["C" + (207 + standardValue * 10)] = row["C" + (207 + (standardValue + 1) * 10)];
                row["C" + (208 + standardValue * 10)] = row["C" + (208 + (standardValue + 1) * 10)];
                row["C" + (209 + standardValue * 10)] = row["C" + (209 + (standardValue + 1) * 10)];
                row["C" + (210 + standardValue * 10)] = row["C" + (210 + (standardValue + 1) * 10)];
                row["C" + (401 + standardValue)] = row["C" + (401 + standardValue + 1)];
            }
            else
            {
                row["C" + (202 + standardValue * 10)] = "";
                row["C" + (203 + standardValue * 10)] = 0;
                row["C" + (204 + standardValue * 10)] = 0;
                row["C" + (205 + standardValue * 10)] = 0;
                row["C" + (207 + standardValue * 10)] = "";
                row["C" + (208 + standardValue * 10)] = 0;
                row["C" + (209 + standardValue * 10)] = 0;
                row["C" + (210 + standardValue * 10)] = 0;
                row["C" + (401 + standardValue)] = 0;
            }
            row["C" + (501 + standardValue)] = row["C" + (801 + standardValue)];
        }
    }
}
