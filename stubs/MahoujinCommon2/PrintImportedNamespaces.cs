// Stand-in for namespaces of the maker's libraries that the print classes import (using lines) and use nothing from; each holds a type so that it exists.
namespace MahoujinShared37 { internal static class PrintImportedNamespace { } }
namespace jp.co.weltania.gyousei.MahoujinCommon { internal static class PrintImportedNamespace { } }
