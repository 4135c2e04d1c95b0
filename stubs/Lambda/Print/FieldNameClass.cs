// Stand-in for the field name of the maker's print renderer (Print.dll): TAG_T_a_b_c (single field), TAG_D_g_Cn (column n of detail group g), or NAME_PART.
namespace Hand.Fendevio.Lambda.Print
{
    public class FieldNameClass
    {
        private readonly string name;

        public FieldNameClass(string name)
        {
            this.name = name ?? string.Empty;
            string[] parts = this.name.Split('_');
            タグ名 = parts[0];
            if (parts.Length == 5 && parts[1] == "T")
            {
                要素１ = parts[2];
                要素２ = parts[3];
                要素３ = parts[4];
            }
            else if (parts.Length == 4 && parts[1] == "D" && parts[3].StartsWith("C"))
            {
                要素１ = parts[2];
                Column = parts[3];
                要素３ = parts[3].Substring(1);
            }
            else if (parts.Length > 1)
            {
                要素１ = this.name.Substring(タグ名.Length + 1);
            }
        }

        public string タグ名 { get; }
        public string 要素１ { get; } = string.Empty;
        public string 要素２ { get; } = string.Empty;
        public string 要素３ { get; } = string.Empty;
        public string Column { get; } = string.Empty;
        public DataKind _データ種類 { get; set; }

        public override string ToString()
        {
            return name;
        }

        public static implicit operator string(FieldNameClass fieldName)
        {
            return fieldName?.ToString();
        }
    }
}
