// Stand-in for the maker's CheckData: a value and the kind of characters it may hold.
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck
{
    public class CheckData
    {
        public CheckData(string value_, FieldAttribute attribute_)
        {
            Value = value_;
            Attribute = attribute_;
        }

        public string Value { get; }
        public FieldAttribute Attribute { get; }
    }
}
