namespace Hand.Fendevio.Hojin37
{
	// ユーザコントロールXBRL用インターフェース
	public interface IUserControlXBRL
	{
		/// <summary>
		/// ユーザコントロールXBRL用インターフェースメソッド
		/// </summary>
		void ShowInitialPanel(XBRLManager XBRL_);

		/// <summary>
		// 入力チェック
		/// </summary>
		bool CheckInputData(XBRLManager xbrlManager_);
	}
}
