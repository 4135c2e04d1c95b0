// Stand-in for Infragistics.Shared.SubObjectBase, the base of the Infragistics setting objects.
namespace Infragistics.Shared
{
    public abstract class SubObjectBase
    {
    }
}
