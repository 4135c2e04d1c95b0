// Stand-in for Infragistics' ListToolItem: an entry of a list tool.
namespace Infragistics.Win.UltraWinToolbars
{
    public class ListToolItem
    {
        public string Key { get; set; }
    }
}
