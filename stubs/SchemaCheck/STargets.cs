// Stand-in for the maker's STargets: the character set a value must fit.
namespace Hand.Fendevio.SchemaCheck
{
    public enum STargets
    {
        /// <summary>シフトJISで表せる文字</summary>
        Shift,
    }
}
