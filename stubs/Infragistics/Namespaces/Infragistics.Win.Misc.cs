// Stand-in for the maker's namespace Infragistics.Win.Misc: the calculators names it in a using line and uses nothing from it.
namespace Infragistics.Win.Misc
{
    public static class NamespaceDoc
    {
    }
}
