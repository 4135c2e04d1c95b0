/*
 * Derives fields of the H12060 form in the DataManager: the _T_1_1_5 text picks a category number
 * for _19 and is also parsed as a percentage rate, then dependent sums and differences are written
 * in a fixed order.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>概況</summary>
    public class CalculateH12060 : Hand.Fendevio.Lambda.ICalculate
    {
        public string FormName
        {
            get { return "H12060"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">DataManager</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 業種目
                switch (D["H12060_T_1_1_5"].S)
                {
                    // Only an exact string match counts: "30" gives 3, while "15", "030" or an
                    // empty value falls to the default 0.
                    case "10": D["H12060_T_1_1_19"].I = 1; break;
                    case "20": D["H12060_T_1_1_19"].I = 2; break;
                    case "30": D["H12060_T_1_1_19"].I = 3; break;
                    case "40": D["H12060_T_1_1_19"].I = 4; break;
                    case "50": D["H12060_T_1_1_19"].I = 5; break;
                    default: D["H12060_T_1_1_19"].I = 0; break;
                }
                
                // 差引報酬高
                decimal tekiyouritsu;
                // The same _5 text serves as the rate; text that does not parse, empty included,
                // leaves the rate at 0.
                if (!decimal.TryParse(D["H12060_T_1_1_5"].S, out tekiyouritsu))
                {
                    tekiyouritsu = 0;
                }
                // Example: _4 = 1000 and _5 = "30" give 1000 × 30 / 100 = 300 before RoundDown.
                D["H12060_T_1_1_6"].C = Utility.RoundDown(D["H12060_T_1_1_4"].C * tekiyouritsu / 100, 0);
                D["H12060_T_1_1_7"].C = Utility.NegativeToZero(D["H12060_T_1_1_3"].C - D["H12060_T_1_1_6"].C);

                // 課税対象高
                D["H12060_T_1_1_11"].C = D["H12060_T_1_1_9"].C + D["H12060_T_1_1_10"].C;
                D["H12060_T_1_1_12"].C = D["H12060_T_1_1_3"].C - D["H12060_T_1_1_7"].C;
                // Depends on _11 and _12, which are computed just before it. _15 below is then
                // stored without NegativeToZero, so it can be negative.
                D["H12060_T_1_1_13"].C = (D["H12060_T_1_1_8"].C - D["H12060_T_1_1_11"].C) + D["H12060_T_1_1_12"].C;

                D["H12060_T_1_1_15"].C = D["H12060_T_1_1_14"].C - D["H12060_T_1_1_13"].C;
                D["H12060_T_1_1_17"].C = D["H12060_T_1_1_7"].C + D["H12060_T_1_1_16"].C;
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>計算処理</summary>
        public CalculateH12060()
        {
            
        }
    }
}
