// Stand-in for the depreciation program's link versions: the versions of its data this program can read.
using System;

namespace Hand.Fendevio.GenkaData37
{
    public static class Ver
    {
        public static readonly Version MIN_VER = new Version(1, 0);
        public static readonly Version MAX_VER = new Version(1, 0);
    }
}
