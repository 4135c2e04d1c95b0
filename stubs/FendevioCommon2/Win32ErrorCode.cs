// Stand-in for the maker's Win32 error-code enum (Hand.Fendevio.FendevioCommon2.Win32ErrorCode).
namespace Hand.Fendevio.FendevioCommon2
{
    public enum Win32ErrorCode
    {
        NONE = 0,
    }
}
