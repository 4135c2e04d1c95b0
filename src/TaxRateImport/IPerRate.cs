/*
 * Contract for a tax rate whose applicable period is exposed as a fiscal-year range.
 */
using System;

namespace Hand.Fendevio.Hojin37.TaxRateImport
{
	/// <summary>
	/// 適用期間である税率（割合）のインターフェース
	/// </summary>
	interface IPerRate 
	{
		FiscalYearValidRange Range { get; }
	}
}
