/*
 * Settable name and two rate values, which the CityTownVillage constructor copies.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class CityTownVillageOptions
    {
        public string Name { get; set; }

        public PerCapitaRate PerCapitaRate { get; set; }

        public PerIncomeRate PerIncomeRate { get; set; }
    }
}
