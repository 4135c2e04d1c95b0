/*
 * Converts the filing data held in a DataManager between filing stages, and upgrades files from
 * older editions when they are opened. Kurikoshi and Yotei first call InitProc to stamp the
 * edition, ban and version fields. They then run the matching converter's steps in a fixed order:
 * PreExecute, Execute, OldExecute for old editions, then PostExecute. MenuConvert switches D.T
 * between two menu tables: "MainMenu", which is the live menu, and "MainMenuBK", a backup of the
 * normal menu kept while the 予定 layout is active. It carries VISIBLE flags across by ID and KUBUN.
 * ConvertOpen.MatchingVersion migrates old databases, applies edition-specific field fixes, merges
 * the embedded menu XML into the stored menus and renumbers SORT for each KUBUN.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	///	ファイル変換メインクラス
	/// </summary>
	public static class ConvertMain
	{
		/// <summary>
		///	繰越変換
		/// </summary>
		/// <param name="D">DataManager</param>
		/// <overloads>繰越変換</overloads>
		public static void Kurikoshi(DataManager D)
		{
			try
			{
				// 変換前初期化
				InitProc(D);

				// 予定のメニュー編集
				if(D["X_SHINKOKUKBNkubunCD"].I == 27)
				{
					// With code 27, passing false restores the backed-up normal menu before the
					// carry-forward runs; if no backup with rows exists, the menu stays as it is.
					MenuConvert.YoteiMenuEdit(false, D);
				}

				// In henkan mode only the field stamping and the menu restore above take place; no
				// stage conversion runs.
				if(!D.IsHenkanMode) {
					// Code 2 selects the 中間 converter and every other code uses the 繰越 converter.
					// Both run in the same order, and OldExecute runs only between Execute and
					// PostExecute for old editions.
					if(D["X_SHINKOKUKBNkubunCD"].I == 2) {		// 中間申告
						ConvertChukan.PreExecute1(D);
						ConvertChukan.NewDataProc(D);
						ConvertChukan.Execute(D);
						if(D.IsOldEdition) {
							ConvertChukan.OldExecute(D);
						}
						ConvertChukan.PostExecute(D);

					} else {	// 繰越・確定
						ConvertKurikoshi.PreExecute1(D);
						ConvertKurikoshi.NewDataProc(D);
						ConvertKurikoshi.Execute(D);
						if(D.IsOldEdition) {
							ConvertKurikoshi.OldExecute(D);
						}
						ConvertKurikoshi.PostExecute(D);
					}
				}
			}
			catch(Exception ex) { throw ex; }
		}

		/// <summary>
		///	繰越展開
		/// </summary>
		/// <param name="D">DataManager</param>
		/// <overloads>一時繰越方式用</overloads>
		public static void Yotei(DataManager D)
		{
			try
			{
				// The fields are stamped before the confirmation below, so they stay updated even
				// when the user cancels.
				InitProc(D);

				bool isTrueYoteiFlag = false;

				// 予定展開終了フラグチェック
				// CKYOTU_T_6_1_2 or CKYOTU_T_6_1_3 が要の場合は、
				// 予定からの翌年度繰越が可能
				if(D["CKYOTU_T_6_1_2"].S == "要" || D["CKYOTU_T_6_1_3"].S == "要") {
					isTrueYoteiFlag = true;
				} else if(D.ProgressDialog2.MessageShow(D.MessageManKobetu,
					"HOJIN022", new string[] { D["X_Number"].S, D[LambdaMainProperty.NameField].S }) == "HOJIN022OK") {
					isTrueYoteiFlag = true;
				} else {					
					// Reached when neither field holds "要" and the answer to HOJIN022 (shown with
					// X_Number and the name field) is anything but HOJIN022OK. The cancel
					// exception leaves through the rethrow, so no 予定 conversion or menu swap
					// happens.
					throw new LambdaCancelException("HOJIN022 Message Yotei Cancel");
				}

				if(isTrueYoteiFlag) {
					ConvertYotei.Execute(D);
					if(D.IsOldEdition) {
						ConvertYotei.OldExecute(D);
					}
					// The menu is swapped to the 予定 layout only after PostExecute has finished.
					ConvertYotei.PostExecute(D);

					// 予定のメニュー編集
					MenuConvert.YoteiMenuEdit(true, D);
				}
			}
			catch(Exception ex) { throw ex; }
		}

		/// <summary>
		/// 再入力する場合の一時フィールド初期化
		/// </summary>
		/// <param name="D"></param>
		public static void Syusei(DataManager D)
		{
			try
			{
				// PreExecute must precede Execute; together they reset the temporary fields so the
				// data can be entered again.
				ConvertSyusei.PreExecute(D);
				ConvertSyusei.Execute(D);
			}
			catch(Exception ex) { throw ex; }
		}

		public static void Open(DataManager D)
		{
			try
			{
				// All open-time conversion is delegated to MatchingVersion.
				ConvertOpen.MatchingVersion(D);
			}
			catch(Exception ex) { throw ex; }
		}

		/// <summary>
		/// 変換前初期化
		/// </summary>
		/// <param name="D_">DataManager</param>
		private static void InitProc(DataManager D_)
		{
			// 年度・版・バージョンをフィールドに設定する
			D_["X_Nendo"].SS = D_.Edition.ToString();
			// The values come from the running DataManager, not from the file, so later converters
			// see the current edition, ban and version.
			D_["X_Ban"].SS = D_.Ban.ToString();
			D_["X_Version"].SS = D_.Version.ToString();
		}
	}

	/// <summary>
	/// メニュー変換
	/// </summary>
	public static class MenuConvert
	{
		/// <summary>
		/// 予定のメニュー編集
		/// </summary>
		/// <param name="isYotei_"></param>
		/// <param name="D_"></param>
		public static void YoteiMenuEdit(bool isYotei_, DataManager D_)
		{
			// 予定なら予定用のメニューデータに切り替える
			if(isYotei_)
			{
				// メニューデータ(予定)読込み
				MainMenuDataSet newMenuDataSet = new MainMenuDataSet();
				// The 予定 menu is read from an embedded UTF-8 XML resource.
				StreamReader sr = new StreamReader(
					Assembly.GetExecutingAssembly().GetManifestResourceStream("Hand.Fendevio.Hojin37.MenuData_Yotei.xml"),
					System.Text.Encoding.GetEncoding("UTF-8"));
				newMenuDataSet.ReadXml(sr);

				// 現在のメニューデータをコピー
				DataSet tmp = new DataSet();
				// The live menu is copied into a separate DataSet under the backup name. This copy
				// survives both the removal of MainMenu and the deletion of any older backup
				// below.
				tmp.Tables.Add(D_.T.Tables["MainMenu"].Copy());
				tmp.Tables["MainMenu"].TableName = "MainMenuBK";

				// 現在のメニューデータを予定用に入れ替え
				D_.T.Tables.Remove("MainMenu");
				// The copy of the 予定 table keeps the name MainMenu, so it becomes the live menu.
				D_.T.Tables.Add(newMenuDataSet.Tables["MainMenu"].Copy());

				// 既存のバックアップがあれば削除
				if(D_.T.Tables.Contains("MainMenuBK") &&
					D_.T.Tables.CanRemove(D_.T.Tables["MainMenuBK"])) {
					// An older backup is dropped first, because adding a second table with the
					// same name to a DataTableCollection throws.
					D_.T.Tables.Remove("MainMenuBK");
				}
				// 表示設定が消える為
				// 隠し処理を待避データから上書きしてやる
				D_.T.Tables.Add(tmp.Tables["MainMenuBK"].Copy());
				// Each deletable (CANDEL) row of the new menu takes VISIBLE from the backup row
				// with the same ID and KUBUN that is also CANDEL. Rows without a match keep the
				// XML default, so an item the user hid in the normal menu stays hidden in the 予定
				// menu.
				foreach(DataRow dr in D_.T.Tables["MainMenu"].Select("CANDEL = true")) {
					DataRow[] tmpRow = D_.T.Tables["MainMenuBK"].Select(string.Format("ID = '{0}' AND KUBUN = '{1}' AND CANDEL = true",
						dr["ID"], dr["KUBUN"]));

					if(tmpRow.Length == 0) { continue; }
					dr.BeginEdit();
					dr["VISIBLE"] = tmpRow[0]["VISIBLE"];
					dr.EndEdit();
				}

				// With false, the target is MainMenu, which is now the 予定 menu; its SORT numbers
				// are rebuilt against the 予定 XML.
				ConvertOpen.ConvertMenu(D_, newMenuDataSet.Tables["MainMenu"], false);
			}
			// 予定以外に戻すなら待避していたメニューデータに切り替える
			else
			{
				// The restore runs only when a backup with rows exists; otherwise the current menu
				// is left in place.
				if(D_.T.Tables["MainMenuBK"] != null && D_.T.Tables["MainMenuBK"].Rows.Count > 0) {

					// 現在のメニュー情報の移行
					foreach(DataRow dr in D_.T.Tables["MainMenu"].Select("CANDEL = true")) {
						// This is the reverse direction: VISIBLE flags of CANDEL rows changed in
						// the 予定 menu are written back into the backup, so they carry over to the
						// normal menu.
						DataRow[] tmpRow = D_.T.Tables["MainMenuBK"].Select(string.Format("ID = '{0}' AND KUBUN = '{1}' AND CANDEL = true",
							dr["ID"], dr["KUBUN"]));

						if(tmpRow.Length == 0) { continue; }
						tmpRow[0].BeginEdit();
						tmpRow[0]["VISIBLE"] = dr["VISIBLE"];
						tmpRow[0].EndEdit();
					}


					// 既存のメニュー情報と入れ替え
					MainMenuDataSet newMenuDataSet = new MainMenuDataSet();
					StreamReader sr = new StreamReader(
						Assembly.GetExecutingAssembly().GetManifestResourceStream("Hand.Fendevio.Hojin37.MenuData.xml"),
						System.Text.Encoding.GetEncoding("UTF-8"));
					newMenuDataSet.ReadXml(sr);

					// With true, the target is MainMenuBK, so the backup is renumbered against the
					// normal menu XML before it is renamed.
					ConvertOpen.ConvertMenu(D_, newMenuDataSet.Tables["MainMenu"], true);
					// MainMenu is removed first to free the name for the rename that follows.
					D_.T.Tables.Remove("MainMenu");
					D_.T.Tables["MainMenuBK"].TableName = "MainMenu";
				}
			}
		}
	}

	/// <summary>
	/// 開く変換
	/// </summary>
	public class ConvertOpen
	{
		/// <summary>
		/// バージョンに応じた変換処理
		/// </summary>
		/// <param name="D"></param>
		public static void MatchingVersion(DataManager D)
		{
			try
			{
				// 旧DBの場合、ここで新しいDataSetに移行させる
				if(D.OldT.Tables.Count > 0) {
					// When the old DataSet has tables, the data is moved into D.T first, and every
					// later step works on D.T.
					MoveToNewDB(D);
				}

				// 開く時のファイルのバージョン
				double version = Convert.ToDouble(D.FileVersion);

				// 2024版
				if(D.FileEdition == "2024" ||
					// 2025年度でバージョン2未満の場合
					(D.FileEdition == "2025" && version < 2))
				{
					// Edition 2024 with version ≤ 1 runs all three conversions, and 2024 above 1
					// skips Convert36V20. Edition 2025 with version ≤ 1 runs only Convert37V20,
					// while 2025 at 1.5 runs no field conversion but still gets the menu merge
					// below.
					if(D.FileEdition == "2024") {
						if(version <= 1) { Convert36V20(D); }
						ConvertOld_36To37(D);
						Convert37V20(D);
					} else if(version <= 1) {
						Convert37V20(D);
					}

					// 新しいメニューデータを読込む
					MainMenuDataSet newMenuDataSet = new MainMenuDataSet();
					// Both the normal and the 予定 menu templates are loaded, because 予定 files hold
					// one of each.
					MainMenuDataSet newYoteiMenuDataSet = new MainMenuDataSet();

					Assembly asm = Assembly.GetExecutingAssembly();

					newMenuDataSet.Clear();
					StreamReader sr = new StreamReader(
					asm.GetManifestResourceStream("Hand.Fendevio.Hojin37.MenuData.xml"),
					System.Text.Encoding.GetEncoding("UTF-8"));

					newMenuDataSet.ReadXml(sr);

					newYoteiMenuDataSet.Clear();
					sr = new StreamReader(
					asm.GetManifestResourceStream("Hand.Fendevio.Hojin37.MenuData_Yotei.xml"),
					System.Text.Encoding.GetEncoding("UTF-8"));

					newYoteiMenuDataSet.ReadXml(sr);

					// 予定なら旧バックアップ(現メニュー)と突き合わせる
					bool isYotei = (D["X_SHINKOKUKBNkubunCD"].I == 27);

					// H17040(HOJIN)の表示状態を保持
					bool isPreHei17Menu = false;
					if(D.FileEdition == "2024") {
						// In 予定 mode the normal menu lives in MainMenuBK. The H17040 HOJIN
						// visibility is read before the MenuManager calls below touch that table.
						var isopenedRows = D.T.Tables[isYotei ? "MainMenuBK" : "MainMenu"].Select("ID = 'H17040' AND KUBUN = 'HOJIN'");
						if(isopenedRows.Length > 0) {
							isPreHei17Menu = (bool)isopenedRows[0]["VISIBLE"];
						}
					}

					if(isYotei) {
						// 過去の情報の一部を最初に移行しておき、移行先の情報で上書きを行う
						MenuManager.UpdateMenuData(newMenuDataSet.Tables["MainMenu"], D.T.Tables["MainMenuBK"]);
						MenuManager.AddMenuData(newMenuDataSet.Tables["MainMenu"], D.T.Tables["MainMenuBK"]);
						MenuManager.DeleteMenuData(newMenuDataSet.Tables["MainMenu"], D.T.Tables["MainMenuBK"]);
						MenuManager.UpdateMenuData(newYoteiMenuDataSet.Tables["MainMenu"], D.T.Tables["MainMenu"]);
						MenuManager.AddMenuData(newYoteiMenuDataSet.Tables["MainMenu"], D.T.Tables["MainMenu"]);
					} else {
						// Outside 予定 mode the live menu is merged directly, and the backup is
						// dropped because only 予定 mode uses it.
						MenuManager.UpdateMenuData(newMenuDataSet.Tables["MainMenu"], D.T.Tables["MainMenu"]);
						MenuManager.AddMenuData(newMenuDataSet.Tables["MainMenu"], D.T.Tables["MainMenu"]);
						MenuManager.DeleteMenuData(newMenuDataSet.Tables["MainMenu"], D.T.Tables["MainMenu"]);

						// 待避データは不要
						if(D.T.Tables.Contains("MainMenuBK")) {
							D.T.Tables.Remove("MainMenuBK");
						}
					}

					// H17040が表示されていた場合、HIRENのH17040を再表示させる
					if(isPreHei17Menu) {
						var preMenuName = isYotei ? "MainMenuBK" : "MainMenu";
						// This matches only a hidden HIREN H17040 row; if that row is already
						// visible, nothing changes.
						var preHei17MainMenuRows = D.T.Tables[preMenuName].Select("ID = 'H17040' AND KUBUN = 'HIREN' AND VISIBLE = 'false'");
						if(preHei17MainMenuRows.Length > 0) {

							// 非表示→表示にする
							var viewCount = D.T.Tables[preMenuName].Select("KUBUN = 'HIREN' AND VISIBLE = 'true' AND LEVEL = 1").Length;

							var tmpViewRow = preHei17MainMenuRows[0];
							tmpViewRow.BeginEdit();
							tmpViewRow["VISIBLE"] = true;

							// 表示した行の順番を最後に書き換える
							tmpViewRow["SORT"] = viewCount + 1;
							tmpViewRow.EndEdit();
						}
					}

					// 変換
					if(D.FileEdition == "2024") {
						// The reordering runs before ConvertMenu, so its SORT values are then
						// compacted along with the rest.
						ConvertMenu36To37(D, newMenuDataSet.Tables["MainMenu"], isYotei);
					}
					ConvertMenu(D, newMenuDataSet.Tables["MainMenu"], isYotei);
				}
			}
			catch(Exception ex) { throw ex; }
		}

		/// <summary>
		/// 20版で増減になったので開く時にの変換追加
		/// </summary>
		/// <param name="D">DataManager</param>
		private static void Convert36V20(DataManager D)
		{
			// Every H130201 row gets the Calc attribute for column A_C42.
			foreach(DataRow dr in D.T.Tables["H130201"].Rows) {
				dr.BeginEdit();
				dr["A_C42"] = FieldAttribute.Calc;
				dr.EndEdit();
			}

			// These fields are removed because they no longer exist in this edition.
			D.DeleteField("C06500_T_1_1_35");
			D.DeleteField("C06501_T_1_1_35");
			D.DeleteField("C06502_T_1_1_35");
			D.DeleteField("C20000_T_1_1_9");

			// 別表6 令和2年4月1日以後終了事業年度分から改正の為
			string[] targets = { "C221", "C222", "C223", "C224", "C225", "C226", "C227", "C228", "C229", "C230"
								, "C421", "C422", "C423", "C424", "C425", "C426", "C427", "C428", "C429", "C430"
								, "C621", "C622", "C623", "C624", "C625", "C626", "C627", "C628", "C629", "C630"};
			// In both tables, any of the listed columns holding exactly "災害損失金" is renamed to
			// "災害損失欠損金額"; other values are left untouched.
			foreach(string fieldBaseName in new string[] { "C061201", "C061211" }) {
				foreach(DataRow dr in D.T.Tables[fieldBaseName].Rows) {
					dr.BeginEdit();
					foreach(string fieldNumber in targets) {
						if(dr[fieldNumber].ToString() == "災害損失金") {
							dr[fieldNumber] = "災害損失欠損金額";
						}
					}
					dr.EndEdit();
				}
			}
		}

		private static void ConvertOld_36To37(DataManager D)
		{
			// 別表６の表示順を入れ替える
			DataTable hteky = D.T.Tables["HTEKIY1"];
			// HTEKIY1 rows are renumbered from 6 upward in their VIEWIDX order, so 1, 2, 3 become
			// 6, 7, 8. Doing this before adding rows 1–5 keeps the new indexes from colliding with
			// existing ones.
			int viewIdx = 6;

			// 既存の行を6番目以降に移動し、
			// 1行目～5行目に空行を追加する
			foreach(DataRow dr in hteky.Select("", "VIEWIDX")) {
				dr.BeginEdit();
				dr["VIEWIDX"] = viewIdx++;
				dr.EndEdit();
			}

			for(int i = 1; i < 6; i++) {
				DataRow dr = hteky.NewRow();
				dr.BeginEdit();
				dr["VIEWIDX"] = i;
				dr.EndEdit();
				hteky.Rows.Add(dr);
			}

			HojinUtility.ClearFuhyoData(D, true);
		}


		/// <summary>
		/// 36から37メニュー
		/// </summary>
		/// <param name="D"></param>
		/// <param name="newTable"></param>
		/// <param name="isYotei"></param>
		private static void ConvertMenu36To37(DataManager D, DataTable newTable, bool isYotei)
		{
			var menuName = isYotei ? "MainMenuBK" : "MainMenu";

			// C06565が表示されている場合、並び順を入れ替える
			if((bool)D.T.Tables[menuName].Select("KUBUN = 'TIHOU' AND ID = 'C06565'")[0]["VISIBLE"]) {
				// The rows gathered are visible level-1 TIHOU rows plus every level-1 HEI16-group
				// row, in SORT order.
				var tihouMenus = D.T.Tables[menuName].Select("KUBUN = 'TIHOU' AND (VISIBLE = 'true' OR GROUP = 'HEI16') AND LEVEL = 1", "SORT");
				var changeRows = new Dictionary<string, NewMenuItem>();

				changeRows.Add("C06565", new NewMenuItem());
				changeRows.Add("C06566", new NewMenuItem());
				changeRows.Add("C06567", new NewMenuItem());

				var sortIndex = 1;

				// Example: the order A, C06565, C06561, B yields A=1, C06565=2 with 3 reserved,
				// C06561 parked, and B=4. After the loop, C06561 gets 3, right after its partner.
				for(var i = 0; i < tihouMenus.Length; i++) {
					var row = tihouMenus[i];

					row.BeginEdit();
					string id = row["ID"].ToString();

					switch(id) {
						case "C06565":
						case "C06566":
						case "C06567":
							// 直後に挿入対象の行が入るよう、番号を一つ空けておく
							row["SORT"] = sortIndex++;
							changeRows[id].NewIndex = sortIndex++;
							break;
						// 挿入対象は、退避して後で並び順を設定する
						case "C06561":
							changeRows["C06565"].DataRow = row;
							break;
						case "C06562":
							changeRows["C06566"].DataRow = row;
							break;
						case "C06563":
							changeRows["C06567"].DataRow = row;
							break;
						default:
							// それ以外行は、通常通りインクリメント
							row["SORT"] = sortIndex++;
							break;
					}
					row.EndEdit();
				}

				// 最後に対象項目を順番に動かしていく
				foreach(var changeRow in changeRows.Values) {
					var row = changeRow.DataRow;
					row.BeginEdit();
					row["SORT"] = changeRow.NewIndex;
					row["VISIBLE"] = true;
					row.EndEdit();
				}
			}
		}

		/// <summary>
		/// 20版から37版対応処理
		/// </summary>
		/// <param name="D"></param>
		private static void Convert37V20(DataManager D)
		{
			string[] targetFields = new[] { "C06500", "C06501", "C06502" };

			// For each of the three forms, when field 29 is an InputTime2 input, field 30 is added
			// into it; 100 and 50 give 150. Field 30 is deleted in every case.
			foreach(string tmpfield in targetFields) {
				// 入力項目なら、[21]の金額を[20]に合算
				if(D[tmpfield + "_T_1_1_29"].A == FieldAttribute.InputTime2 ){
					D[tmpfield + "_T_1_1_29"].SS = (D[tmpfield + "_T_1_1_29"].C + D[tmpfield + "_T_1_1_30"].C).ToString();
				}
				// [21]を削除
				D.DeleteField(tmpfield + "_T_1_1_30");
			}

			// 民税システムの扱いに合わせて結果を0にしておく
			D["C06523_T_2_2_10"].SS = "0";
		}

		/// <summary>
		/// 開く時に削除するフィールド
		/// </summary>
		/// <param name="D"> </param>
		/// <param name="convertMode"> </param>
		internal static void DeleteFields(DataManager D, ConvertMode convertMode)
		{
			// [6600]
			D.DeleteField("H06600_T_1_3_4");				// 整数部分
			D.DeleteField("H06600_T_1_3_5");				// 小数部分
			D.DeleteField("H06600_T_1_3_6");				// 整数部分
			D.DeleteField("H06600_T_1_3_7");				// 小数部分
			D.DeleteField("H06600_T_1_3_8");				// 整数部分
			D.DeleteField("H06600_T_1_3_9");				// 小数部分

			// [6500]
			D.DeleteField("C06500_T_1_1_30");
			D.DeleteField("C06500_T_1_1_35");
			// [6501]
			D.DeleteField("C06501_T_1_1_30");
			D.DeleteField("C06501_T_1_1_35");
			// [6502]
			D.DeleteField("C06502_T_1_1_30");
			D.DeleteField("C06502_T_1_1_35");
			// [0000]
			D.DeleteField("C20000_T_1_1_9");

			// [6590]
			D.DeleteField("H06590_T_1_4_1"); // 整数部分 
			D.DeleteField("H06590_T_1_4_2"); // 小数部分
			D.DeleteField("H06590_T_1_4_3");
			// [6560]
			D.DeleteField("H06560_T_2_1_1");
			D.DeleteField("H06560_T_2_1_2");
		}

		/// <summary>
		/// メニュー変換
		/// </summary>
		/// <param name="D_"></param>
		/// <param name="newTable_"></param>
		/// <param name="isYotei_"></param>
		public static void ConvertMenu(DataManager D_, DataTable newTable_, bool isYotei_)
		{
			// With isYotei the normal menu sits in the backup table, so that table is the one
			// renumbered.
			string targetMenuName = isYotei_ ? "MainMenuBK" : "MainMenu";

			DataTable targetMenu = D_.T.Tables[targetMenuName];
			DataRow[] orgMenu = newTable_.Select();

			// 区分毎に非表示分の並び替え
			foreach(string kubun in new string[] { "HOJIN", "HIREN", "TIHOU" }) {
				// Only the three listed KUBUN values are renumbered; rows of any other KUBUN keep
				// their SORT.
				SortMenu(targetMenu, orgMenu, kubun);
			}
		}

		private static void SortMenu(DataTable menuTable
		                           , DataRow[] orgMenuRows
		                           , string kubun)
		{
			// Only level-1 rows are touched. For example, visible rows with SORT 3, 7, 9 become 1,
			// 2, 3.
			var viewRows = menuTable.Select(string.Format("KUBUN = '{0}' AND VISIBLE = 'true' AND LEVEL = 1", kubun), "SORT");

			int index = 1;
			foreach(var viewRow in viewRows) {
				// 表示行の場合、再度通番を付与
				viewRow["SORT"] = index++;
			}

			// 既存の非表示行に原本の並び替え順を割り当てる
			var hideRows = menuTable.Select(string.Format("KUBUN = '{0}' AND VISIBLE = 'false' AND LEVEL = 1", kubun), "SORT");
			// Hidden rows take the SORT of the template row with the same ID and KUBUN; rows
			// absent from the template keep their old value.
			foreach(var hideRow in hideRows) {
				foreach(var dr in orgMenuRows) {
					if(hideRow["ID"].ToString() == dr["ID"].ToString() &&
						hideRow["KUBUN"].ToString() == dr["KUBUN"].ToString()) {
						hideRow["SORT"] = dr["SORT"];
						break;
					}
				}
			}

			// 非表示行に新しい並び順を割り当てる
			hideRows = menuTable.Select(string.Format("KUBUN = '{0}' AND VISIBLE = 'false' AND LEVEL = 1", kubun), "SORT");
			// Hidden rows are re-selected in the new SORT order and numbered on from the last
			// visible row, giving 4, 5, and so on in template order.
			foreach(var hideRow in hideRows) {
				hideRow["SORT"] = index++;
			}
		}

		private static void MoveToNewDB(DataManager D)
		{
			// メニュー情報保持を待避
			try {
				// D.T is emptied before the old data is moved into it.
				D.T.Clear();

				// メニュー情報が待避されていた場合は待避データを退避させておき入れ替え
				if(D.OldT.Tables.Contains("MainMenuBK")) {
					if(D.T.Tables.Contains("MainMenuBK")) {
						D.T.Tables.Remove("MainMenuBK");
					}
					// A backup menu in the old DataSet replaces any backup already in D.T, and the
					// old copy's rows are then cleared.
					D.T.Tables.Add(D.OldT.Tables["MainMenuBK"].Copy());
					D.OldT.Tables["MainMenuBK"].Rows.Clear();
				}

				// A false result from the move is turned into a LambdaException, which stops the
				// whole open-time conversion.
				if(Utility.MoveToNewDB(D, null, true) == false) {
					throw new LambdaException("ConvertOpen : DB移行失敗");
				}
			} catch(Exception ex) { throw ex; }
		}

		/// <summary>
		/// メニュー入れ替え基準判断用
		/// </summary>
		private class NewMenuItem
		{
			/// <summary>
			/// NewIndex is the SORT number reserved right after the partner row, and DataRow is the
			/// parked row that will take it.
			/// </summary>
			public int NewIndex { get; set; }
			public DataRow DataRow { get; set; }
		}
	}
}
