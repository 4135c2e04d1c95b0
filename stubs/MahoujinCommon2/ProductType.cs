// Stand-in for the maker's MahoujinCommon2.ProductType: the programs of the product family.
namespace Hand.Fendevio.MahoujinCommon2
{
    public enum ProductType
    {
        Hojin,
    }
}
