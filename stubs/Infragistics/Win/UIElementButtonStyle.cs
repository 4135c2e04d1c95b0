// Stand-in for Infragistics.Win.UIElementButtonStyle.
namespace Infragistics.Win
{
    /// <summary>
    /// Infragistics defines more button styles than these three.
    /// </summary>
    public enum UIElementButtonStyle { Default, Borderless, Office2007RibbonButton }
}
