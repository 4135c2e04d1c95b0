// Stand-in for Infragistics' ButtonTool: a plain command.
namespace Infragistics.Win.UltraWinToolbars
{
    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }
}
