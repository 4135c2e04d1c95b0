// Stand-in for Infragistics' HAlign setting.
namespace Infragistics.Win
{
    public enum HAlign { Default, Left, Center, Right }
}
