/*
 * Works out the carried-forward deduction figures for form C06100, reading from and writing back
 * to the cells of a DataManager. It first sets whether twelve C06110 entry cells can be edited,
 * fills twenty number cells from text cells and totals ten carried amounts. It then builds two
 * limit blocks from copied H07020 amounts and H05010, C06900, CKYOTU or C06500 cells. The two
 * block results are added together and used up against the ten rows in order, giving a used and a
 * remaining amount for each row, plus totals. Each step reads cells written by earlier steps, so
 * the order of the blocks matters.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin37
{
    //'*****************************************************************
    //' 特別控除額の計算
    //'*****************************************************************
    class CarryforwardLimitCalculator : ICalculate
    {
        #region "ICalculate メンバ"

        /// <summary>
        /// Form key under which this calculator is registered.
        /// </summary>
        public string FormName {
            get {
                return "C06100";
            }
        }

        /// <summary>
        /// Reads and writes only cells of D; eventArgs_ is not used. Any exception is rethrown to
        /// the caller.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // この関数はtCalcデータの作成、書き込みを行っていない
                int i;
                // Amount still left to spread over the ten carried rows in the allocation loop.
                decimal X;
                // Running sum, reused for each of the four totals.
                decimal total;

                // Decides only the source of C06110_T_2_2_4: the single C06500 cell when true,
                // otherwise a sum of five CKYOTU cells.
                bool flgKansanSize = Hand.Fendevio.Lambda.MenuUtility.IsFormSelected(D, "C06500", "TIHOU");

                // All twelve C06110 entry cells are disabled only when one of the first two CKYOTU
                // flags and one of the last two both equal 1. The amounts below are recalculated
                // whichever branch runs.
                if ((D["CKYOTU_T_14_1_1"].I == 1 || D["CKYOTU_T_14_1_2"].I == 1)  //６条の９
                    && (D["CKYOTU_T_14_1_3"].I == 1 || D["CKYOTU_T_14_1_4"].I == 1))  //６条の９の２
                {
                    D["C06110_T_1_1_1"].A = FieldAttribute.Disabled;
                    D["C06110_T_1_1_2"].A = FieldAttribute.Disabled;
                    D["C06110_T_1_1_3"].A = FieldAttribute.Disabled;
                    D["C06110_T_1_1_4"].A = FieldAttribute.Disabled;
                    D["C06110_T_1_1_5"].A = FieldAttribute.Disabled;
                    D["C06110_T_1_2_1"].A = FieldAttribute.Disabled;

                    D["C06110_T_2_1_1"].A = FieldAttribute.Disabled;
                    D["C06110_T_2_1_2"].A = FieldAttribute.Disabled;
                    D["C06110_T_2_1_3"].A = FieldAttribute.Disabled;
                    D["C06110_T_2_1_4"].A = FieldAttribute.Disabled;
                    D["C06110_T_2_1_5"].A = FieldAttribute.Disabled;
                    D["C06110_T_2_2_1"].A = FieldAttribute.Disabled;
                }
                else
                {
                    // 手打金額のセルは編集可にしない
                    if (D["C06110_T_1_1_1"].A != FieldAttribute.InputValueSum)
                    {
                        D["C06110_T_1_1_1"].A = FieldAttribute.Edit;
                    }
                    if (D["C06110_T_1_1_2"].A != FieldAttribute.InputValueSum)
                    {
                        D["C06110_T_1_1_2"].A = FieldAttribute.Edit;
                    }
                    if (D["C06110_T_1_1_3"].A != FieldAttribute.InputValueSum)
                    {
                        D["C06110_T_1_1_3"].A = FieldAttribute.Edit;
                    }
                    if (D["C06110_T_1_1_4"].A != FieldAttribute.InputValueSum)
                    {
                        D["C06110_T_1_1_4"].A = FieldAttribute.Edit;
                    }
                    if (D["C06110_T_1_1_5"].A != FieldAttribute.InputValueSum)
                    {
                        D["C06110_T_1_1_5"].A = FieldAttribute.Edit;
                    }

                    if (D["C06110_T_1_2_1"].A != FieldAttribute.InputValueSum)
                    {
                        D["C06110_T_1_2_1"].A = FieldAttribute.Edit;
                    }

                    if (D["C06110_T_2_1_1"].A != FieldAttribute.InputValueSum)
                    {
                        D["C06110_T_2_1_1"].A = FieldAttribute.Edit;
                    }

                    if (D["C06110_T_2_1_2"].A != FieldAttribute.InputValueSum)
                    {
                        D["C06110_T_2_1_2"].A = FieldAttribute.Edit;
                    }

                    if (D["C06110_T_2_1_3"].A != FieldAttribute.InputValueSum)
                    {
                        D["C06110_T_2_1_3"].A = FieldAttribute.Edit;
                    }

                    if (D["C06110_T_2_1_4"].A != FieldAttribute.InputValueSum)
                    {
                        D["C06110_T_2_1_4"].A = FieldAttribute.Edit;
                    }

                    if (D["C06110_T_2_1_5"].A != FieldAttribute.InputValueSum)
                    {
                        D["C06110_T_2_1_5"].A = FieldAttribute.Edit;
                    }

                    if (D["C06110_T_2_2_1"].A != FieldAttribute.InputValueSum)
                    {
                        D["C06110_T_2_2_1"].A = FieldAttribute.Edit;
                    }

                }

                // Runs twenty times with a step of 4: i = 2 reads C06100_T_3_1_109 and writes the
                // Utility.GengoNo result to C06100_T_3_1_9.
                for (i = 0; i <= 19; i++)
                {
                    D["C06100_T_3_1_" + (1 + i * 4).ToString()].I = Utility.GengoNo(D["C06100_T_3_1_" + (101 + i * 4).ToString()].S);
                }

                total = 0;
                // Totals the ten carried amounts into C06100_T_3_2_99. Both limit blocks below
                // read this total, so it must be filled first.
                for (i = 0; i <= 9; i++)
                {
                    total += D["C06100_T_3_2_" + (1 + i).ToString()].C;
                }
                D["C06100_T_3_2_99"].C = total;

                //**************************************
                //法第67条の12の法人税額、
                //法第6１条の法人税額
                //***************************************
                D["C06110_T_1_1_1"].C = D["H07020_T_1_1_1"].C;
                // The five H07020 amounts are copied before the lines below read them, so editing
                // these cells by hand has no lasting effect.
                D["C06110_T_1_1_2"].C = D["H07020_T_1_1_2"].C;
                D["C06110_T_1_1_3"].C = D["H07020_T_1_1_3"].C;
                D["C06110_T_1_1_4"].C = D["H07020_T_1_1_4"].C;
                D["C06110_T_1_1_5"].C = D["H07020_T_1_1_5"].C;

                // Only the fourth amount less the fifth passes through Utility.NegativeToZero. The
                // other three go into the block total as they are.
                D["C06110_T_1_1_6"].C = Utility.NegativeToZero(D["C06110_T_1_1_4"].C - D["C06110_T_1_1_5"].C);
                D["C06110_T_1_1_7"].C = D["C06110_T_1_1_1"].C + D["C06110_T_1_1_2"].C +
                                        D["C06110_T_1_1_3"].C + D["C06110_T_1_1_6"].C;

                if (D["C06110_T_1_1_7"].C != 0)
                {
                    // The limit is taken from the H05010 cell with its sign flipped when that
                    // negated value is at least C06900_T_1_2_12. For example, -300 against 200
                    // gives 300. Otherwise the limit is the carried total. A block total of zero
                    // forces 0.
                    D["C06110_T_1_2_1"].C = -D["H05010_T_2_2_10"].C >= D["C06900_T_1_2_12"].C ? Utility.NegativeToZero(-D["H05010_T_2_2_10"].C) : D["C06100_T_3_2_99"].C;
                }
                else
                {
                    D["C06110_T_1_2_1"].C = 0;
                }

                D["C06110_T_1_2_2"].C = D["C06110_T_1_1_7"].C != 0 ? D["C06100_T_3_2_99"].C : 0;
                D["C06110_T_1_2_3"].C = Utility.NegativeToZero(D["C06110_T_1_2_1"].C - D["C06110_T_1_2_2"].C);
                D["C06110_T_1_2_4"].C = System.Math.Min(D["C06110_T_1_1_7"].C, D["C06110_T_1_2_1"].C);

                D["C06110_T_1_2_6"].C = Utility.NegativeToZero(D["C06110_T_1_2_4"].C - D["C06110_T_1_2_3"].C);

                //************************************
                //法第68条の8の法人税額
                D["C06110_T_2_1_1"].C = D["H07020_T_2_1_1"].C;
                // Second block, built the same way as the first. Its total subtracts the fifth
                // amount from the sum of the other four before Utility.NegativeToZero.
                D["C06110_T_2_1_2"].C = D["H07020_T_2_1_2"].C;
                D["C06110_T_2_1_3"].C = D["H07020_T_2_1_3"].C;
                D["C06110_T_2_1_4"].C = D["H07020_T_2_1_4"].C;
                D["C06110_T_2_1_5"].C = D["H07020_T_2_1_5"].C;

                D["C06110_T_2_1_6"].C = Utility.NegativeToZero(D["C06110_T_2_1_1"].C + D["C06110_T_2_1_2"].C +
                                                               D["C06110_T_2_1_3"].C + D["C06110_T_2_1_4"].C - D["C06110_T_2_1_5"].C);
                if (D["C06110_T_2_1_6"].C != 0)
                {
                    D["C06110_T_2_2_1"].C = -D["H05010_T_2_2_10"].C >= D["C06900_T_1_2_12"].C ? Utility.NegativeToZero(-D["H05010_T_2_2_10"].C) : D["C06100_T_3_2_99"].C;

                }
                else
                {
                    D["C06110_T_2_2_1"].C = 0;
                }
                D["C06110_T_2_2_2"].C = D["C06110_T_2_1_6"].C != 0 ? D["C06100_T_3_2_99"].C : 0;
                D["C06110_T_2_2_3"].C = Utility.NegativeToZero(D["C06110_T_2_2_1"].C - D["C06110_T_2_2_2"].C);
                // Third candidate for the second block, computed only when the block total is
                // non-zero: either the C06500 cell or CKYOTU 1+2+3-4-5, chosen by flgKansanSize.
                D["C06110_T_2_2_4"].C = D["C06110_T_2_1_6"].C != 0 ? (Utility.NegativeToZero(
                                                                       flgKansanSize ? D["C06500_T_1_1_24"].C :
                                                                        D["CKYOTU_T_2_1_1"].C + D["CKYOTU_T_2_1_2"].C +
                                                                        D["CKYOTU_T_2_1_3"].C - D["CKYOTU_T_2_1_4"].C - D["CKYOTU_T_2_1_5"].C)) : 0;
                D["C06110_T_2_2_5"].C = Utility.Smallest(new decimal[] { D["C06110_T_2_1_6"].C, D["C06110_T_2_2_1"].C, D["C06110_T_2_2_4"].C });

                D["C06110_T_2_2_7"].C = Utility.NegativeToZero(D["C06110_T_2_2_5"].C - D["C06110_T_2_2_3"].C);

                //*************************************
                //特別控除額（特別控除不足額還付）の控除計算
                X = D["C06110_T_1_2_6"].C + D["C06110_T_2_2_7"].C;

                // X is the sum of the two block results, used up on rows 1 to 10 in order. With X
                // = 150 and rows of 100, 80 and 30, Math.Min gives 100, then 50, then 0, and X
                // falls to 50 and then 0.
                for (i = 0; i <= 9; i++)
                {
                    D["C06100_T_3_3_" + (1 + i).ToString()].C = Utility.NegativeToZero(
                                                             System.Math.Min(D["C06100_T_3_2_" + (1 + i).ToString()].C, X));
                    X = X - D["C06100_T_3_3_" + (1 + i).ToString()].C;
                }

                //特別控除不足額還付の計算AND控除税額の計算
                total = 0;
                for (i = 0; i <= 9; i++)
                {
                    total += D["C06100_T_3_3_" + (1 + i).ToString()].C;
                }
                // Total used across the ten rows.
                D["C06100_T_3_3_99"].C = total;

                for (i = 0; i <= 9; i++)
                {
                    // Remaining amount for each row is its carried amount less what the loop above
                    // took from it.
                    D["C06100_T_3_4_" + (1 + i).ToString()].C = D["C06100_T_3_2_" + (1 + i).ToString()].C - D["C06100_T_3_3_" + (1 + i).ToString()].C;
                }

                total = 0;

                for (i = 0; i <= 9; i++)
                {
                    total += D["C06100_T_3_4_" + (1 + i).ToString()].C;
                }
                // Total of the remaining amounts for the ten rows.
                D["C06100_T_3_4_99"].C = total;


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }

   
}
