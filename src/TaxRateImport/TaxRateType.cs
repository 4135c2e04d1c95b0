namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    /// <summary>
    /// C200001.C700: PartA (0) takes the per-capita amounts from the 24-slot table C701..C820
    /// (均等割額表 selected); the default 1 keeps the 8-slot layout.
    /// </summary>
    enum TaxRateType
    {
        PartA = 0,
    }
}
