namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// フォームのグリッドの表示反映のインターフェース
	/// </summary>
	public interface IRefreshCell
	{
		/// <summary>
		/// グリッドの表示反映
		/// </summary>
		void RefreshCell();
	}
}
