// Stand-in for the maker's namespace Hand.Fendevio.DenshiMaster: FormMain.FormsMenu.cs and FormDebug.LayoutH06260ToH06560.cs name it in a using line and use nothing from it.
namespace Hand.Fendevio.DenshiMaster
{
    public static class NamespaceDoc
    {
    }
}
