// Stand-in for the framework's Row: a panel that shows cells of the return data in bound editors and hands edits to its form.
namespace Hand.Fendevio.Lambda.Controls
{
    public class Row
    {
        /// <summary>True when the text is one byte wide in Shift_JIS.</summary>
        public static bool IsHalfWidth(string text)
        {
            return System.Text.Encoding.GetEncoding(932).GetByteCount(text) == text.Length;
        }
    }
}
