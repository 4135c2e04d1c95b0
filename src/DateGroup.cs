/*
 * Checks whether a date entered as separate era, year, month and day fields falls in the range
 * that the check treats as invalid across the era change, and shows message HOJIN104 for the named
 * form when it does. The constructor fixes the five field names, and both public Check overloads
 * read the current values from a DataManager. The second overload lets one value under edit
 * replace its stored value. Both funnel into one private check. Once the built-in range test
 * passes, that check defers to any AdditionalCheck subscriber.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using System;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 日付フィールドの項目番号セットチェッククラス
    /// </summary>
    public class DateGroup
    {
        /// <summary>
        /// Used for display and for matching the field under edit in Contains and the second Check
        /// overload, while the era value itself is read from _eraDenshiFieldName.
        /// </summary>
        private readonly string _eraFieldName;
        private readonly string _eraDenshiFieldName;
        private readonly string _yearFieldName;
        private readonly string _monthFieldName;
        private readonly string _dayFieldName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="eraFieldName">元号フィールド名（チェック表示用）</param>
        /// <param name="eraDenshiFieldName">元号電子フィールド名（元号の値の取得に使用）</param>
        /// <param name="yearFieldName">年フィールド名</param>
        /// <param name="monthFieldName">月フィールド名</param>
        /// <param name="dayFieldName">日フィールド名</param>
        public DateGroup(string eraFieldName, string eraDenshiFieldName, string yearFieldName, string monthFieldName, string dayFieldName)
        {
            _eraFieldName = eraFieldName;
            _eraDenshiFieldName = eraDenshiFieldName;
            _yearFieldName = yearFieldName;
            _monthFieldName = monthFieldName;
            _dayFieldName = dayFieldName;
        }

        /// <summary>
        /// 追加チェック
        /// </summary>
        public event Func<bool, bool> AdditionalCheck;

        /// <summary>
        /// 構成しているフィールド名かチェック
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public bool Contains(string fieldName)
        {
            // The era-denshi field name is not matched here, so only the era, year, month and day
            // field names count as members.
            return fieldName == _eraFieldName || fieldName == _yearFieldName
                || fieldName == _monthFieldName || fieldName == _dayFieldName;
        }

        /// <summary>
        /// チェック
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="messageMan"></param>
        /// <param name="tyohyoName"></param>
        /// <param name="isShowMessage"></param>
        /// <returns></returns>
        public bool Check(DataManager dm, MessageManager messageMan, string tyohyoName, bool isShowMessage = true)
        {
            // All four values come from the stored data, so this overload checks the date as
            // already saved.
            var era = dm[_eraDenshiFieldName].I;
            var eraYear = dm[_yearFieldName].I;
            var month = dm[_monthFieldName].I;
            var day = dm[_dayFieldName].I;
            return Check(era, eraYear, month, day, messageMan, tyohyoName, isShowMessage);
        }

        /// <summary>
        /// チェック
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="messageMan"></param>
        /// <param name="tyohyoName"></param>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool Check(DataManager dm, MessageManager messageMan, string tyohyoName, string fieldName, int value)
        {
            // The edited field's new value replaces its stored value before the check, so a date
            // can be validated before the value is written; an era edit is matched by
            // _eraFieldName but its value is used as the era code.
            var era = fieldName == _eraFieldName ? value : dm[_eraDenshiFieldName].I;
            var eraYear = fieldName == _yearFieldName ? value : dm[_yearFieldName].I;
            var month = fieldName == _monthFieldName ? value : dm[_monthFieldName].I;
            var day = fieldName == _dayFieldName ? value : dm[_dayFieldName].I;
            // isShowMessage is not passed, so this overload always takes the default and shows the
            // message on failure.
            return Check(era, eraYear, month, day, messageMan, tyohyoName);
        }

        /// <summary>
        /// チェック
        /// </summary>
        /// <param name="era"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="messageMan"></param>
        /// <param name="tyohyoName"></param>
        /// <param name="isShowMessage"></param>
        /// <returns></returns>
        private bool Check(int era, int year, int month, int day, MessageManager messageMan, string tyohyoName, bool isShowMessage = true)
        {
            // 平成３１年５月以降、令和元年４月以前はエラー
            if ((era == 4 && year > 31) || (era == 4 && year == 31 && month >= 5)||(era==5 && year==1 && month <= 4))
            {
                // For example, era 4, year 31, month 5 fails through the second test, while era 5,
                // year 1, month 5 passes all three tests and moves on to AdditionalCheck.
                if (isShowMessage)
                {
                    messageMan.MessageShow("HOJIN104", new[] { tyohyoName });
                }
                return false;
            }

            // With no subscriber the result is true; with several subscribers the multicast
            // delegate returns only the last handler's result.
            return AdditionalCheck?.Invoke(isShowMessage) ?? true;
        }

        /// <summary>
        /// 元号フィールド名
        /// </summary>
        public string EraFieldName => _eraFieldName;
    }
}
