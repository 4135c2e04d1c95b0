// Stand-in for the maker's FendevioCommon2.Win32ErrorCode: why a data file could not be opened for writing.
namespace Hand.Fendevio.FendevioCommon2
{
    public enum Win32ErrorCode
    {
        NONE = 0,
        ERROR_ACCESS_DENIED = 5,
        ERROR_SHARING_VIOLATION = 32,
    }
}
