// Stand-in for the maker's namespace Hand.Fendevio.LogData: BusinessSummaryCalculator.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.LogData
{
    public static class NamespaceDoc
    {
    }
}
