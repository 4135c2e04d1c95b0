// Stand-in for the maker's namespace jp.co.weltania.gyousei.MahoujinCommon: print classes name it in a using line and use nothing from it.
namespace jp.co.weltania.gyousei.MahoujinCommon
{
    public static class NamespaceDoc
    {
    }
}
