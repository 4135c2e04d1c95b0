namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 数値定数。A class of this namespace, because "Common" here otherwise names the namespace
    /// Hand.Fendevio.Common.
    /// </summary>
    public static class Common
    {
        public const decimal NUM_0 = 0;
        public const decimal NUM_1 = 1;
        public const decimal NUM_2 = 2;
        public const decimal NUM_3 = 3;
        public const decimal NUM_4 = 4;
        public const decimal NUM_5 = 5;
        public const decimal NUM_6 = 6;
        public const decimal NUM_9 = 9;
    }
}
