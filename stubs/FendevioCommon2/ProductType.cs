// Stand-in for the maker's FendevioCommon2.ProductType: the maker's products whose data the programs exchange.
namespace Hand.Fendevio.FendevioCommon2
{
    public enum ProductType
    {
        None,
        HojinData,
        GenkaData37,
    }
}
