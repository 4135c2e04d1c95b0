// Stand-in for the framework's menu merge (Hand.Fendevio.Lambda.MenuManager): brings a saved MainMenu table up to the program's menu definition.
using System.Data;

namespace Hand.Fendevio.Lambda
{
    public static class MenuManager
    {
        /// <summary>Copies the definition's columns, except the user's VISIBLE and SORT, onto the saved rows of the same ID and KUBUN.</summary>
        public static void UpdateMenuData(DataTable definition_, DataTable menu_)
        {
            foreach (DataRow source in definition_.Rows)
            {
                foreach (DataRow row in menu_.Select(Filter(source)))
                {
                    foreach (DataColumn column in definition_.Columns)
                    {
                        if (column.ColumnName != "VISIBLE" && column.ColumnName != "SORT" && menu_.Columns.Contains(column.ColumnName))
                            row[column.ColumnName] = source[column];
                    }
                }
            }
        }

        /// <summary>Appends the definition's rows that the saved menu lacks.</summary>
        public static void AddMenuData(DataTable definition_, DataTable menu_)
        {
            foreach (DataRow source in definition_.Rows)
            {
                if (menu_.Select(Filter(source)).Length > 0) continue;
                DataRow row = menu_.NewRow();
                foreach (DataColumn column in definition_.Columns)
                {
                    if (menu_.Columns.Contains(column.ColumnName)) row[column.ColumnName] = source[column];
                }
                menu_.Rows.Add(row);
            }
        }

        /// <summary>Removes the saved rows that the definition no longer has.</summary>
        public static void DeleteMenuData(DataTable definition_, DataTable menu_)
        {
            foreach (DataRow row in menu_.Select())
            {
                if (definition_.Select(Filter(row)).Length == 0) menu_.Rows.Remove(row);
            }
        }

        private static string Filter(DataRow row_)
        {
            return "ID = '" + row_["ID"].ToString().Replace("'", "''") + "' AND KUBUN = '" + row_["KUBUN"].ToString().Replace("'", "''") + "'";
        }
    }
}
