// Stand-in: the namespace Infragistics.Win.UltraWinDataSource, which Table_H07011 and FormMain name in a using line.
namespace Infragistics.Win.UltraWinDataSource
{
    internal static class NamespaceMarker { }
}
