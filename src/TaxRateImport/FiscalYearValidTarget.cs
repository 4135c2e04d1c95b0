namespace Hand.Fendevio.Hojin37.TaxRateImport
{
	/// <summary>
	/// None is the zero default, and Start and End mark the two ends of a date range.
	/// </summary>
	enum FiscalYearValidTarget
	{
		None = 0,

		/// <summary>
		/// 年月以上
		/// </summary>
		Start = 1,

		/// <summary>
		/// 年月未満
		/// </summary>
		End = 2,
	}
}
