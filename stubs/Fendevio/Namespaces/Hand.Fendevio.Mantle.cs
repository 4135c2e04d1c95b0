// Stand-in: the namespace Hand.Fendevio.Mantle, which Table_HTEKIY names in a using line; nothing from it is used.
namespace Hand.Fendevio.Mantle
{
    internal static class NamespaceMarker { }
}
