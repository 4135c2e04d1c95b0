// Stand-in for the framework's optional column of a data list (shown when IsUse is set).
namespace Hand.Fendevio.Lambda
{
    public class DataListColumn
    {
        public bool IsUse { get; set; }
    }
}
