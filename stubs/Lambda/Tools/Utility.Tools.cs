// Stand-in for the framework's Utility (part used by the tools): decodes a field format against a saved return.
using System.Text.RegularExpressions;

namespace Hand.Fendevio.Lambda
{
    public static partial class Utility
    {
        /// <summary>
        /// Replaces each "&lt;FIELD&gt;" in format_ with the field's text in data_, and each
        /// "&lt;FIELD=v1:text1,v2:text2&gt;" with the text given for the field's value (empty when none is).
        /// </summary>
        public static string FieldFormatDecode(MahoujinData data_, string format_)
        {
            return Regex.Replace(format_, "<([^=>]+)(=([^>]*))?>", m =>
            {
                string value = data_.Data[m.Groups[1].Value].S;
                if (!m.Groups[2].Success) return value;
                foreach (string pair in m.Groups[3].Value.Split(','))
                {
                    int colon = pair.IndexOf(':');
                    if (colon > 0 && pair.Substring(0, colon) == value) return pair.Substring(colon + 1);
                }
                return "";
            });
        }
    }
}
