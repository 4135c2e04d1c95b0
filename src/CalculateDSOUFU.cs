/*
 * Copies the submission date parts and the tax office name into DSOUFU fields, derives a code from
 * the year, and builds the address string.
 */
using System;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin37 
{
    public class CalculateDSOUFU : ICalculate
    {
        public string FormName { get => "DSOUFU"; }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // The year, month and day are copied as decimals.
                D["DSOUFU_T_1_1_2"].C = D["X_TEISYUTSUDAYyy"].C;   // 申告年
                D["DSOUFU_T_1_1_3"].C = D["X_TEISYUTSUDAYmm"].C;   //  月
                D["DSOUFU_T_1_1_4"].C = D["X_TEISYUTSUDAYdd"].C;   //  日
                // Must follow the copy above because it tests the year just written. A nonzero
                // year gives 5, and a year of 0 gives 0.
                D["DSOUFU_T_1_1_1"].C = D["DSOUFU_T_1_1_2"].C != 0 ? (decimal)5 : 0;  // 提出依頼[1]_提出が提出依頼に基づくかどうかの区分.元号

                // 税務署名
                D["DSOUFU_T_1_1_5"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";

                // 上記２以外の宛先
                D["DSOUFU_T_1_1_8"].S = "";

                // 宛先
                D["DSOUFU_T_1_1_9"].S = D["DSOUFU_T_1_1_8"].S + D["DSOUFU_T_1_1_6"].S;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
