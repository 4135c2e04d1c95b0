namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C10008 の単位（なし・千円・箇所）。値は CityStatisticsCalculator・SummaryCalculator が同じ欄に書く数と同じ。
    /// </summary>
    public enum eFLD_164
    {
        なし = 0, 千円 = 2, 箇所 = 3
    }
}
