/*
 * Collects static helpers for form data held in a DataManager and for values read from it. One
 * helper shifts a stored year, month and day by half a year, keeping month-end days at month end.
 * Another clears form tables and fields whose names start with HT, apart from listed exceptions.
 * Others compare and convert dates, set and read the local-tax check flag, and turn database or
 * decimal values into numbers or trimmed strings. Most converters swallow exceptions and return a
 * fixed fallback: 0, "0", an empty string, or a DateTime bound.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public static class HojinUtility
    {
        /// <summary>
        /// 上半期に推移するときに使用する
        /// 月が７月から１２月までは－６（年は＋１）
        /// 月が１月から６月までは＋６
        /// 月末日の場合は、上半期に推移しても、推移後の月末日になるように調整あり
        /// </summary>
        public static void HalfYearKurikoshi(DataManager D_, string fieldYear_, string fieldMonth_, string fieldDay_)
        {
            // 月末日の場合は、上半期に推移しても、月末日になるように調整あり
            bool isFebruaryLastDay = false;
            // データ項目に値が設定されている場合は、月末日か判断する
            if (D_[fieldYear_].I != 0 && D_[fieldMonth_].I != 0 && D_[fieldDay_].I != 0)
            {
                // Despite its name, the flag is true for the last day of any month, using the
                // YMLastDay result for 1988 plus the stored year.
                isFebruaryLastDay = (D_[fieldDay_].I == Utility.YMLastDay(1988 + D_[fieldYear_].I, D_[fieldMonth_].I));
            }

            if (D_[fieldYear_].I != 0)
            {
                // The year must be updated before the month, because the month >6 test reads the
                // month before it is rewritten; month 12 gives year+1, month 1 keeps the year.
                D_[fieldYear_].SS = Convert.ToString((D_[fieldMonth_].I > 6 ? D_[fieldYear_].I + 1 : D_[fieldYear_].I));
            }
            if (D_[fieldMonth_].I != 0)
            {
                // Months 7–12 become 1–6 and months 1–6 become 7–12, so month 8 becomes 2 and
                // month 3 becomes 9.
                D_[fieldMonth_].SS = Convert.ToString((D_[fieldMonth_].I > 6 ? D_[fieldMonth_].I - 6 : D_[fieldMonth_].I + 6));
            }
            // 月末日調整処理
            if (D_[fieldYear_].I != 0 && D_[fieldMonth_].I != 0)
            {
                int lastDay = 0;
                // Recomputed for the shifted year and month. For example, year 5, month 8, day 31
                // is a month end, shifts to year 6, month 2, and takes the day YMLastDay returns
                // for 1994 and 2.
                lastDay = Utility.YMLastDay(1988 + D_[fieldYear_].I, D_[fieldMonth_].I);
                // 推移前が月末日の場合
                if (lastDay > 0 && isFebruaryLastDay)
                {
                    // A source month end is forced to the target month end, even when the target
                    // month is longer, such as month 2 shifting to month 8.
                    D_[fieldDay_].SS = lastDay.ToString();
                    return;
                }
                // Otherwise a day is only clamped when it overflows the target month; a zero day,
                // or a zero year or month, leaves the day unchanged.
                if (lastDay > 0 && D_[fieldDay_].I > lastDay)
                {
                    D_[fieldDay_].SS = lastDay.ToString();
                }
            }
        }

        /// <summary>
        /// 帳票処理年度を切り替え時にクリアしたいデータを初期化する。
        /// </summary>
        /// <param name="D"></param>
        public static void ClearFuhyoData(DataManager D, bool isTreeAndDB_)
        {
            // When false, only the tree items are cleared and the table rows are left in place.
            if (isTreeAndDB_)
            {
                // データベースの帳票データを全て削除
                System.Data.DataTable dt;
                foreach (System.Data.DataTable table_ in D.T.Tables)
                {
                    dt = table_;
                    // These three tables are skipped by exact name, while the item clearing below
                    // skips by name prefix.
                    if (dt.TableName == "HTEKIY1")
                    {
                        
                    }
                    else if (dt.TableName == "HT00341")
                    {
                        
                    }
                    else if (dt.TableName == "HTKTEI1")
                    {
                        
                    }
                    else if (dt.TableName.StartsWith("HT"))
                    {
                        // Only the rows are removed; table definitions stay, so later loads can
                        // refill the same tables.
                        D.T.Tables[dt.TableName].Rows.Clear();
                    }
                }
            }

            // ClearFuhyoTreeData is passed as the callback for EnumDataItemProc.
            D.EnumDataItemProc(new DataManager.DataItemCallBackProc(ClearFuhyoTreeData));
        }

        /// <summary>
        /// 帳票処理年度を切り替え時にクリアしたいデータを初期化する。
        /// </summary>
        /// <param name="key_"></param>
        /// <param name="item_"></param>
        private static void ClearFuhyoTreeData(string key_, DataItem item_)
        {
            // The prefixes HTEKIY, HT0034 and HTKTEI are kept, so those items survive a year
            // change.
            if (item_.FieldName.StartsWith("HTEKIY"))
            {
                return;
            }
            else if (item_.FieldName.StartsWith("HT0034"))
            {
                return;
            }
            else if (item_.FieldName.StartsWith("HTKTEI"))
            {
                return;
            }

            // Items not starting with HT are left untouched; HT items have A reset to 0 and their
            // four string members set to empty.
            if (item_.FieldName.StartsWith("HT"))
            {
                item_.A = 0;
                item_.SS = string.Empty;
                item_.LItems = string.Empty;
                item_.LName = string.Empty;
                item_.Tag = string.Empty;
            }
        }

        #region 日付比較 DateCompare

        public enum DateCompare
        {
            前者が大きい = 0,
            後者が大きい = 1,
            同じ = 2
        }

        /// <summary>
        /// (前者が大きい:0,後者が大きい:1,同じ:2)を返す
        /// </summary>
        /// <param name="y1_">前者の年</param>
        /// <param name="m1_">前者の月</param>
        /// <param name="d1_">前者の日</param>
        /// <param name="y2_">後者の年</param>
        /// <param name="m2_">後者の月</param>
        /// <param name="d2_">後者の日</param>
        /// <returns></returns>
        public static DateCompare CompareDate(int y1_, int m1_, int d1_, int y2_, int m2_, int d2_)
        {
            // Compares year, then month, then day, returning at the first difference; for
            // (2020,3,1) against (2020,2,28) the years tie and the month decides 前者が大きい.
            if (y1_ > y2_)
            {
                return DateCompare.前者が大きい;
            }
            else if (y1_ < y2_)
            {
                return DateCompare.後者が大きい;
            }
            if (m1_ > m2_)
            {
                return DateCompare.前者が大きい;
            }
            else if (m1_ < m2_)
            {
                return DateCompare.後者が大きい;
            }
            if (d1_ > d2_)
            {
                return DateCompare.前者が大きい;
            }
            else if (d1_ < d2_)
            {
                return DateCompare.後者が大きい;
            }
            return DateCompare.同じ;
        }

        #endregion 日付比較 DateCompare

        public static ShinkokuKubunCD GetShinkokuKubun(DataManager d_)
        {
            try
            {
                // Enum.ToObject does not reject numbers outside the enum, so an undefined code is
                // returned as is; only an exception while reading gives the fallback.
                return (ShinkokuKubunCD)Enum.ToObject(typeof(ShinkokuKubunCD), d_["X_SHINKOKUKBNkubunCD"].I);
            }
            catch (Exception)
            {
            }
            // Fallback when reading the field throws.
            return ShinkokuKubunCD.確定申告;
        }

        /// <summary>
        /// 帳票「地方税の計算」のチェック判定
        /// </summary>
        /// <param name="d_"></param>
        /// <returns><c>0</c>:判定<c>NG</c>／<c>1</c>:判定<c>OK</c></returns>
        public static string IsTihozeiCheck(DataManager d_)
        {
            // Because && binds tighter than ||, the last condition is true only when both C060001
            // and C200001 have no filled row.
            try
            {
                // 項目「K01000_T_1_1_40」が0の場合　又は
                if (d_["K01000_T_1_1_40"].I == 0 ||
                    // 表「CJIGYO1」に列C3が入力済みで列C22が未入力の行がある場合　又は
                    d_.T.Tables["CJIGYO1"].Select("C3 <> '' AND C22 = ''").Length != 0 ||
                    // 表「C060001」の列C401、表「C200001」の列C402がいずれも未入力の場合
                    d_.T.Tables["C060001"].Select("C401 <> ''").Length == 0 &&
                    d_.T.Tables["C200001"].Select("C402 <> ''").Length == 0
                    )
                {
                    // On NG the flag is reset to "0", so the next passing call returns "1".
                    d_["X_TihozeiCheckFlg"].SS = "0";
                    return "0";
                }
                else
                {
                    // The first pass after an NG, or from an initial "0", sets the flag and
                    // returns "1"; later passes return the stored X_TihozeiCheck field instead,
                    // which is a different field from the flag.
                    if (d_["X_TihozeiCheckFlg"].S == "0")
                    {
                        d_["X_TihozeiCheckFlg"].SS = "1";
                        return "1";
                    }
                    else
                    {
                        return d_["X_TihozeiCheck"].S;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached when a field or table read throws, such as a missing table name returning
            // null; the flag is then left unchanged.
            return "0";//判定<c>NG</c>
        }

        /// <summary>
        /// SQLのテーブルから取得したオブジェクトをDecimalに変換する。
        /// </summary>
        /// <param name="col_">変換する値</param>
        /// <returns>変換した値。</returns>
        public static decimal ConvDeci(object col_)
        {
            try
            {
                if (col_ == null)
                {
                    return 0;
                }
                else
                {
                    // DBNull's ToString is empty, so DBNull database values also give 0;
                    // non-numeric text fails in Convert and gives 0 through the catch.
                    if (col_.ToString() == "")
                    {
                        return 0;
                    }
                    return Convert.ToDecimal(col_);
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 共通プログラム内の桁数、小数点以下の桁数で指定された値をセットする場合、
        /// プログラム内でゼロのチェック等ができいなため、予めゼロのチェックを行い、
        /// ゼロが設定される場合、<c>Empty</c>を返します。
        /// </summary>
        /// <param name="value">値（小数点以下の桁数で指定されている想定です）</param>
        /// <returns></returns>
        public static string ConvertHoweverIfZeroBlank(decimal value)
        {
            if (value == 0)
            {
                return string.Empty;
            }
            // decimal keeps its scale in ToString, so 1.500m gives "1" and "500", and this method
            // returns "1.5".
            var values = value.ToString().Split('.');
            string value1 = values[0];
            if (values.Length == 1)
            {
                return value1;
            }
            string value2 = values[1].TrimEnd('0');
            if (string.IsNullOrEmpty(value2))
            {
                // A fraction of only zeros keeps one zero, so 2.000m gives "2.0"; DelAfterDPZero
                // instead drops the point entirely.
                value2 = "0";
            }

            return value1 + "." + value2;
        }

        /// <summary>
        /// 指定定数の最後のゼロを削除します。
        /// 例）2002.6000 → 2002.6
        ///     2002.0000 → 2002
        /// </summary>
        /// <param name="value_">値</param>
        /// <returns></returns>
        public static string DelAfterDPZero(string value_)
        {
            var values = value_.Split('.');
            string after = values.Length > 1 ? values[1].TrimEnd('0') : string.Empty;
            // The point is written only when digits remain, so "2002.0000" gives "2002" and text
            // without a point is returned unchanged.
            return values[0] + (after != string.Empty ? string.Format(".{0}", after) : string.Empty);
        }

        

        public static DateTime ConvertToDateTime(string era, int year, int month, int day)
        {
            try
            {
                // Any exception from the conversion gives DateTime.MinValue, which callers can
                // test for instead of catching.
                return Lambda.Utility.SeirekiToDateTime(era, year, month, day);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        

      

        /// <summary>
        /// 日付を加算する。
        /// </summary>
        /// <param name="date">日付</param>
        /// <param name="value">加算年</param>
        /// <returns></returns>
        public static DateTime DateTimeAddYears(DateTime date, int value)
        {
            try
            {
                return date.AddYears(value);
            }
            catch
            {
                // AddYears throws when the result leaves the DateTime range, so results past the
                // top clamp to MaxValue and those below the bottom to MinValue.
                return (value > 0) ? DateTime.MaxValue : DateTime.MinValue;
            }
        }


        /// <summary>
        /// 指定値と値の月数の差を求める
        /// </summary>
        /// <param name="toDate">比較値（大きいほうの日付をセットすること）</param>
        /// <param name="fromDate">指定値（小さいほうの日付をセットすること）</param>
        /// <returns>月数の差（＋：比較値が指定値より大きい場合、－：比較値が指定値より小さい場合）</returns>
        public static int CalculateDifferenceOfMonths(DateTime fromDate, DateTime toDate)
        {
            // Day values are ignored; from November of one year to February of the next gives
            // (2-11)+12 = 3, and a reversed order gives a negative count.
            return (toDate.Month - fromDate.Month) + ((toDate.Year - fromDate.Year) * 12);
        }

        /// <summary>
        /// 和暦の年月の日数を求める
        /// </summary>
        /// <param name="era">元号</param>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <returns>日数（元号、年、月のいずれかが未設定の場合は0）</returns>
        public static int DaysInMonth(int era, int year, int month)
        {
            // Any unset part (zero or negative) gives 0 without attempting the conversion.
            if (era <= 0 || year <= 0 || month <= 0)
            {
                return 0;
            }
            // Day 1 always exists, so only the era, year and month need to be valid; if conversion
            // fails the MinValue date gives 31, the days in its month.
            DateTime date = ConvertToDateTime(Utility.GengoString(era), year, month, 1);
            return DateTime.DaysInMonth(date.Year, date.Month);
        }

        public static string TrimCRLF(this string value)
        {
            // Removes every CR and LF anywhere in the string, not only at the end, so "a\r\nb"
            // becomes "ab".
            return value.Replace("\r", "").Replace("\n", "");
        }
    }
}
