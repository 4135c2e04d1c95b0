/*
 * Joins conditions with And or Or, and None is the zero default.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
	enum LogicalOperatorType
	{
		None = 0,
		And = 1,
		Or = 2,
	}
}
