/*
 * Converts the data held by a DataManager D in place. It protects a fixed set of single fields and
 * per-row attribute columns, clears or zeroes values in many DataTables under D.T, and deletes
 * listed single values. One method also remaps text codes in existing rows. All three methods are
 * static, share no state of their own, and work only through D: its indexer D[key] with the A and
 * S members, D.DeleteValue and the tables in D.T.Tables. PreExecute only decides whether to show a
 * message and changes no data, and no member calls another, so the caller sets the order in which
 * the three run.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Windows.Forms;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// Holds no fields, so each call sees only what D carries. Table, column and field names are
	/// string literals checked only at run time: DataTableCollection's indexer returns null for an
	/// unknown table name, so the following .Rows throws NullReferenceException, and DataRow's
	/// indexer throws ArgumentException for an unknown column.
	/// </summary>
	public class ConvertChukanHIREN
	{
		// ファイル年度判定メソッド
		// 事前実行が必要
		public static void PreExecute(DataManager D)
		{
			// 令和2年版から対応
			if (D.FileEdition == "2020" || D.FileEdition == "2021" && Convert.ToDouble(D.FileVersion) <= 1.1)
			{
				if (MenuUtility.IsFormSelected(D, "HSOSHI", "HIREN") == true)
				{
					// D.MessageManKobetu and the key "HOJIN129" go to
					// D.ProgressDialog2.MessageShow. No table or field in D is written on this
					// path.
					D.ProgressDialog2.MessageShow(D.MessageManKobetu, "HOJIN129");
				}
			}
		}
		// 過年度連動メソッド（過年度あり法人格用）
		public static void ExecuteOld(DataManager D)
		{
			// 第６項→第２項
			foreach (DataRow r in D.T.Tables["H065901"].Rows) {
				// In ADO.NET, BeginEdit keeps assignments as a proposed version, and EndEdit
				// validates and commits them together. Every row in this file is bracketed the
				// same way.
				r.BeginEdit();
				// Only an exact match is rewritten, including the full-width spaces around the
				// digit. "第6項" without those spaces, or any other text, stays as it was, and a
				// DBNull cell reads as "" and fails the test.
				if(r["C2"].ToString() == "第　6　項"){
					r["C2"] = "第　2　項";
				}
				r.EndEdit();
			}
			// 課税対象社員等一覧表（付表）計算表
			foreach (DataRow r in D.T.Tables["H065601"].Rows) {
				r.BeginEdit();
				// The switch reads the value once, before any assignment, so one pass does not
				// chain. "(15)欄" becomes "(13)欄" and stops there rather than going on to "(11)欄".
				switch (r["C15"].ToString()){
					case "(13)欄":
						r["C15"] = "(11)欄";
						break;
					case "(13)欄(うち建物等)":
						r["C15"] = "(11)欄(うち建物等)";
						break;
					case "(15)欄":
						r["C15"] = "(13)欄";
						break;
					case "(15)欄(うち建物等)":
						r["C15"] = "(13)欄(うち建物等)";
						break;
					// Every value outside the four cases is cleared, including "(11)欄", an empty
					// cell and a DBNull read as "". A second run of ExecuteOld is therefore not a
					// no-op. "(13)欄" becomes "(11)欄" on the first run and "" on the second, while
					// "(15)欄" becomes "(13)欄" and then "(11)欄".
					default:
						r["C15"] = "";
						break;
				}
				r.EndEdit();
			}

			// 次回期首確認
			if (D["H12060_T_1_1_5"].S == "60") {
				// S is compared as text, so only the exact string "60" triggers the delete; "060"
				// or " 60" do not. Execute protects H12060 fields 6, 7, 11, 12, 13, 15 and 17 and
				// deletes 3, 4, 9, 10, 14 and 16. Field 5 is touched only here.
				D.DeleteValue("H12060_T_1_1_5");
			}
		}

		/// <summary>
		/// Runs three phases in a fixed order. First it sets FieldAttribute.Protect on single
		/// fields through D[key].A. Then it walks DataTables row by row, protecting columns
		/// prefixed A_ and resetting value columns. Last it removes listed single fields with
		/// D.DeleteValue. Existing values are read only in the C698, C22, C11 and C16 steps;
		/// everything else is written without looking at the data. A table with no rows is skipped
		/// by its loop.
		/// </summary>
		public static void Execute(DataManager D)
		{

			// リセット考慮値宣言関連
			// 中間分所得計算書ⅠⅡ
			D["H06590_T_1_2_1"].A = FieldAttribute.Protect;
			// Each assignment replaces the field's attribute outright. The keys are written out
			// here, and the loops below build keys of the same shape with String.Format.
			D["H06590_T_1_2_2"].A = FieldAttribute.Protect;
			D["H06590_T_1_2_3"].A = FieldAttribute.Protect;
			D["H06590_T_1_3_1"].A = FieldAttribute.Protect;
			D["H06590_T_1_3_2"].A = FieldAttribute.Protect;
			D["H06590_T_1_3_3"].A = FieldAttribute.Protect;
			D["H06590_T_1_4_8"].A = FieldAttribute.Protect;
			D["H06590_T_1_4_9"].A = FieldAttribute.Protect;
			D["H06590_T_1_4_10"].A = FieldAttribute.Protect;
			D["H06590_T_1_4_11"].A = FieldAttribute.Protect;
			D["H06590_T_1_4_12"].A = FieldAttribute.Protect;
			D["H06590_T_1_4_13"].A = FieldAttribute.Protect;
			D["H06590_T_1_4_14"].A = FieldAttribute.Protect;
			// 中間分所得計算書Ⅰ
			foreach (int i in new int[] { 19, 20, 3, 4, 5, 6, 13 })
			{
				// The array is walked in its listed order, which has no effect because each step
				// is the same assignment. It yields H06560_T_2_1_19, _20, _3, _4, _5, _6 and _13.
				// Keys _8, _11 and _16 of the same group are deleted in the last phase.
				D[String.Format("H06560_T_2_1_{0}", i)].A = FieldAttribute.Protect;
			}
			// 中間分所得計算書ⅠⅡ
			D["H06570_T_1_1_16"].A = FieldAttribute.Protect;
			// 第６項
			D["H10060_T_1_1_1"].A = FieldAttribute.Protect;
			// In group H10060_T_1_1, keys _1, _10 and _12 are protected here, while _2 through _8
			// are deleted in the last phase. No key of this group gets both operations.
			D["H10060_T_1_1_10"].A = FieldAttribute.Protect;
			D["H10060_T_1_1_12"].A = FieldAttribute.Protect;
			D["H10060_T_1_2_1"].A = FieldAttribute.Protect;
			D["H10060_T_1_2_5"].A = FieldAttribute.Protect;
			D["H10060_T_1_2_6"].A = FieldAttribute.Protect;
			D["H10060_T_1_2_2"].A = FieldAttribute.Protect;
			D["H10060_T_1_2_7"].A = FieldAttribute.Protect;
			D["H10060_T_1_2_4"].A = FieldAttribute.Protect;
			D["H10060_T_1_2_8"].A = FieldAttribute.Protect;
			// 第７項
			D["H10110_T_1_1_7"].A = FieldAttribute.Protect;
			// H10110_T_1_1_7, _10 and T_1_2_2 are protected here. The last phase deletes T_1_1_1,
			// _2, _4, _6 and _12 and T_1_2_1, _5, _6 and _8.
			D["H10110_T_1_1_10"].A = FieldAttribute.Protect;
			D["H10110_T_1_2_2"].A = FieldAttribute.Protect;
			// 第９項
			D["H10080_T_1_1_8"].A = FieldAttribute.Protect;
			D["H10080_T_3_1_6"].A = FieldAttribute.Protect;
			D["H10080_T_6_1_3"].A = FieldAttribute.Protect;
			// i runs 1 to 4 inclusive, giving H10080_T_7_1_1 to H10080_T_7_1_4.
			for (int i = 1; i <= 4; i++)
			{
				D[String.Format("H10080_T_7_1_{0}", i)].A = FieldAttribute.Protect;
			}
			// 課税対象社員等一覧表
			D["H12060_T_1_1_6"].A = FieldAttribute.Protect;
			D["H12060_T_1_1_7"].A = FieldAttribute.Protect;
			D["H12060_T_1_1_11"].A = FieldAttribute.Protect;
			D["H12060_T_1_1_12"].A = FieldAttribute.Protect;
			D["H12060_T_1_1_13"].A = FieldAttribute.Protect;
			D["H12060_T_1_1_15"].A = FieldAttribute.Protect;
			D["H12060_T_1_1_17"].A = FieldAttribute.Protect;
			// The bound uses <=, so sixteen keys are built, H12130_T_1_1_1 through
			// H12130_T_1_1_16.
			for (int i = 1; i <= 16; i++)
			{
				D[String.Format("H12130_T_1_1_{0}", i)].A = FieldAttribute.Protect;
			}
			// 中間分所得計算書Ⅱ
			for (int i = 1; i <= 6; i++)
			{
				// This loop and the next use identical bounds, producing H14030_T_1_1_1..6 and
				// H14050_T_1_1_1..6. Each key receives one independent assignment.
				D[String.Format("H14030_T_1_1_{0}", i)].A = FieldAttribute.Protect;
			}
			for (int i = 1; i <= 6; i++)
			{
				D[String.Format("H14050_T_1_1_{0}", i)].A = FieldAttribute.Protect;
			}
			// 第６項（続）
			D["H17100_T_2_1_6"].A = FieldAttribute.Protect;
			// H17100 splits within each subgroup. Protected here are T_2_1_6 to 8, T_3_1_2,
			// T_4_1_17, and T_5_1_6, 7, 9 to 12 and 16. The last phase deletes T_2_1_1, 2 and 4,
			// T_3_1_1, T_4_1_2, 15 and 16, and T_5_1_1, 2, 3, 13, 15 and 17.
			D["H17100_T_2_1_7"].A = FieldAttribute.Protect;
			D["H17100_T_2_1_8"].A = FieldAttribute.Protect;
			D["H17100_T_3_1_2"].A = FieldAttribute.Protect;
			D["H17100_T_4_1_17"].A = FieldAttribute.Protect;
			D["H17100_T_5_1_6"].A = FieldAttribute.Protect;
			D["H17100_T_5_1_7"].A = FieldAttribute.Protect;
			D["H17100_T_5_1_9"].A = FieldAttribute.Protect;
			D["H17100_T_5_1_10"].A = FieldAttribute.Protect;
			D["H17100_T_5_1_11"].A = FieldAttribute.Protect;
			D["H17100_T_5_1_12"].A = FieldAttribute.Protect;
			D["H17100_T_5_1_16"].A = FieldAttribute.Protect;
			// 第８項
			D["H17201_T_4_1_6"].A = FieldAttribute.Protect;
			// H17201_T_4_1_6, 7, 9 and 10 are protected, and T_4_1_1, 2, 11 and 12 are deleted
			// later.
			D["H17201_T_4_1_7"].A = FieldAttribute.Protect;
			D["H17201_T_4_1_9"].A = FieldAttribute.Protect;
			D["H17201_T_4_1_10"].A = FieldAttribute.Protect;
			D["H17201_T_5_1_1"].A = FieldAttribute.Protect;
			// 課税留保金額に係る税額の計算書
			D["H17205_T_1_1_2"].A = FieldAttribute.Protect;
			// i runs 0 to 9 and the key uses 1 + i, so the keys are H17205_T_2_5_1 to
			// H17205_T_2_5_10, not _0 to _9.
			for (int i = 0; i < 10; i++)
			{
				D[String.Format("H17205_T_2_5_{0}", (1 + i))].A = FieldAttribute.Protect;
			}
			D["H17205_T_7_1_1"].A = FieldAttribute.Protect;
			// 第３３条５項ファイルの退避・復元
			D["H17207_T_1_1_6"].A = FieldAttribute.Protect;
			// 株式交換等による仮装経理関係
			D["H17208_T_1_1_1"].A = FieldAttribute.Protect;
			// H17208_T_1_1_2 and H17208_T_1_2_7 are protected here and also passed to DeleteValue
			// in the last phase. Because the phases run in sequence, these two keys get the
			// Protect attribute first and the delete second.
			D["H17208_T_1_1_2"].A = FieldAttribute.Protect;
			D["H17208_T_1_1_6"].A = FieldAttribute.Protect;
			D["H17208_T_1_2_1"].A = FieldAttribute.Protect;
			D["H17208_T_1_2_4"].A = FieldAttribute.Protect;
			D["H17208_T_1_2_7"].A = FieldAttribute.Protect;
			D["H17208_T_1_2_8"].A = FieldAttribute.Protect;
			D["H17208_T_1_2_10"].A = FieldAttribute.Protect;
			D["H17208_T_1_2_13"].A = FieldAttribute.Protect;
			D["H17208_T_3_1_1"].A = FieldAttribute.Protect;
			D["H17208_T_3_1_2"].A = FieldAttribute.Protect;
			D["H17208_T_4_1_1"].A = FieldAttribute.Protect;
			D["H17208_T_4_1_2"].A = FieldAttribute.Protect;
			// 国地開示会社の計画期間更新
			D["H17320_T_1_1_1"].A = FieldAttribute.Protect;
			// 中間法人等所得計算上益金の額に算入しない取崩額
			foreach (DataRow r in D.T.Tables["H050111"].Rows) {
				// C3 and C4 are set to 0 on every row whatever they held. The later row loops
				// follow the same pattern of unconditional writes.
				r.BeginEdit();
				r["C3"] = 0;
				r["C4"] = 0;
				r.EndEdit();
			}
			// 課税対象社員等一覧表 2021年版新規科目追加
			foreach (DataRow r in D.T.Tables["H065901"].Rows) {
				r.BeginEdit();
				// Only the attribute column A_C21 is set for H065901. Row values, including the C2
				// that ExecuteOld rewrites, are left unchanged.
				r["A_C21"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			// 中間分所得計算書Ⅰ
			foreach (DataRow r in D.T.Tables["H070111"].Rows) {
				r.BeginEdit();
				for (int i = 0; i < 10; i++)
				{
					// For i = 0..9 the two formats give A_C461..A_C470 and A_C701..A_C710. The
					// next loop's i = 0..4 gives A_C921..A_C925 and A_C941..A_C945, thirty columns
					// in all.
					r[String.Format("A_C{0}", 461 + i)] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 701 + i)] = FieldAttribute.Protect;
				}
				for (int i = 0; i < 5; i++)
				{
					r[String.Format("A_C{0}", 921 + i)] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 941 + i)] = FieldAttribute.Protect;
				}
				r.EndEdit();
			}
			// 第６項
			foreach (DataRow r in D.T.Tables["H080301"].Rows) {
				r.BeginEdit();
				// Only attribute columns are written for H080301; no value column changes.
				r["A_C18"] = FieldAttribute.Protect;
				r["A_C46"] = FieldAttribute.Protect;
				r["A_C47"] = FieldAttribute.Protect;
				r["A_C31"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			// 中間分所得計算書Ⅱ
			foreach (DataRow r in D.T.Tables["H090201"].Rows) {
				r.BeginEdit();
				// Fifteen attribute columns are protected first, and then the value columns below
				// are zeroed.
				r["A_C17"] = FieldAttribute.Protect;
				r["A_C18"] = FieldAttribute.Protect;
				r["A_C19"] = FieldAttribute.Protect;
				r["A_C20"] = FieldAttribute.Protect;
				r["A_C21"] = FieldAttribute.Protect;
				r["A_C139"] = FieldAttribute.Protect;
				r["A_C159"] = FieldAttribute.Protect;
				r["A_C239"] = FieldAttribute.Protect;
				r["A_C259"] = FieldAttribute.Protect;
				r["A_C638"] = FieldAttribute.Protect;
				r["A_C656"] = FieldAttribute.Protect;
				r["A_C658"] = FieldAttribute.Protect;
				r["A_C676"] = FieldAttribute.Protect;
				r["A_C677"] = FieldAttribute.Protect;
				r["A_C678"] = FieldAttribute.Protect;
				r["C25"] = 0;
				r["C29"] = 0;
				for (int i = 1; i <= 7; i++)
				{
					// i = 1..7 gives C121..C127. The loops below give C141..C146 and C221..C225.
					// One loop then gives C241..C244, C641..C644 and C661..C664, and the last
					// gives C421..C423, C441..C443, C821..C823 and C841..C843.
					r[String.Format("C{0}", 120 + i)] = 0;
				}
				for (int i = 1; i <= 6; i++)
				{
					r[String.Format("C{0}", 140 + i)] = 0;
				}
				for (int i = 1; i <= 5; i++)
				{
					r[String.Format("C{0}", 220 + i)] = 0;
				}
				for (int i = 1; i <= 4; i++)
				{
					r[String.Format("C{0}", 240 + i)] = 0;
					r[String.Format("C{0}", 640 + i)] = 0;
					r[String.Format("C{0}", 660 + i)] = 0;
				}
				for (int i = 1; i <= 3; i++)
				{
					r[String.Format("C{0}", 420 + i)] = 0;
					r[String.Format("C{0}", 440 + i)] = 0;
					r[String.Format("C{0}", 820 + i)] = 0;
					r[String.Format("C{0}", 840 + i)] = 0;
				}
				// C659 and C679 lie outside the C641..C644 and C661..C664 ranges the loops cover,
				// so they are set on their own.
				r["C659"] = 0;
				r["C679"] = 0;
				r.EndEdit();
			}
			// 課税留保金額に係る税額の計算書
			foreach (DataRow r in D.T.Tables["H100501"].Rows) {
				r.BeginEdit();
				// Twenty attribute columns are protected, and no value column of H100501 is
				// changed.
				r["A_C26"] = FieldAttribute.Protect;
				r["A_C29"] = FieldAttribute.Protect;
				r["A_C30"] = FieldAttribute.Protect;
				r["A_C221"] = FieldAttribute.Protect;
				r["A_C223"] = FieldAttribute.Protect;
				r["A_C224"] = FieldAttribute.Protect;
				r["A_C226"] = FieldAttribute.Protect;
				r["A_C228"] = FieldAttribute.Protect;
				r["A_C229"] = FieldAttribute.Protect;
				r["A_C231"] = FieldAttribute.Protect;
				r["A_C233"] = FieldAttribute.Protect;
				r["A_C234"] = FieldAttribute.Protect;
				r["A_C236"] = FieldAttribute.Protect;
				r["A_C238"] = FieldAttribute.Protect;
				r["A_C239"] = FieldAttribute.Protect;
				r["A_C402"] = FieldAttribute.Protect;
				r["A_C403"] = FieldAttribute.Protect;
				r["A_C413"] = FieldAttribute.Protect;
				r["A_C501"] = FieldAttribute.Protect;
				r["A_C511"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			// 第６項（続）
			foreach (DataRow r in D.T.Tables["H100601"].Rows) {
				r.BeginEdit();
				// H100601 and H100602 both protect A_C12 but differ in their second column, A_C20
				// here and A_C23 in the next loop.
				r["A_C12"] = FieldAttribute.Protect;
				r["A_C20"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H100602"].Rows) {
				r.BeginEdit();
				r["A_C12"] = FieldAttribute.Protect;
				r["A_C23"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			// 第８項
			foreach (DataRow r in D.T.Tables["H100801"].Rows) {
				r.BeginEdit();
				// H100801 and H100802 each get a single protected column, A_C9 and A_C18.
				r["A_C9"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H100802"].Rows) {
				r.BeginEdit();
				r["A_C18"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			// 移転価格税制に係る対応的調整による還付所得税額の計算書
			foreach (DataRow r in D.T.Tables["H120101"].Rows) {
				r.BeginEdit();
				// Unboxing with (Decimal) needs the cell to hold a boxed decimal; a DBNull or an
				// Int32 throws InvalidCastException. Any nonzero value becomes 12, so 3 or -1
				// gives 12, while 0 is left as 0.
				if ((Decimal)r["C698"] != 0) {
					r["C698"] = 12;
				}
				r["A_C25"] = FieldAttribute.Protect;
				r["A_C30"] = FieldAttribute.Protect;
				r["A_C31"] = FieldAttribute.Protect;
				r["A_C499"] = FieldAttribute.Protect;
				r["A_C599"] = FieldAttribute.Protect;
				r["A_C601"] = FieldAttribute.Protect;
				r["A_C602"] = FieldAttribute.Protect;
				r["A_C603"] = FieldAttribute.Protect;
				r["A_C604"] = FieldAttribute.Protect;
				r["A_C605"] = FieldAttribute.Protect;
				r["A_C699"] = FieldAttribute.Protect;
				r["A_C799"] = FieldAttribute.Protect;
				r["A_C899"] = FieldAttribute.Protect;
				r["C16"] = 0;
				r["C22"] = 0;
				r["C26"] = 0;
				r["C35"] = 0;
				r["C37"] = 0;
				r["C480"] = 0;
				for (int i = 1; i <= 10; i++)
				{
					// i = 1..10 zeroes C701..C710 here, while the H120201 loop below zeroes
					// C701..C715.
					r[String.Format("C{0}", 700 + i)] = 0;
				}
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H120201"].Rows) {
				r.BeginEdit();
				// Applies the same C698 rule as H120101. The protect lists differ only in the
				// first three columns: A_C14, A_C19 and A_C20 here, against A_C25, A_C30 and A_C31
				// there. The zeroed value columns differ as well.
				if ((Decimal)r["C698"] != 0) {
					r["C698"] = 12;
				}
				r["A_C14"] = FieldAttribute.Protect;
				r["A_C19"] = FieldAttribute.Protect;
				r["A_C20"] = FieldAttribute.Protect;
				r["A_C499"] = FieldAttribute.Protect;
				r["A_C599"] = FieldAttribute.Protect;
				r["A_C601"] = FieldAttribute.Protect;
				r["A_C602"] = FieldAttribute.Protect;
				r["A_C603"] = FieldAttribute.Protect;
				r["A_C604"] = FieldAttribute.Protect;
				r["A_C605"] = FieldAttribute.Protect;
				r["A_C699"] = FieldAttribute.Protect;
				r["A_C799"] = FieldAttribute.Protect;
				r["A_C899"] = FieldAttribute.Protect;
				r["C7"] = 0;
				r["C13"] = 0;
				r["C15"] = 0;
				r["C24"] = 0;
				r["C26"] = 0;
				r["C480"] = 0;
				for (int i = 1; i <= 15; i++)
				{
					r[String.Format("C{0}", 700 + i)] = 0;
				}
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H121001"].Rows) {
				r.BeginEdit();
				// H121001 protects A_C25 and zeroes six value columns.
				r["A_C25"] = FieldAttribute.Protect;
				r["C7"] = 0;
				r["C8"] = 0;
				r["C9"] = 0;
				r["C24"] = 0;
				r["C30"] = 0;
				r["C32"] = 0;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H121301"].Rows) {
				r.BeginEdit();
				// Unlike the C698 steps, this line writes on every row, through an (int) unbox, so
				// the cell must hold Int32. For example, 5 becomes 12 and 0 is written back as 0.
				r["C22"] = (((int)r["C22"] != 0) ? 12 : 0);
				r["A_C17"] = FieldAttribute.Protect;
				r["A_C20"] = FieldAttribute.Protect;
				r["A_C24"] = FieldAttribute.Protect;
				r["A_C25"] = FieldAttribute.Protect;
				r["A_C27"] = FieldAttribute.Protect;
				r["A_C29"] = FieldAttribute.Protect;
				r["C13"] = 0;
				r["C14"] = 0;
				r["C15"] = 0;
				r["C18"] = 0;
				r["C28"] = 0;
				r["C30"] = 0;
				r["C33"] = 0;
				r["C34"] = 0;
				r.EndEdit();
			}
			// 第９項
			foreach (DataRow r in D.T.Tables["H130101"].Rows) {
				r.BeginEdit();
				// Fourteen attribute columns are protected, and no value column of H130101 is
				// changed. The loops through H130401 below also write attributes only.
				r["A_C15"] = FieldAttribute.Protect;
				r["A_C16"] = FieldAttribute.Protect;
				r["A_C28"] = FieldAttribute.Protect;
				r["A_C29"] = FieldAttribute.Protect;
				r["A_C308"] = FieldAttribute.Protect;
				r["A_C311"] = FieldAttribute.Protect;
				r["A_C312"] = FieldAttribute.Protect;
				r["A_C306"] = FieldAttribute.Protect;
				r["A_C313"] = FieldAttribute.Protect;
				r["A_C609"] = FieldAttribute.Protect;
				r["A_C612"] = FieldAttribute.Protect;
				r["A_C613"] = FieldAttribute.Protect;
				r["A_C607"] = FieldAttribute.Protect;
				r["A_C614"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H130201"].Rows) {
				r.BeginEdit();
				// Nine attribute columns are protected for H130201, listed out of numeric order,
				// which has no effect because each assignment stands alone.
				r["A_C18"] = FieldAttribute.Protect;
				r["A_C22"] = FieldAttribute.Protect;
				r["A_C38"] = FieldAttribute.Protect;
				r["A_C25"] = FieldAttribute.Protect;
				r["A_C41"] = FieldAttribute.Protect;
				r["A_C27"] = FieldAttribute.Protect;
				r["A_C42"] = FieldAttribute.Protect;
				r["A_C43"] = FieldAttribute.Protect;
				r["A_C44"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H130301"].Rows) {
				r.BeginEdit();
				r["A_C31"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H130401"].Rows) {
				r.BeginEdit();
				r["A_C32"] = FieldAttribute.Protect;
				r["A_C54"] = FieldAttribute.Protect;
				r["A_C36"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H130501"].Rows) {
				r.BeginEdit();
				r["A_C11"] = FieldAttribute.Protect;
				r["A_C14"] = FieldAttribute.Protect;
				r["A_C20"] = FieldAttribute.Protect;
				// A_C511 through A_C528 are written out one by one, eighteen consecutive columns.
				r["A_C118"] = FieldAttribute.Protect;
				r["A_C151"] = FieldAttribute.Protect;
				r["A_C153"] = FieldAttribute.Protect;
				r["A_C251"] = FieldAttribute.Protect;
				r["A_C253"] = FieldAttribute.Protect;
				r["A_C351"] = FieldAttribute.Protect;
				r["A_C353"] = FieldAttribute.Protect;
				r["A_C451"] = FieldAttribute.Protect;
				r["A_C453"] = FieldAttribute.Protect;
				r["A_C511"] = FieldAttribute.Protect;
				r["A_C512"] = FieldAttribute.Protect;
				r["A_C513"] = FieldAttribute.Protect;
				r["A_C514"] = FieldAttribute.Protect;
				r["A_C515"] = FieldAttribute.Protect;
				r["A_C516"] = FieldAttribute.Protect;
				r["A_C517"] = FieldAttribute.Protect;
				r["A_C518"] = FieldAttribute.Protect;
				r["A_C519"] = FieldAttribute.Protect;
				r["A_C520"] = FieldAttribute.Protect;
				r["A_C521"] = FieldAttribute.Protect;
				r["A_C522"] = FieldAttribute.Protect;
				r["A_C523"] = FieldAttribute.Protect;
				r["A_C524"] = FieldAttribute.Protect;
				r["A_C525"] = FieldAttribute.Protect;
				r["A_C526"] = FieldAttribute.Protect;
				r["A_C527"] = FieldAttribute.Protect;
				r["A_C528"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			// 第６項（続）
			foreach (DataRow r in D.T.Tables["H140301"].Rows) {
				r.BeginEdit();
				r["A_C14"] = FieldAttribute.Protect;
				r["A_C17"] = FieldAttribute.Protect;
				r["A_C19"] = FieldAttribute.Protect;
				// C12 and C13 receive an empty string, and C16 and C18 receive 0. The DataRow
				// setter converts each literal to the column's DataType and throws
				// ArgumentException when it cannot, so a column's literal has to suit its type.
				r["C12"] = "";
				r["C13"] = "";
				r["C16"] = 0;
				r["C18"] = 0;
				r.EndEdit();
			}
			// 第８項
			foreach (DataRow r in D.T.Tables["H140501"].Rows) {
				r.BeginEdit();
				r["A_C20"] = FieldAttribute.Protect;
				r["A_C22"] = FieldAttribute.Protect;
				r["A_C30"] = FieldAttribute.Protect;
				r["A_C31"] = FieldAttribute.Protect;
				r["A_C32"] = FieldAttribute.Protect;
				// Seven text columns are cleared with "" and C29 is zeroed, after five attribute
				// columns are protected.
				r["C17"] = "";
				r["C18"] = "";
				r["C19"] = "";
				r["C23"] = "";
				r["C24"] = "";
				r["C25"] = "";
				r["C26"] = "";
				r["C29"] = 0;
				r.EndEdit();
			}
			// 課税留保金額に係る税額の計算書
			foreach (DataRow r in D.T.Tables["H161101"].Rows) {
				r.BeginEdit();
				// Both casts unbox to int, so C11 and C16 must hold Int32. Each column is tested
				// separately: C11 = 0 and C16 = 3 end as 0 and 12, and -1 also becomes 12.
				if ((int)r["C11"] != 0) {
					r["C11"] = 12;
				}
				if ((int)r["C16"] != 0) {
					r["C16"] = 12;
				}
				r["A_C9"] = FieldAttribute.Protect;
				r["A_C12"] = FieldAttribute.Protect;
				r["A_C14"] = FieldAttribute.Protect;
				r["A_C17"] = FieldAttribute.Protect;
				r["C22"] = 0;
				r["C23"] = 0;
				r["C27"] = 0;
				r.EndEdit();
			}
			// 課税対象社員等一覧表（付表）計算表
			foreach (DataRow r in D.T.Tables["H171001"].Rows) {
				r.BeginEdit();
				for (int i = 0; i < 5; i++)
				{
					// i = 0..4 gives A_C301..305, A_C501..505, A_C701..705 and A_C901..905.
					r[String.Format("A_C{0}", 301 + i)] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 501 + i)] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 701 + i)] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 901 + i)] = FieldAttribute.Protect;
				}
				for (int i = 0; i < 4; i++)
				{
					// i = 0..3 with a stride of 200 gives A_C280, A_C480, A_C680 and A_C880, and
					// A_C320, A_C520, A_C720 and A_C920.
					r[String.Format("A_C{0}", 280 + (i * 200))] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 320 + (i * 200))] = FieldAttribute.Protect;
				}
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H172013"].Rows) {
				r.BeginEdit();
				// Only value columns are written for H172013; no attribute is set.
				r["C4"] = 0;
				r["C5"] = 0;
				r["C6"] = 0;
				r["C8"] = 0;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H172014"].Rows) {
				r.BeginEdit();
				// H172014 protects A_C24 and A_C26. It clears C15 and C20 with "" and zeroes C16
				// to C18, C21 to C23, C25, C27 and C28.
				r["A_C24"] = FieldAttribute.Protect;
				r["A_C26"] = FieldAttribute.Protect;
				r["C15"] = "";
				r["C16"] = 0;
				r["C17"] = 0;
				r["C18"] = 0;
				r["C20"] = "";
				r["C21"] = 0;
				r["C22"] = 0;
				r["C23"] = 0;
				r["C25"] = 0;
				r["C27"] = 0;
				r["C28"] = 0;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H172051"].Rows) {
				r.BeginEdit();
				// Compared with H172014, this protects only A_C25 and zeroes C24 and C26 instead
				// of C25, C27 and C28.
				r["A_C25"] = FieldAttribute.Protect;
				r["C15"] = "";
				r["C16"] = 0;
				r["C17"] = 0;
				r["C18"] = 0;
				r["C20"] = "";
				r["C21"] = 0;
				r["C22"] = 0;
				r["C23"] = 0;
				r["C24"] = 0;
				r["C26"] = 0;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H172061"].Rows) {
				r.BeginEdit();
				// Only the three attribute columns change in H172061.
				r["A_C399"] = FieldAttribute.Protect;
				r["A_C699"] = FieldAttribute.Protect;
				r["A_C799"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H172081"].Rows) {
				r.BeginEdit();
				// H172081 and H172082 each protect one attribute column and zero four value
				// columns.
				r["A_C6"] = FieldAttribute.Protect;
				r["C2"] = 0;
				r["C3"] = 0;
				r["C5"] = 0;
				r["C7"] = 0;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H172082"].Rows) {
				r.BeginEdit();
				r["A_C13"] = FieldAttribute.Protect;
				r["C8"] = 0;
				r["C9"] = 0;
				r["C10"] = 0;
				r["C11"] = 0;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H173051"].Rows) {
				r.BeginEdit();
				r["A_C712"] = FieldAttribute.Protect;
				for (int i = 0; i < 10; i++)
				{
					// i = 0..9 gives A_C801..A_C810. A_C812 is set on its own, and A_C811 is not
					// set.
					r[String.Format("A_C{0}", 801 + i)] = FieldAttribute.Protect;
				}
				r["A_C812"] = FieldAttribute.Protect;
				r["A_C501"] = FieldAttribute.Protect;
				r["A_C502"] = FieldAttribute.Protect;
				r["A_C503"] = FieldAttribute.Protect;
				r["A_C504"] = FieldAttribute.Protect;
				for (int i = 0; i < 4; i++)
				{
					// The nine offsets repeat every 100 for i = 0..3. i = 0 gives A_C115, 117,
					// 120, 122, 125, 127, 129, 131 and 133, and i = 3 gives A_C415 through A_C433,
					// thirty-six columns in all. A_C501..A_C509 are set by the lines around this
					// loop.
					r[String.Format("A_C{0}", 115 + (i * 100))] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 117 + (i * 100))] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 120 + (i * 100))] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 122 + (i * 100))] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 125 + (i * 100))] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 127 + (i * 100))] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 129 + (i * 100))] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 131 + (i * 100))] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 133 + (i * 100))] = FieldAttribute.Protect;
				}
				r["A_C505"] = FieldAttribute.Protect;
				r["A_C506"] = FieldAttribute.Protect;
				r["A_C507"] = FieldAttribute.Protect;
				r["A_C508"] = FieldAttribute.Protect;
				r["A_C509"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H173061"].Rows) {
				r.BeginEdit();
				r["A_C132"] = FieldAttribute.Protect;
				for (int i = 0; i < 10; i++)
				{
					// With a step of 2, i = 0..9 gives the even columns A_C142 to A_C160 and
					// A_C332 to A_C350. A_C162 and A_C352 below are the next even numbers, and
					// A_C292 and A_C322 stand alone.
					r[String.Format("A_C{0}", 142 + (i * 2))] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 332 + (i * 2))] = FieldAttribute.Protect;
				}
				r["A_C162"] = FieldAttribute.Protect;
				r["A_C292"] = FieldAttribute.Protect;
				r["A_C322"] = FieldAttribute.Protect;
				r["A_C352"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H173071"].Rows) {
				r.BeginEdit();
				r["A_C132"] = FieldAttribute.Protect;
				for (int i = 0; i < 10; i++)
				{
					// Mirrors H173061 with the second series at A_C172..A_C190 instead of
					// A_C332..A_C350. A_C162 and A_C192 extend both series by one.
					r[String.Format("A_C{0}", 142 + (i * 2))] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 172 + (i * 2))] = FieldAttribute.Protect;
				}
				r["A_C162"] = FieldAttribute.Protect;
				r["A_C192"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H173081"].Rows) {
				r.BeginEdit();
				for (int i = 0; i < 6; i++)
				{
					// i = 0..5 gives A_C551..556, A_C751..756 and A_C951..956.
					r[String.Format("A_C{0}", 551 + i)] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 751 + i)] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 951 + i)] = FieldAttribute.Protect;
				}
				r["A_C399"] = FieldAttribute.Protect;
				r["A_C599"] = FieldAttribute.Protect;
				r["A_C699"] = FieldAttribute.Protect;
				r["A_C799"] = FieldAttribute.Protect;
				r["A_C899"] = FieldAttribute.Protect;
				r["A_C999"] = FieldAttribute.Protect;
				for (int i = 0; i < 2; i++)
				{
					// i = 0..1 gives A_C1551, A_C1552, A_C1751, A_C1752, A_C1951 and A_C1952.
					r[String.Format("A_C{0}", 1551 + i)] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 1751 + i)] = FieldAttribute.Protect;
					r[String.Format("A_C{0}", 1951 + i)] = FieldAttribute.Protect;
				}
				r["A_C1397"] = FieldAttribute.Protect;
				r["A_C1399"] = FieldAttribute.Protect;
				r["A_C1597"] = FieldAttribute.Protect;
				r["A_C1598"] = FieldAttribute.Protect;
				r["A_C1599"] = FieldAttribute.Protect;
				r["A_C1697"] = FieldAttribute.Protect;
				r["A_C1699"] = FieldAttribute.Protect;
				r["A_C1797"] = FieldAttribute.Protect;
				r["A_C1798"] = FieldAttribute.Protect;
				r["A_C1799"] = FieldAttribute.Protect;
				r["A_C1897"] = FieldAttribute.Protect;
				r["A_C1899"] = FieldAttribute.Protect;
				r["A_C1997"] = FieldAttribute.Protect;
				r["A_C1998"] = FieldAttribute.Protect;
				r["A_C1999"] = FieldAttribute.Protect;
				r["A_C2001"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H173101"].Rows) {
				r.BeginEdit();
				// From C21 to C28 the odd-numbered columns get 0 and the even-numbered ones get
				// "". C17 and C41 also get 0, and every other cleared column gets "".
				r["A_C29"] = FieldAttribute.Protect;
				r["A_C520"] = FieldAttribute.Protect;
				r["C17"] = 0;
				r["C19"] = "";
				r["C21"] = 0;
				r["C22"] = "";
				r["C23"] = 0;
				r["C24"] = "";
				r["C25"] = 0;
				r["C26"] = "";
				r["C27"] = 0;
				r["C28"] = "";
				r["C39"] = "";
				r["C40"] = "";
				r["C41"] = 0;
				r["C42"] = "";
				r["C502"] = "";
				r["C503"] = "";
				r["C504"] = "";
				r["C505"] = "";
				r["C506"] = "";
				r["C507"] = "";
				r["C508"] = "";
				r["C510"] = "";
				r["C511"] = "";
				r["C514"] = "";
				r["C515"] = "";
				r["C516"] = "";
				r["C517"] = "";
				r["C518"] = "";
				r["C521"] = "";
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H173111"].Rows) {
				r.BeginEdit();
				// Only attribute columns change in H173111.
				r["A_C399"] = FieldAttribute.Protect;
				r["A_C499"] = FieldAttribute.Protect;
				r["A_C599"] = FieldAttribute.Protect;
				r["A_C899"] = FieldAttribute.Protect;
				r["A_C999"] = FieldAttribute.Protect;
				r["A_C1099"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H173131"].Rows) {
				r.BeginEdit();
				r["A_C130"] = FieldAttribute.Protect;
				r["A_C140"] = FieldAttribute.Protect;
				r["A_C142"] = FieldAttribute.Protect;
				r["A_C148"] = FieldAttribute.Protect;
				r["A_C500"] = FieldAttribute.Protect;
				// i = 0..6 gives A_C501..A_C507, which with A_C500 makes eight consecutive
				// columns. In the value columns below, all get "" except C147, which gets 0.
				for (int i = 0; i < 7; i++)
				{
					r[String.Format("A_C{0}", 501 + i)] = FieldAttribute.Protect;
				}
				r["C123"] = "";
				r["C124"] = "";
				r["C125"] = "";
				r["C126"] = "";
				r["C127"] = "";
				r["C128"] = "";
				r["C129"] = "";
				r["C131"] = "";
				r["C132"] = "";
				r["C133"] = "";
				r["C134"] = "";
				r["C135"] = "";
				r["C136"] = "";
				r["C137"] = "";
				r["C138"] = "";
				r["C139"] = "";
				r["C143"] = "";
				r["C144"] = "";
				r["C146"] = "";
				r["C147"] = 0;
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H173151"].Rows) {
				r.BeginEdit();
				r["A_C13"] = FieldAttribute.Protect;
				r["A_C14"] = FieldAttribute.Protect;
				r["A_C15"] = FieldAttribute.Protect;
				r["A_C20"] = FieldAttribute.Protect;
				r["A_C110"] = FieldAttribute.Protect;
				r["A_C1001"] = FieldAttribute.Protect;
				r["A_C1003"] = FieldAttribute.Protect;
				r["A_C1004"] = FieldAttribute.Protect;
				r["A_C1005"] = FieldAttribute.Protect;
				r["A_C1006"] = FieldAttribute.Protect;
				r["A_C1008"] = FieldAttribute.Protect;
				r["A_C1009"] = FieldAttribute.Protect;
				r["A_C1010"] = FieldAttribute.Protect;
				r["A_C1011"] = FieldAttribute.Protect;
				r["A_C1402"] = FieldAttribute.Protect;
				r["A_C1407"] = FieldAttribute.Protect;
				r["A_C1800"] = FieldAttribute.Protect;
				// A_C1801..A_C1807 with A_C1800 make eight consecutive columns. Among the cleared
				// values only C19 gets 0, and the rest get "".
				for (int i = 0; i < 7; i++)
				{
					r[String.Format("A_C{0}", 1801 + i)] = FieldAttribute.Protect;
				}
				r["C18"] = "";
				r["C19"] = 0;
				r["C100"] = "";
				r["C101"] = "";
				r["C102"] = "";
				r["C103"] = "";
				r["C105"] = "";
				r["C106"] = "";
				r["C107"] = "";
				r["C108"] = "";
				r["C109"] = "";
				r["C112"] = "";
				r["C113"] = "";
				r["C114"] = "";
				r["C115"] = "";
				r["C123"] = "";
				r["C116"] = "";
				r["C118"] = "";
				r["C120"] = "";
				r["C121"] = "";
				r["C200"] = "";
				r["C201"] = "";
				r["C203"] = "";
				r["C204"] = "";
				r["C205"] = "";
				r["C209"] = "";
				r["C210"] = "";
				r["C211"] = "";
				r["C212"] = "";
				r["C213"] = "";
				r["C214"] = "";
				r["C216"] = "";
				r["C217"] = "";
				r["C219"] = "";
				r["C220"] = "";
				r["C222"] = "";
				r["C223"] = "";
				r["C224"] = "";
				r["C226"] = "";
				r["C227"] = "";
				r["C1101"] = "";
				r["C1102"] = "";
				r["C1103"] = "";
				r["C1104"] = "";
				r["C1106"] = "";
				r["C1107"] = "";
				r["C1201"] = "";
				r["C1202"] = "";
				r["C1203"] = "";
				r["C1204"] = "";
				r["C1206"] = "";
				r["C1207"] = "";
				r["C1301"] = "";
				r["C1302"] = "";
				r["C1303"] = "";
				r["C1305"] = "";
				r["C1306"] = "";
				r["C1307"] = "";
				r["C1308"] = "";
				r["C1401"] = "";
				r["C1404"] = "";
				r["C1405"] = "";
				r["C1406"] = "";
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H173171"].Rows) {
				r.BeginEdit();
				r["A_C101"] = FieldAttribute.Protect;
				r["A_C102"] = FieldAttribute.Protect;
				r["A_C103"] = FieldAttribute.Protect;
				r["A_C109"] = FieldAttribute.Protect;
				r["A_C212"] = FieldAttribute.Protect;
				r["A_C219"] = FieldAttribute.Protect;
				r["A_C220"] = FieldAttribute.Protect;
				r["A_C1001"] = FieldAttribute.Protect;
				r["A_C1003"] = FieldAttribute.Protect;
				r["A_C1004"] = FieldAttribute.Protect;
				r["A_C1005"] = FieldAttribute.Protect;
				r["A_C1006"] = FieldAttribute.Protect;
				r["A_C1008"] = FieldAttribute.Protect;
				r["A_C1009"] = FieldAttribute.Protect;
				r["A_C1010"] = FieldAttribute.Protect;
				r["A_C1011"] = FieldAttribute.Protect;
				r["A_C1320"] = FieldAttribute.Protect;
				r["A_C1700"] = FieldAttribute.Protect;
				// A_C1701..A_C1707 with A_C1700 make eight consecutive columns. Among the cleared
				// values only C108 gets 0.
				for (int i = 0; i < 7; i++)
				{
					r[String.Format("A_C{0}", 1701 + i)] = FieldAttribute.Protect;
				}
				r["C107"] = "";
				r["C108"] = 0;
				r["C200"] = "";
				r["C201"] = "";
				r["C203"] = "";
				r["C204"] = "";
				r["C205"] = "";
				r["C210"] = "";
				r["C213"] = "";
				r["C215"] = "";
				r["C216"] = "";
				r["C217"] = "";
				r["C300"] = "";
				r["C301"] = "";
				r["C302"] = "";
				r["C303"] = "";
				r["C305"] = "";
				r["C306"] = "";
				r["C1101"] = "";
				r["C1102"] = "";
				r["C1103"] = "";
				r["C1104"] = "";
				r["C1106"] = "";
				r["C1107"] = "";
				r["C1201"] = "";
				r["C1202"] = "";
				r["C1203"] = "";
				r["C1205"] = "";
				r["C1206"] = "";
				r["C1207"] = "";
				r["C1208"] = "";
				r["C1301"] = "";
				r["C1302"] = "";
				r["C1303"] = "";
				r["C1304"] = "";
				r["C1305"] = "";
				r["C1306"] = "";
				r["C1307"] = "";
				r["C1308"] = "";
				r["C1309"] = "";
				r["C1310"] = "";
				r["C1311"] = "";
				r["C1312"] = "";
				r["C1313"] = "";
				r["C1314"] = "";
				r["C1317"] = "";
				r["C1318"] = "";
				r["C1319"] = "";
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H173191"].Rows) {
				r.BeginEdit();
				// H173191 and H173201 share the same protect list except the first two columns:
				// A_C23 and A_C24 here, A_C21 and A_C22 there. Here C296 and C298 get 0 and the
				// rest get "".
				r["A_C23"] = FieldAttribute.Protect;
				r["A_C24"] = FieldAttribute.Protect;
				r["A_C101"] = FieldAttribute.Protect;
				r["A_C107"] = FieldAttribute.Protect;
				r["A_C108"] = FieldAttribute.Protect;
				r["A_C109"] = FieldAttribute.Protect;
				r["A_C201"] = FieldAttribute.Protect;
				r["A_C207"] = FieldAttribute.Protect;
				r["A_C208"] = FieldAttribute.Protect;
				r["A_C209"] = FieldAttribute.Protect;
				r["A_C318"] = FieldAttribute.Protect;
				r["A_C324"] = FieldAttribute.Protect;
				r["C16"] = "";
				r["C17"] = "";
				r["C18"] = "";
				r["C19"] = "";
				r["C20"] = "";
				r["C22"] = "";
				r["C102"] = "";
				r["C103"] = "";
				r["C105"] = "";
				r["C106"] = "";
				r["C202"] = "";
				r["C203"] = "";
				r["C205"] = "";
				r["C206"] = "";
				r["C294"] = "";
				r["C296"] = 0;
				r["C298"] = 0;
				r["C313"] = "";
				r["C314"] = "";
				r["C315"] = "";
				r["C316"] = "";
				r["C317"] = "";
				r["C319"] = "";
				r["C320"] = "";
				r["C321"] = "";
				r["C322"] = "";
				r["C323"] = "";
				r["C326"] = "";
				r["C327"] = "";
				r["C328"] = "";
				r.EndEdit();
			}
			foreach (DataRow r in D.T.Tables["H173201"].Rows) {
				r.BeginEdit();
				// In H173201 only C14 gets 0. C19, C22, C294, C296 and C298, cleared in H173191,
				// are not touched here.
				r["A_C21"] = FieldAttribute.Protect;
				r["A_C22"] = FieldAttribute.Protect;
				r["A_C101"] = FieldAttribute.Protect;
				r["A_C107"] = FieldAttribute.Protect;
				r["A_C108"] = FieldAttribute.Protect;
				r["A_C109"] = FieldAttribute.Protect;
				r["A_C201"] = FieldAttribute.Protect;
				r["A_C207"] = FieldAttribute.Protect;
				r["A_C208"] = FieldAttribute.Protect;
				r["A_C209"] = FieldAttribute.Protect;
				r["A_C318"] = FieldAttribute.Protect;
				r["A_C324"] = FieldAttribute.Protect;
				r["C14"] = 0;
				r["C16"] = "";
				r["C17"] = "";
				r["C18"] = "";
				r["C20"] = "";
				r["C102"] = "";
				r["C103"] = "";
				r["C105"] = "";
				r["C106"] = "";
				r["C202"] = "";
				r["C203"] = "";
				r["C205"] = "";
				r["C206"] = "";
				r["C313"] = "";
				r["C314"] = "";
				r["C315"] = "";
				r["C316"] = "";
				r["C317"] = "";
				r["C319"] = "";
				r["C320"] = "";
				r["C321"] = "";
				r["C322"] = "";
				r["C323"] = "";
				r["C326"] = "";
				r["C327"] = "";
				r["C328"] = "";
				r.EndEdit();
			}
			// 第１９項
			foreach (DataRow r in D.T.Tables["H170401"].Rows) {
				r.BeginEdit();
				// Six consecutive attribute columns, A_C58 to A_C63, are protected, and no value
				// column changes.
				r["A_C58"] = FieldAttribute.Protect;
				r["A_C59"] = FieldAttribute.Protect;
				r["A_C60"] = FieldAttribute.Protect;
				r["A_C61"] = FieldAttribute.Protect;
				r["A_C62"] = FieldAttribute.Protect;
				r["A_C63"] = FieldAttribute.Protect;
				r.EndEdit();
			}
			// 中間分所得計算書
			D.DeleteValue("H06590_T_1_1_1");
			// Deletion starts only after every protect and row step above has run. In H06590,
			// T_1_2_6, T_1_3_6 and T_1_4_6 are removed, while T_1_2_1..3, T_1_3_1..3 and
			// T_1_4_8..14 were protected.
			D.DeleteValue("H06590_T_1_2_6");
			D.DeleteValue("H06590_T_1_3_6");
			D.DeleteValue("H06590_T_1_4_6");
			D.DeleteValue("H06590_T_3_1_1");
			D.DeleteValue("H06560_T_2_1_8");
			D.DeleteValue("H06560_T_2_1_11");
			D.DeleteValue("H06560_T_2_1_16");
			// 中間分所得計算書Ⅰ
			for (int i = 1; i <= 7; i++)
			{
				// i = 1..7 gives H06560_T_3_5_1 to H06560_T_3_5_7.
				D.DeleteValue(String.Format("H06560_T_3_5_{0}", i));
			}
			// 中間分所得計算書ⅠⅡ
			foreach (int targetNo in new int[] { 6, 7, 24, 8, 14, 15, 17, 20 })
			{
				// Eight keys are deleted in listed order. H06570_T_1_1_16 from the same group was
				// protected earlier and is not in this list.
				D.DeleteValue(String.Format("H06570_T_1_1_{0}", targetNo));
			}
			// 第６項
			D.DeleteValue("H10060_T_1_1_2");
			D.DeleteValue("H10060_T_1_1_3");
			D.DeleteValue("H10060_T_1_1_4");
			D.DeleteValue("H10060_T_1_1_5");
			D.DeleteValue("H10060_T_1_1_6");
			D.DeleteValue("H10060_T_1_1_7");
			D.DeleteValue("H10060_T_1_1_8");
			// 第７項
			foreach (int targetNo in new int[] { 1, 2, 4, 12 })
			{
				// Keys 1, 2, 4 and 12 here, with _6 deleted separately below, leave _7 and _10 of
				// H10110_T_1_1 as the protected ones.
				D.DeleteValue(String.Format("H10110_T_1_1_{0}", targetNo));
			}
			foreach (int targetNo in new int[] { 1, 5, 6, 8 })
			{
				// Deletes H10110_T_1_2_1, _5, _6 and _8, while T_1_2_2 stays protected.
				D.DeleteValue(String.Format("H10110_T_1_2_{0}", targetNo));
			}
			// 第９項
			foreach (int targetNo in new int[] { 1, 2, 4, 5, 10 })
			{
				// H10080_T_1_1_8, protected earlier, is not among the keys 1, 2, 4, 5 and 10
				// deleted here.
				D.DeleteValue(String.Format("H10080_T_1_1_{0}", targetNo));
			}
			foreach (int targetNo in new int[] { 1, 4, 7, 10, 11 })
			{
				D.DeleteValue(String.Format("H10080_T_1_2_{0}", targetNo));
			}
			for (int i = 1; i <= 3; i++)
			{
				// H10080_T_3_1_1 to _3 are deleted, and T_3_1_6 was protected.
				D.DeleteValue(String.Format("H10080_T_3_1_{0}", i));
			}
			D.DeleteValue("H10080_T_4_1_1");
			D.DeleteValue("H10080_T_4_1_4");
			D.DeleteValue("H10080_T_5_1_2");
			D.DeleteValue("H10080_T_5_1_3");
			D.DeleteValue("H10080_T_5_1_6");
			D.DeleteValue("H10080_T_8_1_8");
			// 移転価格税制に係る対応的調整による還付所得税額の計算書
			D.DeleteValue("H10110_T_1_1_6");
			// 課税対象社員等一覧表
			D.DeleteValue("H12060_T_1_1_3");
			// These six H12060 keys do not overlap the seven protected ones or the T_1_1_5 handled
			// by ExecuteOld.
			D.DeleteValue("H12060_T_1_1_4");
			D.DeleteValue("H12060_T_1_1_9");
			D.DeleteValue("H12060_T_1_1_10");
			D.DeleteValue("H12060_T_1_1_14");
			D.DeleteValue("H12060_T_1_1_16");
			// 第６項（続）
			D.DeleteValue("H17100_T_1_1_1");
			// Each H17100 key deleted here is distinct from the ones protected in the first phase.
			D.DeleteValue("H17100_T_1_1_2");
			D.DeleteValue("H17100_T_1_1_3");
			D.DeleteValue("H17100_T_2_1_1");
			D.DeleteValue("H17100_T_2_1_2");
			D.DeleteValue("H17100_T_2_1_4");
			D.DeleteValue("H17100_T_3_1_1");
			D.DeleteValue("H17100_T_4_1_2");
			D.DeleteValue("H17100_T_4_1_15");
			D.DeleteValue("H17100_T_4_1_16");
			D.DeleteValue("H17100_T_5_1_1");
			D.DeleteValue("H17100_T_5_1_2");
			D.DeleteValue("H17100_T_5_1_3");
			D.DeleteValue("H17100_T_5_1_13");
			D.DeleteValue("H17100_T_5_1_15");
			D.DeleteValue("H17100_T_5_1_17");
			// 第８項
			D.DeleteValue("H17201_T_4_1_1");
			// These four H17201 keys are distinct from the five protected ones.
			D.DeleteValue("H17201_T_4_1_2");
			D.DeleteValue("H17201_T_4_1_11");
			D.DeleteValue("H17201_T_4_1_12");
			// 課税留保金額に係る税額の計算書
			D.DeleteValue("H17205_T_1_1_1");
			// H17205_T_1_1_1 and _3 are deleted around T_1_1_2, which was protected.
			D.DeleteValue("H17205_T_1_1_3");
			D.DeleteValue("H17205_T_3_1_1");
			D.DeleteValue("H17205_T_6_1_1");
			D.DeleteValue("H17205_T_6_1_2");
			// 第３３条５項ファイルの退避・復元
			D.DeleteValue("H17207_T_1_1_1");
			// The nine H17207_T_1_1 keys are listed out of numeric order, and T_1_1_6, the group's
			// protected key, is not among them.
			D.DeleteValue("H17207_T_1_1_2");
			D.DeleteValue("H17207_T_1_1_9");
			D.DeleteValue("H17207_T_1_1_10");
			D.DeleteValue("H17207_T_1_1_11");
			D.DeleteValue("H17207_T_1_1_12");
			D.DeleteValue("H17207_T_1_1_4");
			D.DeleteValue("H17207_T_1_1_5");
			D.DeleteValue("H17207_T_1_1_8");
			// 株式交換等による仮装経理関係
			D.DeleteValue("H17208_T_1_1_2");
			// This list continues from H17208_T_1_1_2 above and includes H17208_T_1_2_7 below.
			// Both keys were protected in the first phase.
			D.DeleteValue("H17208_T_1_1_4");
			D.DeleteValue("H17208_T_1_1_20");
			D.DeleteValue("H17208_T_1_1_5");
			D.DeleteValue("H17208_T_1_1_21");
			D.DeleteValue("H17208_T_1_1_7");
			D.DeleteValue("H17208_T_1_1_8");
			D.DeleteValue("H17208_T_1_1_9");
			D.DeleteValue("H17208_T_1_1_11");
			D.DeleteValue("H17208_T_1_1_12");
			D.DeleteValue("H17208_T_1_1_13");
			D.DeleteValue("H17208_T_1_1_14");
			D.DeleteValue("H17208_T_1_1_15");
			D.DeleteValue("H17208_T_1_1_17");
			D.DeleteValue("H17208_T_1_1_18");
			D.DeleteValue("H17208_T_1_2_3");
			D.DeleteValue("H17208_T_1_2_6");
			D.DeleteValue("H17208_T_1_2_7");
			D.DeleteValue("H17208_T_1_2_9");
			D.DeleteValue("H17208_T_1_2_12");
			D.DeleteValue("H17208_T_2_1_1");
			D.DeleteValue("H17208_T_2_1_2");
			D.DeleteValue("H17208_T_2_1_3");
			D.DeleteValue("H17208_T_2_1_5");
			D.DeleteValue("H17208_T_2_1_6");
			// After the H17208_T_2_1 keys, the method ends by deleting H17320_T_1_1_2, while its
			// neighbour H17320_T_1_1_1 was protected earlier.
			D.DeleteValue("H17208_T_2_1_11");
			// 国地開示会社の計画期間更新
			D.DeleteValue("H17320_T_1_1_2");
		}
	}
}
