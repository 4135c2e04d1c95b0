// Stand-in for the output record of the maker's print renderer (Print.dll): one field of a layout as it is about to be drawn.
using System.Drawing;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>One record of a layout: the field, its text lines and how it is drawn. The print classes' hooks change it before it is drawn.</summary>
    public class OutRecClass
    {
        public OutRecClass(FieldNameClass fieldName, DrawCode code)
        {
            FieldName = fieldName;
            Code = code;
        }

        public FieldNameClass FieldName { get; set; }
        public string[] Text { get; set; } = new string[] { string.Empty };
        public bool IsPrint { get; set; } = true;
        public bool IsMinus { get; set; }
        public JyokenClass Jyoken { get; } = new JyokenClass();
        public OutFormatClass OutFormat { get; } = new OutFormatClass();
        public PositionClass Position { get; } = new PositionClass();
        public RectangleF Range { get; set; } = new RectangleF(0, 0, 40, 4);
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 2.6f, GraphicsUnit.Millimeter);
        public float Stretch { get; set; } = 1.0f;
        public DrawCode Code { get; }
    }

    /// <summary>Print condition of a layout record.</summary>
    public class JyokenClass
    {
        public string 個別判定要素 = string.Empty;
        public bool 実体なし;
        public bool 条件あり;
    }

    /// <summary>Output format of a layout record: FormatString is used as string.Format(FormatString, value).</summary>
    public class OutFormatClass
    {
        public string FormatString = "{0}";
        public int 固定桁数;
        public int 切捨単位 = 1;
    }

    /// <summary>Placement of a layout record.</summary>
    public class PositionClass
    {
        public StringAlignment Alignment = StringAlignment.Near;
    }
}
