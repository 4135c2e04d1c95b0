// Stand-in for the maker's namespace Hand.Fendevio.Lambda.DenshiMaster: FormMain.ChildSetupAndMenus.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.Lambda.DenshiMaster
{
    public static class NamespaceDoc
    {
    }
}
