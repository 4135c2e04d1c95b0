// Stand-in for the maker's namespace Hand.Fendevio.TableManagement: ConvertYotei.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.TableManagement
{
    public static class NamespaceDoc
    {
    }
}
