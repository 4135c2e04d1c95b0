// Stand-in for namespaces of the depreciation program's data library that the print classes import (using lines) and use nothing from; each holds a type so that it exists.
namespace GenkaData37 { internal static class PrintImportedNamespace { } }
namespace Hand.Fendevio.GenkaData37 { internal static class PrintImportedNamespace { } }
