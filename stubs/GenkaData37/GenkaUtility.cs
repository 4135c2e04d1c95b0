// Stand-in for the depreciation program's GenkaUtility: whether a data file's link version can be read.
using System;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.GenkaData37
{
    public static class GenkaUtility
    {
        /// <summary>The version lies between Ver.MIN_VER and Ver.MAX_VER.</summary>
        public static bool IsReadable(string version_, ProductType product_)
        {
            Version version;
            return Version.TryParse(version_, out version) && version >= Ver.MIN_VER && version <= Ver.MAX_VER;
        }

        /// <summary>The version is not older than Ver.MIN_VER (so an unreadable one is newer).</summary>
        public static bool IsReadableMin(string version_, ProductType product_)
        {
            Version version;
            return Version.TryParse(version_, out version) && version >= Ver.MIN_VER;
        }
    }
}
