// Stand-in for the framework's print helper of Hand.Fendevio.Lambda.Utility (the rest of Utility is in Data/Utility.cs).
using System.Collections.Generic;
using System.Text;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Lambda
{
    public static partial class Utility
    {
        /// <summary>Breaks the tax accountant's address into lines of at most width half-width places (a full-width letter takes two).</summary>
        public static void ZeirishiAddressStringAdjust(ref OutRecClass outrec, int width)
        {
            Encoding shiftJis = Encoding.GetEncoding(932);
            var lines = new List<string>();
            var line = new StringBuilder();
            foreach (char letter in string.Concat(outrec.Text))
            {
                if (shiftJis.GetByteCount(line.ToString() + letter) > width)
                {
                    lines.Add(line.ToString());
                    line.Clear();
                }
                line.Append(letter);
            }
            lines.Add(line.ToString());
            outrec.Text = lines.ToArray();
        }
    }
}
