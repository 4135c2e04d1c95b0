// Stand-in for the framework's helpers (Hand.Fendevio.Lambda.Utility): rounding, Japanese era dates, input gating, small UI helpers.
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public static partial class Utility
    {
        public enum CheckState { Unchecked = 0, Checked = 1, Indeterminate = 2 }

        #region rounding

        /// <summary>
        /// Truncates toward zero. digits_ 0 or more keeps multiples of 10^digits_ (3: thousands);
        /// a negative digits_ keeps -digits_ decimal places (-2: hundredths).
        /// </summary>
        public static decimal RoundDown(decimal value_, int digits_)
        {
            decimal unit = Unit(digits_);
            return decimal.Truncate(value_ / unit) * unit;
        }

        /// <summary>Rounds away from zero, with the digits of RoundDown.</summary>
        public static decimal RoundUp(decimal value_, int digits_)
        {
            decimal unit = Unit(digits_);
            decimal units = value_ / unit;
            decimal whole = decimal.Truncate(units);
            if (whole != units) whole += Math.Sign(value_);
            return whole * unit;
        }

        /// <summary>The part that RoundDown drops.</summary>
        public static decimal Remainder(decimal value_, int digits_)
        {
            return value_ - RoundDown(value_, digits_);
        }

        private static decimal Unit(int digits_)
        {
            decimal unit = 1m;
            for (int i = 0; i < Math.Abs(digits_); i++) unit = digits_ > 0 ? unit * 10m : unit / 10m;
            return unit;
        }

        public static decimal NegativeToZero(decimal value_)
        {
            return value_ < 0 ? 0 : value_;
        }

        public static int NegativeToZero(int value_)
        {
            return value_ < 0 ? 0 : value_;
        }

        /// <summary>a_ / b_, or 0 when b_ is 0.</summary>
        public static decimal CalcDivision(decimal a_, decimal b_)
        {
            return b_ == 0 ? 0 : a_ / b_;
        }

        public static decimal Smallest(params decimal[] values_)
        {
            return values_.Min();
        }

        #endregion

        #region eras

        private static readonly string[] EraNames = { "", "明治", "大正", "昭和", "平成", "令和" };
        private static readonly int[] EraBaseYears = { 0, 1867, 1911, 1925, 1988, 2018 };

        /// <summary>Era number (1 明治 … 4 平成, 5 令和) of a full or one-character era name; 0 when unknown.</summary>
        public static int GengoNo(string era_)
        {
            era_ = (era_ ?? "").Trim();
            if (era_.Length == 0) return 0;
            for (int i = 1; i < EraNames.Length; i++)
            {
                if (era_ == EraNames[i] || era_ == EraNames[i].Substring(0, 1)) return i;
            }
            int no;
            return int.TryParse(era_, out no) && no > 0 && no < EraNames.Length ? no : 0;
        }

        public static string GengoString(int era_)
        {
            return era_ > 0 && era_ < EraNames.Length ? EraNames[era_] : "";
        }

        public static string GengoShortString(int era_)
        {
            string name = GengoString(era_);
            return name.Length > 0 ? name.Substring(0, 1) : "";
        }

        /// <summary>The full era name of a one-character one ("令" gives "令和"); other text is returned as it is.</summary>
        public static string GengoFromShort(string short_)
        {
            int era = GengoNo(short_);
            return era > 0 ? EraNames[era] : short_ ?? "";
        }

        /// <summary>The date of an era year, month and day; throws on an unknown era or an impossible date.</summary>
        public static DateTime WarekiToDateTime(int era_, int year_, int month_, int day_)
        {
            if (era_ <= 0 || era_ >= EraNames.Length) throw new ArgumentOutOfRangeException("era_");
            return new DateTime(EraBaseYears[era_] + year_, month_, day_);
        }

        /// <summary>The date of an era name with year, month and day.</summary>
        public static DateTime SeirekiToDateTime(string era_, int year_, int month_, int day_)
        {
            return WarekiToDateTime(GengoNo(era_), year_, month_, day_);
        }

        /// <summary>Last day of a Western-calendar month.</summary>
        public static int YMLastDay(int year_, int month_)
        {
            return DateTime.DaysInMonth(year_, month_);
        }

        /// <summary>Whether the era date is the last day of its month (false for an unknown era or month).</summary>
        public static bool IsYMLastDay_Wareki(string era_, int year_, int month_, int day_)
        {
            int era = GengoNo(era_);
            if (era == 0 || month_ < 1 || month_ > 12 || EraBaseYears[era] + year_ < 1) return false;
            return day_ == YMLastDay(EraBaseYears[era] + year_, month_);
        }

        #endregion

        #region data

        /// <summary>
        /// Whether a calculation may write the cell: false once the user has typed it
        /// (attribute column "A_" + column is FieldAttribute.Edited); true when the table has no
        /// attribute column for it.
        /// </summary>
        public static bool DataFieldInputCheck(DataRow row_, string column_)
        {
            string name = "A_" + column_;
            if (!row_.Table.Columns.Contains(name) || row_[name] == DBNull.Value) return true;
            return (FieldAttribute)Convert.ToInt32(row_[name]) != FieldAttribute.Edited;
        }

        /// <summary>Whether a calculation may write the field: false once the user has typed it (FieldAttribute.Edited).</summary>
        public static bool DataFieldInputCheck(DataManager d_, string field_)
        {
            return d_[field_].A != FieldAttribute.Edited;
        }

        /// <summary>Renumbers VIEWIDX 1..n in the order of sortColumn_.</summary>
        public static void ResetVIEWIDX(DataTable table_, string sortColumn_)
        {
            DataRow[] rows = table_.Select("", sortColumn_);
            for (int i = 0; i < rows.Length; i++) rows[i]["VIEWIDX"] = i + 1;
        }

        /// <summary>Swaps the values and attributes of two fields.</summary>
        public static void ChangeTreeData(DataManager d_, string field1_, string field2_)
        {
            DataItem a = d_[field1_], b = d_[field2_];
            object value = a.Value;
            FieldAttribute attribute = a.A;
            a.Value = b.Value;
            a.A = b.A;
            b.Value = value;
            b.A = attribute;
            d_.Modified = true;
        }

        /// <summary>Moves the tables of an older edition's file (OldT) into T, column by column where the names match.</summary>
        public static bool MoveToNewDB(DataManager d_, object option_, bool clearOld_)
        {
            try
            {
                foreach (DataTable table in d_.OldT.Tables) DataManager.CopyRows(table, d_.T);
                if (clearOld_) d_.OldT.Tables.Clear();
                d_.Modified = true;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Wraps text to lines_ lines of width_ characters (a longer text is cut).</summary>
        public static string ConvertMultiLineData(string text_, int lines_, int width_)
        {
            string flat = (text_ ?? "").Replace("\r", "").Replace("\n", "");
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < lines_ && i * width_ < flat.Length; i++)
            {
                if (i > 0) sb.Append("\r\n");
                sb.Append(flat.Substring(i * width_, Math.Min(width_, flat.Length - i * width_)));
            }
            return sb.ToString();
        }

        /// <summary>Text cut to length_ characters with "…" in the middle when longer.</summary>
        public static string GetEllipsisString(string text_, int length_)
        {
            text_ = text_ ?? "";
            if (text_.Length <= length_) return text_;
            int head = (length_ - 1) / 2;
            return text_.Substring(0, head) + "…" + text_.Substring(text_.Length - (length_ - 1 - head));
        }

        #endregion

        #region windows and processes

        /// <summary>A size in pixels at 96 dpi scaled to the window's screen.</summary>
        public static int AdjustDPI(IntPtr handle_, int value_)
        {
            using (Graphics g = Graphics.FromHwnd(handle_)) return (int)Math.Round(value_ * g.DpiX / 96f);
        }

        /// <summary>Fits a form into the working area of its screen.</summary>
        public static void FormSizeChange(Form form_)
        {
            Rectangle area = Screen.FromControl(form_).WorkingArea;
            form_.Size = new Size(Math.Min(form_.Width, area.Width), Math.Min(form_.Height, area.Height));
        }

        /// <summary>Gives a form the size, fitted into the working area of its screen.</summary>
        public static void FormSizeChange(Form form_, Size size_)
        {
            form_.Size = size_;
            FormSizeChange(form_);
        }

        public static void FormMinimumSizeChange(Form form_, Size size_)
        {
            form_.MinimumSize = size_;
        }

        /// <summary>Whether another program holds the file open.</summary>
        public static bool IsInUseFile(string path_)
        {
            if (!File.Exists(path_)) return false;
            try
            {
                using (File.Open(path_, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        /// <summary>Whether the program already runs in another process of this user.</summary>
        /// A lock on a file in the temporary folder, held while the process runs (a named mutex is not
        /// seen by other processes under Mono).
        public static bool IsDuplexExecution(string productName_)
        {
            string path = Path.Combine(Path.GetTempPath(), "Hand.Fendevio." + productName_ + "." + Environment.UserName + ".lock");
            _single = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                _single.Lock(0, 1);
                return false;
            }
            catch (IOException)
            {
                _single.Dispose();
                _single = null;
                return true;
            }
        }

        private static FileStream _single;

        #endregion
    }
}
