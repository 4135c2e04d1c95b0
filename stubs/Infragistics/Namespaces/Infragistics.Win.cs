// Stand-in for the maker's namespace Infragistics.Win: the calculators names it in a using line and uses nothing from it.
namespace Infragistics.Win
{
    public static class NamespaceDoc
    {
    }
}
