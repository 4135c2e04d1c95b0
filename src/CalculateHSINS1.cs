/*
 * Computes form HSINS1 by handing D and the name "HSINS1" to a CalculateHSINSX held by this
 * object; HSINS2 calls the same routine with its own name.
 */
using System;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin37
{

    /// <summary>
    /// 課税標準を分割して計算する場合の法人税額の計算に関する明細書
    /// </summary>
    public class CalculateHSINS1 : ICalculate
    {
        /// <summary>
        /// Created in the constructor, so it is set before Calculate can run.
        /// </summary>
        private CalculateHSINSX _calculateHSINSX;

        public CalculateHSINS1()
        {
            _calculateHSINSX = new CalculateHSINSX();
        }

        #region プロパティ
        public string FormName
        {
            get
            {
                return "HSINS1";
            }
        }
        #endregion


        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // The name passed is the only thing that sets this call apart from the HSINS2 one.
                _calculateHSINSX.Calculate(D, FormName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
