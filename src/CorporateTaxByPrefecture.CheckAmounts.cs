/*
 * Supplies a fixed amount for each prefecture code, used by the check calculation of
 * CorporateTaxByPrefecture.
 */
using Hand.Fendevio.Lambda;
using Microsoft.VisualBasic;

namespace Hand.Fendevio.Hojin37
{
    //'*****************************************************************
    //' 検算集計
    //'*****************************************************************
    public partial class CorporateTaxByPrefecture : ICalculate
    {
        /// <summary>
        /// 検算用の法人税額求めるサブルーチン
        /// </summary>
        private decimal CalcHoujinzeiGaku(int Kencd_, DataManager dataManager_)
        {
            // dataManager_ is not read. Codes 19 and 22 return 0, the other listed codes return
            // their own figure, and any other code gets 10000000.
            switch (Kencd_)
            {
                case 14: // 神奈川
                    return 40000000m;
                case 19: // 山梨
                    return 0;
                case 22: // 静岡
                    return 0;
                case 23: // 愛知
                    return 15000000;
                case 25: // 滋賀
                    return 20000000;
                case 26: // 京都
                    return 16000000;
                case 27: // 大阪
                    return 20000000;
                case 28: // 兵庫
                    return 20000000;
                case 33: // 岡山
                    return 15000000;
                default: // 全国
                    return 10000000;
            }
        }
    }
}
