// Stand-in for the maker's namespace Hand.Fendevio.Lambda.InputForm: print classes name it in a using line and use nothing from it.
namespace Hand.Fendevio.Lambda.InputForm
{
    public static class NamespaceDoc
    {
    }
}
