// Stand-in for the maker's FileSystemError: what is wrong with a folder (flags).
using System;

namespace Hand.Fendevio.FendevioCommon2
{
    [Flags]
    public enum FileSystemError
    {
        None = 0,
        NotFoundDirectory = 1,
        IsNotDirectory = 2,
        PathMaxLenOver = 4,
        Unautherized = 8,
        NotReadable = 16,
    }
}
