// Stand-in for Infragistics.Win.DefaultableBoolean.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
}
