// Stand-in for the maker's namespace Hand.Fendevio.Lambda.PseudoTemplateManager.SerchModel: print classes name it in a using line and use nothing from it.
namespace Hand.Fendevio.Lambda.PseudoTemplateManager.SerchModel
{
    public static class NamespaceDoc
    {
    }
}
