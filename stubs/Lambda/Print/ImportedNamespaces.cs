// Stand-in for namespaces of the maker's framework that the print classes import (using lines) and use nothing from; each holds a type so that it exists.
namespace Hand.Fendevio.Lambda.Drawing { internal static class NamespaceMarker { } }
namespace Hand.Fendevio.Lambda.LibZ { internal static class NamespaceMarker { } }
namespace Hand.Fendevio.Lambda.PseudoTemplateManager.SerchModel { internal static class NamespaceMarker { } }
namespace Hand.Fendevio.Lambda.shstd { internal static class NamespaceMarker { } }
namespace Hand.Fendevio.Lambda.hjstd { internal static class NamespaceMarker { } }
namespace Hand.Fendevio.Lambda.ShainInfomation { internal static class NamespaceMarker { } }
namespace Hand.Fendevio.Lambda.InputForm { internal static class NamespaceMarker { } }
namespace Hand.Fendevio.Lambda.DataRules { internal static class NamespaceMarker { } }
