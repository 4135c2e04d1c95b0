/*
 * Computes form HSINS2 by handing D and the name "HSINS2" to a CalculateHSINSX held by this
 * object; HSINS1 calls the same routine with its own name.
 */
using System;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin37
{

    /// <summary>
    /// 課税標準を分割して計算する場合の法人税額の計算に関する明細書
    /// </summary>
    public class CalculateHSINS2 : ICalculate
    {
        /// <summary>
        /// Created in the constructor, so it is set before Calculate can run.
        /// </summary>
        private CalculateHSINSX _calculateHSINSX;

        public CalculateHSINS2()
        {
            _calculateHSINSX = new CalculateHSINSX();
        }

        #region プロパティ
        public string FormName
        {
            get
            {
                return "HSINS2";
            }
        }
        #endregion


        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // The name passed is the only thing that sets this call apart from the HSINS1 one.
                _calculateHSINSX.Calculate(D, FormName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
