// Stand-in for the maker's MahoujinCommon2.CommonUtility: helpers the product family shares.
namespace Hand.Fendevio.MahoujinCommon2
{
    public static class CommonUtility
    {
        /// <summary>
        /// The era year of an edition: editions are numbered in Heisei years (37 is 2025), shown in the era of that year.
        /// </summary>
        public static string GetBanString(string nendo, ProductType product)
        {
            int heisei = int.Parse(nendo);
            int year = 1988 + heisei;
            return year >= 2019 ? "令和" + (year - 2018) : "平成" + heisei;
        }
    }
}
