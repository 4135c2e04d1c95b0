namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C10008 の単位（人・千円・kW）。値は CityStatisticsCalculator・SummaryCalculator が同じ欄に書く数と同じ。
    /// </summary>
    public enum eFLD_3_1_2
    {
        人 = 1, 千円 = 2, ｋｗ = 5
    }
}
