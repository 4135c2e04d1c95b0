// Stand-in for the depreciation program's namespace GenkaData37.LambdaGenka: XBRLManager.cs names it in a using line and uses nothing from it.
namespace GenkaData37.LambdaGenka
{
    public static class NamespaceDoc
    {
    }
}
