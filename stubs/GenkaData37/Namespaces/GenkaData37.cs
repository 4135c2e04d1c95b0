// Stand-in for the maker's namespace GenkaData37: CalculateC07100.cs names it in a using line and uses nothing from it.
namespace GenkaData37
{
    public static class NamespaceDoc
    {
    }
}
