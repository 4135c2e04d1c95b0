/*
 * Copies two string values from X_ fields into DKIHON_T_1_1_1 and DKIHON_T_1_1_9, overwriting
 * whatever those fields held, each time Calculate runs.
 */
using System;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin37 
{
    public class CalculateDKIHON : ICalculate
    {
        public string FormName { get => "DKIHON"; }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["DKIHON_T_1_1_1"].S = D["X_NOZEISHANM"].S;  // 税理士名
                D["DKIHON_T_1_1_9"].S = D["X_DAIHYOADR"].S;  // 代表者住所
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
