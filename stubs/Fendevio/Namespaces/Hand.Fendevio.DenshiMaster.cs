// Stand-in for the maker's namespace Hand.Fendevio.DenshiMaster: FormMain.2.cs and FormDebug.8.cs name it in a using line and use nothing from it.
namespace Hand.Fendevio.DenshiMaster
{
    public static class NamespaceDoc
    {
    }
}
