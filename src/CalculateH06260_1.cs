/*
 * Derives the H06260 and H06600 totals, decides which of the two is marked "選択", and stores the
 * sum of the marked amounts. Each step reads values written by an earlier step, so the order of
 * the assignments matters.
 */
using System;
using Hand.Fendevio.Lambda;
namespace Hand.Fendevio.Hojin37
{
    /// <summary>計算処理クラス</summary>
    public class CalculateH06260_1 : ICalculate
    {
        /// <summary>様式名を取得します。</summary>
        public string FormName
        {
            get { return "H06260_1"; }
        }

        /// <summary>計算処理を行ないます。</summary>
        /// <param name="D">データ管理クラス。</param>
        /// <param name="eventArgs_">DataManager.Calculate に渡された引数。</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["H06260_T_3_1_2"].C = D["H06260_T_5_3_8"].C + D["H06260_T_6_2_9"].C;

                // 地方税
                D["H06600_T_6_1_2"].C = D["H06600_T_1_3_12"].C + D["H06600_T_1_3_29"].C;

                // When H06600_T_6_1_4 is 0, any nonzero local total is marked; otherwise it is
                // marked when it is at least the H06260 total, so a tie such as 80 and 80 favours
                // the local side.
                if (D["H06600_T_6_1_4"].I == 0 && D["H06600_T_6_1_2"].C != 0)
                {
                    D["H06600_T_6_1_1"].S = "選択";
                }
                else
                {
                    D["H06600_T_6_1_1"].S = D["H06600_T_6_1_2"].C >= D["H06260_T_3_1_2"].C ? "選択" : "";
                }

                if (D["H06600_T_6_1_4"].I == 0 && D["H06260_T_3_1_2"].C != 0)
                {
                    D["H06260_T_3_1_1"].S = "選択";
                }
                else
                {
                    // Reads the H06600_T_6_1_1 flag set just above: in this branch the H06260 side
                    // is marked only when the local side is not and form H06261 is selected under
                    // HOJIN.
                    D["H06260_T_3_1_1"].S = D["H06600_T_6_1_1"].S == "選択" || MenuUtility.IsFormSelected(D, "H06261", "HOJIN") == false ? "" : "選択";
                }

                // With H06600_T_6_1_4 at 0 and totals of 100 and 80, both are marked, giving 180;
                // with it nonzero, the same totals mark only the local side, giving 100.
                D["H06600_T_6_1_3"].C = (D["H06260_T_3_1_1"].S == "選択" ? D["H06260_T_3_1_2"].C : 0) + (D["H06600_T_6_1_1"].S == "選択" ? D["H06600_T_6_1_2"].C : 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
