/*
 * Fills four calculated fields of form H17207: a presence code taken from text, two differences,
 * and 20% of T_1_1_5.
 */
using System;
using Hand.Fendevio.Lambda;
using Infragistics.Win;

namespace Hand.Fendevio.Hojin37
{
    sealed class CalculateH17207 : ICalculate
    {
        public string FormName { get { return "H17207"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["H17207_T_1_1_7"].I = ConvertPresence(D["H17207_T_1_1_8"].S);
                D["H17207_T_1_1_3"].C = D["H17207_T_1_1_1"].C - D["H17207_T_1_1_2"].C;
                D["H17207_T_1_1_13"].C = D["H17207_T_1_1_11"].C - D["H17207_T_1_1_12"].C;
                // Example: 1,234 gives 246.8 before RoundDown.
                D["H17207_T_1_1_6"].C = Utility.RoundDown(D["H17207_T_1_1_5"].C * 0.2M, 0);
            }
            catch (Exception e) { throw e; }
        }
        /// <summary>
        /// "有" maps to 1 and "無" maps to 2; any other value, null included, maps to 0.
        /// </summary>
        private int ConvertPresence(string value)
        { return value == "有" ? 1 : value == "無" ? 2 : 0; }        
    }
}
