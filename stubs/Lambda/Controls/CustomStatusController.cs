// Stand-in: the namespace Hand.Fendevio.Lambda.Controls.CustomStatusController, which FormMain names in a using line.
namespace Hand.Fendevio.Lambda.Controls.CustomStatusController
{
    internal static class NamespaceMarker { }
}
