/*
 * Holds process-wide static state for adjustment items: a default TENKI table read from an
 * embedded XML resource and a fixed list of TenkiItem entries that pair a label with a field name
 * and an add-or-subtract flag. Load must run before SetDefaultTable or GetDefaultItem5Value,
 * because both read the TENKI table that Load fills. Each call to Load appends the 32 list entries
 * again and reads the XML into the same DataSet.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Hand.Fendevio.Lambda;
using System.IO;
using System.Reflection;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    public static class TenkiManager
    {
        /// <summary>
        /// Shared by every caller. SetDefaultTable gives each DataManager a copy, so edits there do
        /// not change this default table.
        /// </summary>
        private static DataSet defaultTenkiDS = new DataSet();
        private static List<TenkiItem> tenkiItems = new List<TenkiItem>();

        public static void Load(DataManager D)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // If the resource name does not match an embedded resource, GetManifestResourceStream
            // returns null and the StreamReader constructor throws ArgumentNullException.
            Stream st = assembly.GetManifestResourceStream("Hand.Mahoujin.Hojin37.TenkiTable.xml");

            StreamReader tr = new StreamReader(st, Encoding.GetEncoding("UTF-8"));
            defaultTenkiDS.ReadXml(tr);

            // true marks items that add to income and false marks items that subtract. Some labels
            // appear once in each group, for example 譲渡損益調整勘定繰入額 with field _T_2_2_19 (add) and
            // _T_4_2_16 (subtract).
            tenkiItems.Add(new TenkiItem("減価償却の償却超過額", "H04000_T_2_2_6", true));
            tenkiItems.Add(new TenkiItem("通算法人に係る加算額", "H04000_T_2_2_24", true));
            tenkiItems.Add(new TenkiItem("貸倒引当金繰入超過額", "H04000_T_2_2_11", true));
            tenkiItems.Add(new TenkiItem("返品調整引当金繰入超過額", "H04000_T_2_2_12", true));
            tenkiItems.Add(new TenkiItem("繰延資産償却超過額", "H04000_T_2_2_14", true));
            tenkiItems.Add(new TenkiItem("一括償却資産不算入額", "H04000_T_2_2_15", true));
            tenkiItems.Add(new TenkiItem("特別償却準備金取崩益", "H04000_T_2_2_16", true));
            tenkiItems.Add(new TenkiItem("繰延消費税損金算入超過額", "H04000_T_2_2_17", true));
            tenkiItems.Add(new TenkiItem("譲渡損益調整勘定繰入額", "H04000_T_2_2_19", true));
            tenkiItems.Add(new TenkiItem("譲渡損益調整勘定戻入額", "H04000_T_2_2_20", true));
            tenkiItems.Add(new TenkiItem("災害損失特別勘定繰入超過額", "H04000_T_2_2_22", true));
            tenkiItems.Add(new TenkiItem("災害損失特別勘定戻入不足額", "H04000_T_2_2_23", true));
            tenkiItems.Add(new TenkiItem("減価償却超過額認容額", "H04000_T_4_2_1", false));
            tenkiItems.Add(new TenkiItem("通算法人に係る減算額", "H04000_T_4_2_23", false));
            tenkiItems.Add(new TenkiItem("繰延資産当期認容額", "H04000_T_4_2_9", false));
            tenkiItems.Add(new TenkiItem("一括償却資産当期認容", "H04000_T_4_2_10", false));
            tenkiItems.Add(new TenkiItem("特別償却準備金認容", "H04000_T_4_2_11", false));
            tenkiItems.Add(new TenkiItem("繰延消費税超過当期認容額", "H04000_T_4_2_12", false));
            tenkiItems.Add(new TenkiItem("譲渡損益調整勘定繰入額", "H04000_T_4_2_16", false));
            tenkiItems.Add(new TenkiItem("譲渡損益調整勘定戻入額", "H04000_T_4_2_17", false));
            tenkiItems.Add(new TenkiItem("災害損失特別勘定認容額", "H04000_T_4_2_21", false));
            tenkiItems.Add(new TenkiItem("災害損失特別勘定戻入超過額", "H04000_T_4_2_22", false));
            tenkiItems.Add(new TenkiItem("組合損失額の損金不算入額等", "H04000_T_6_2_5", true));
            tenkiItems.Add(new TenkiItem("契約者配当の益金算入額", "H04000_T_8_2_1", true));
            tenkiItems.Add(new TenkiItem("特定目的会社等の支払配当等", "H04000_T_8_2_2", false));
            tenkiItems.Add(new TenkiItem("農業基盤強化準備金損金算入額", "H04000_T_12_2_2", false));
            tenkiItems.Add(new TenkiItem("農用地の圧縮額の損金算入額", "H04000_T_12_2_3", false));
            tenkiItems.Add(new TenkiItem("関空用地整備準備金の損金算入額", "H04000_T_12_2_4", false));
            tenkiItems.Add(new TenkiItem("中部国際空港準備金の損金算入額", "H04000_T_12_2_7", false));
            tenkiItems.Add(new TenkiItem("再投資等準備金の損金算入額", "H04000_T_12_2_5", false));
            tenkiItems.Add(new TenkiItem("特別新事業開拓者の損金算入額等", "H04000_T_12_2_9", true));
            tenkiItems.Add(new TenkiItem("残余財産確定の事業税損金不算入額", "H04000_T_12_2_6", false));
        }

        public static void SetDefaultTable(DataManager D)
        {
            // DataTableCollection.Remove(string) throws ArgumentException if D.T has no TENKI
            // table, so this call needs one to exist already.
            D.T.Tables.Remove("TENKI");
            // Copy duplicates both the structure and the rows, so the DataManager gets its own
            // editable table.
            D.T.Tables.Add(defaultTenkiDS.Tables["TENKI"].Copy());
        }

        /// <summary>
        /// 該当する適用額明細書記載欄項目の棚卸し用項目を取得する
        /// </summary>
        /// <param name="Item4_">調べる適用額明細書記載欄項目</param>
        /// <param name="AddType_">加算を調べるか減算を調べるか</param>
        public static string GetDefaultItem5Value(string Item4_, bool AddType_)
        {
            // For example, Item4_ "A'B" with AddType_ true gives the filter "Item4 = 'A''B' and
            // AddType = True". bool.ToString yields "True" or "False" for the AddType comparison.
            DataRow[] rows = defaultTenkiDS.Tables["TENKI"].Select(
                "Item4 = '" + EscapeSingleQuote(Item4_) + "' and AddType = " + AddType_.ToString());
            // Only the first matching row is used. When no row matches, the input label itself is
            // returned as the default.
            if (rows.Length != 0)
            {
                return rows[0]["Item5"].ToString();
            }
            else
            {
                return Item4_;
            }
        }

        public static List<TenkiItem> TenkiItems
        {
            get
            {
                return tenkiItems;
            }
        }

        /// <summary>
        /// Doubling single quotes keeps an apostrophe in the value from ending the quoted literal
        /// in a DataTable.Select filter.
        /// </summary>
        private static string EscapeSingleQuote(string value)
        {
            return value.Replace("'", "''");
        }
    }

    /// <summary>
    /// Immutable label, field name and add-or-subtract flag. TenkiManager.Load builds these
    /// entries.
    /// </summary>
    public class TenkiItem
    {
        string name;
        string fieldName;
        bool isAdd;

        public TenkiItem(string name_, string fieldName_, bool isAdd_)
        {
            this.name = name_;
            this.fieldName = fieldName_;
            this.isAdd = isAdd_;
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string FieldName
        {
            get
            {
                return this.fieldName;
            }
        }

        public bool IsAdd
        {
            get
            {
                return this.isAdd;
            }
        }
    }
}
