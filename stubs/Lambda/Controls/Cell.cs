// Stand-in for the framework's Lambda.Controls cell definitions (Cell, FixedCell and their enums); a cell is read from its .resx text.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>Kind of value a cell holds.</summary>
    public enum ValueType { Long, String }

    /// <summary>Editor a cell uses.</summary>
    public enum CellControl { TextBox, ComboBox, CheckBox, RadioGroup, Button }

    /// <summary>Layout of a row list: one line per record, or one record laid out down the page.</summary>
    public enum MeisaiType { 横, KAKUTEI1 = 横, 縦, 縦型 = 縦, Vertical = 縦 }

    /// <summary>Colour set of a row.</summary>
    public enum LaColorIndex { HCBase, Title, TERU_INPUT }

    /// <summary>
    /// An input cell: the field it shows and where. In a .resx its text is
    /// "field;x,y,w,h[;editor name][;S][;C]" (S: a string value, C: edited in a combo box).
    /// </summary>
    [Serializable, TypeConverter(typeof(CellConverter))]
    public class Cell
    {
        public string FieldName { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; } = new Size(100, 18);
        public ValueType ValueType { get; set; }
        public CellControl ControlType { get; set; }
        /// <summary>Name of the form's control that edits this cell, when it is not a plain text box.</summary>
        public string EditorName { get; set; }
        public string MovePrev { get; set; }
        public string MoveNext { get; set; }
        public bool StringNum { get; set; }
        public bool CommaOff { get; set; }
        public bool HalfNum { get; set; }
        public int MaxInt { get; set; }

        /// <summary>Column of a detail cell ("H070111" table, field "H07011_D_1_C3" → "C3").</summary>
        public string ColumnName
        {
            get { int i = FieldName.IndexOf("_D_"); return i < 0 ? null : FieldName.Substring(FieldName.IndexOf('_', i + 3) + 1); }
        }

        internal static Rectangle ParseRect(string s)
        {
            string[] p = s.Split(',');
            return new Rectangle(int.Parse(p[0]), int.Parse(p[1]), int.Parse(p[2]), int.Parse(p[3]));
        }
    }

    /// <summary>A fixed text of a row. In a .resx its text is "x,y,w,h;text".</summary>
    [Serializable, TypeConverter(typeof(CellConverter))]
    public class FixedCell
    {
        public string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleLeft;
    }

    /// <summary>Reads a Cell or FixedCell from its .resx text.</summary>
    public class CellConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string[] p = ((string)value).Split(new[] { ';' }, 3);
            if (char.IsDigit(p[0][0]))
            {
                Rectangle f = Cell.ParseRect(p[0]);
                return new FixedCell { Location = f.Location, Size = f.Size, Text = p.Length > 1 ? p[1] + (p.Length > 2 ? ";" + p[2] : "") : "" };
            }
            Rectangle r = Cell.ParseRect(p[1]);
            Cell c = new Cell { FieldName = p[0], Location = r.Location, Size = r.Size };
            foreach (string opt in p.Length > 2 ? p[2].Split(';') : new string[0])
            {
                if (opt == "S") c.ValueType = ValueType.String;
                else if (opt == "C") c.ControlType = CellControl.ComboBox;
                else if (opt.Length > 0) c.EditorName = opt;
            }
            return c;
        }
    }
}
