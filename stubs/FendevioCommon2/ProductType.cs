// Stand-in for the maker's product-kind enum (Hand.Fendevio.FendevioCommon2.ProductType).
namespace Hand.Fendevio.FendevioCommon2
{
    public enum ProductType
    {
        None = 0,
    }
}
