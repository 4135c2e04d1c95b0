// Stand-in for namespaces of the maker's libraries that the print classes import (using lines) and use nothing from; each holds a type so that it exists.
namespace Hand.Fendevio.Drawing { internal static class PrintImportedNamespace { } }
namespace Hand.Fendevio.Shared { internal static class PrintImportedNamespace { } }
namespace Hand.Fendevio.Shared.Print { internal static class PrintImportedNamespace { } }
namespace Hand.Fendevio.Shared37 { internal static class PrintImportedNamespace { } }
namespace Hand.Fendevio.Common { internal static class PrintImportedNamespace { } }
namespace Hand.Fendevio.UT { internal static class PrintImportedNamespace { } }
namespace Hand.Fendevio.Sql { internal static class PrintImportedNamespace { } }
namespace Hand.Fendevio.Misc.Enum { internal static class PrintImportedNamespace { } }
namespace Hand.Fendevio.Jyoho { internal static class PrintImportedNamespace { } }
namespace Hand.Com { internal static class PrintImportedNamespace { } }
namespace Hand.Scripting { internal static class PrintImportedNamespace { } }
namespace Hand.NumeralStringServices { internal static class PrintImportedNamespace { } }
