// Stand-in for the maker's error-tab setting: one tab of the error list and the menu kubun it gathers.
namespace Hand.Fendevio.Schema
{
    public class SchemaTabPage
    {
        public SchemaTabPage(string kubun_, string text_)
        {
            Kubun = kubun_;
            Text = text_;
        }

        public string Kubun { get; }
        public string Text { get; }
    }
}
