/*
 * Holds a name and its per-capita and per-income rates, copied once from an options object and
 * read-only afterward.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class CityTownVillage
    {
        public CityTownVillage(CityTownVillageOptions options)
        {
            Name = options.Name;
            PerCapitaRate = options.PerCapitaRate;
            PerIncomeRate = options.PerIncomeRate;
        }

        public string Name { get; }

        public PerCapitaRate PerCapitaRate { get; }

        public PerIncomeRate PerIncomeRate { get; }
    }
}
