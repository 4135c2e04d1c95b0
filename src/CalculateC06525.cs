/*
 * Copies values from C06531, C06541, C06551 and C06501 into the C06525 fields of the shared
 * DataManager, then derives totals, prorated shares and three closing differences. The MainMenu
 * visibility of C06501 decides whether its values flow in or are replaced by zero. Statements run
 * top to bottom, and later lines read fields written by earlier ones, so reordering them changes
 * the results.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06525 の内訳の計算コードです。
    ///</summary>
    public class CalculateC06525 : ICalculate
    {
        public string FormName { get { return "C06525"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //↓↓依存項目↓↓↓↓↓↓↓↓↓↓↓↓遷移してきたフォームの任意の項目

                bool visible = false;

                System.Data.DataRow[] mainMenu = D.T.Tables["MainMenu"].Select("ID = 'C06501' AND KUBUN = 'TIHOU'");
                // Select returns an empty array when no row matches, so the length is checked
                // before indexing. VISIBLE is cast straight to bool, so a row whose value is not a
                // boolean throws here.
                if (mainMenu.Length != 0 && (bool)mainMenu[0]["VISIBLE"])
                {
                    visible = true;
                }

                //↑↑依存項目↑↑↑↑↑↑↑↑↑↑↑↑遷移してきたフォームの任意の項目

                D["C06525_T_1_1_1"].C = D["C06531_T_3_1_3"].C;
                D["C06525_T_1_1_2"].C = D["C06541_T_2_1_2"].C;
                D["C06525_T_1_1_3"].C = D["C06551_T_2_1_2"].C;
                D["C06525_T_1_2_1"].C = visible ? D["C06501_T_1_1_16"].C : 0;
                // Only the second and third inputs are clamped at zero, so the first input and the
                // C06501 amount can still lower the sum. Example: 100, -20, 30 and 5 give 100 + 0
                // + 30 + 5 = 135.
                D["C06525_T_1_2_2"].C = D["C06525_T_1_1_1"].C + Utility.NegativeToZero(D["C06525_T_1_1_2"].C) + Utility.NegativeToZero(D["C06525_T_1_1_3"].C) + D["C06525_T_1_2_1"].C;
                D["C06525_T_2_1_4"].C = visible ? D["C06501_T_1_1_17"].C : 0;
                D["C06525_T_2_2_1"].C = D["C06525_T_2_1_1"].C + Utility.NegativeToZero(D["C06525_T_2_1_2"].C) + Utility.NegativeToZero(D["C06525_T_2_1_3"].C) + D["C06525_T_2_1_4"].C;
                // The C06522 text must equal the fixed string exactly. Otherwise this field and
                // the one set in the next if both become zero, whatever the visibility.
                if (D["C06522_T_2_2_2"].S == "従業者数按分")
                {
                    D["C06525_T_2_2_3"].C = visible ? D["C06501_T_1_2_1"].C : 0;
                }
                else
                {
                    D["C06525_T_2_2_3"].C = 0;
                }
                if (D["C06522_T_2_2_2"].S == "従業者数按分")
                {
                    D["C06525_T_2_2_4"].C = visible ? D["C06501_T_1_2_2"].C : 0;
                }
                else
                {
                    D["C06525_T_2_2_4"].C = 0;
                }
                D["C06525_T_3_2_4"].C = visible ? D["C06501_T_1_2_5"].C : 0;
                D["C06525_T_3_2_5"].C = visible ? D["C06501_T_1_2_6"].C : 0;
                // A zero divisor, which is also the case when C06501 is hidden, sets all three
                // shares to zero instead of dividing.
                if (D["C06525_T_3_2_4"].C != 0)
                {
                    // The multiplication happens before the division and the result is truncated
                    // to zero places. Example: 1000 × 3 / 7 = 428.57… becomes 428.
                    D["C06525_T_3_2_6"].C = Utility.RoundDown(D["C06525_T_3_2_1"].C * D["C06525_T_3_2_5"].C / D["C06525_T_3_2_4"].C, 0);
                    D["C06525_T_3_2_7"].C = Utility.RoundDown(D["C06525_T_3_2_2"].C * D["C06525_T_3_2_5"].C / D["C06525_T_3_2_4"].C, 0);
                    D["C06525_T_3_2_8"].C = Utility.RoundDown(D["C06525_T_3_2_3"].C * D["C06525_T_3_2_5"].C / D["C06525_T_3_2_4"].C, 0);
                }
                else
                {
                    D["C06525_T_3_2_6"].C = 0;
                    D["C06525_T_3_2_7"].C = 0;
                    D["C06525_T_3_2_8"].C = 0;
                }
                D["C06525_T_3_1_4"].C = D["C06525_T_3_2_6"].C;
                D["C06525_T_3_1_5"].C = D["C06525_T_3_2_7"].C;
                D["C06525_T_3_1_6"].C = D["C06525_T_3_2_8"].C;
                D["C06525_T_3_1_10"].C = D["C06525_T_3_1_1"].C + D["C06525_T_3_1_4"].C + D["C06525_T_3_1_7"].C;
                D["C06525_T_3_1_11"].C = D["C06525_T_3_1_2"].C + D["C06525_T_3_1_5"].C + D["C06525_T_3_1_8"].C;
                D["C06525_T_3_1_12"].C = D["C06525_T_3_1_3"].C + D["C06525_T_3_1_6"].C + D["C06525_T_3_1_9"].C;
                // This first difference is not clamped and can go negative, unlike the two after
                // it.
                D["C06525_T_4_1_1"].C = D["C06525_T_1_1_1"].C - D["C06525_T_2_1_1"].C - D["C06525_T_3_1_10"].C;
                D["C06525_T_4_1_2"].C = Utility.NegativeToZero(D["C06525_T_1_1_2"].C - D["C06525_T_2_1_2"].C - D["C06525_T_3_1_11"].C);
                D["C06525_T_4_2_1"].C = Utility.NegativeToZero(D["C06525_T_1_1_3"].C - D["C06525_T_2_1_3"].C - D["C06525_T_3_1_12"].C);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
