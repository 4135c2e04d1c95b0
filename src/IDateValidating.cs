/*
 * Contract for date entry checks that can cancel through CancelEventArgs and optionally show a
 * message.
 */
using System.ComponentModel;


namespace Hand.Fendevio.Hojin37
{
	// 日付入力チェック
	interface IDateValidating
	{
		void DateValidating(CancelEventArgs e, bool isShowMessage);
		bool IsFormValidating { get; set; }
	}
}
