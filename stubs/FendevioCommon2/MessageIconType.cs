// Stand-in for the maker's FendevioCommon2.MessageIconType: the icon of a message; both spellings the code uses name one value.
namespace Hand.Fendevio.FendevioCommon2
{
    public enum MessageIconType
    {
        NONE,
        INFORMATION,
        QUESTION,
        WARNING,
        ERROR,
        Information = INFORMATION,
    }
}
