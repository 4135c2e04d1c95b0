// Stand-in for the framework's form-menu helpers (Hand.Fendevio.Lambda.MenuUtility) over the MainMenu table.
using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    public static class MenuUtility
    {
        /// <summary>Whether the form's MainMenu row (ID, KUBUN) is VISIBLE; a missing row counts as not selected.</summary>
        public static bool IsFormSelected(DataManager d_, string formId_, string kubun_)
        {
            DataTable menu = d_.T.Tables["MainMenu"];
            if (menu == null) return false;
            foreach (DataRow row in menu.Select("ID = '" + formId_.Replace("'", "''") + "' AND KUBUN = '" + kubun_.Replace("'", "''") + "'"))
            {
                if (row["VISIBLE"] is bool && (bool)row["VISIBLE"]) return true;
            }
            return false;
        }

        /// <summary>Adds to list_ the IDs of forms visible in oldMenu_ that the current MainMenu no longer shows.</summary>
        public static void GetDeleteFormList(DataManager d_, DataTable oldMenu_, List<string> list_)
        {
            foreach (DataRow row in oldMenu_.Rows)
            {
                if (row.RowState == DataRowState.Deleted || !(row["VISIBLE"] is bool) || !(bool)row["VISIBLE"]) continue;
                string id = row["ID"].ToString();
                if (!IsFormSelected(d_, id, row["KUBUN"].ToString()) && !list_.Contains(id)) list_.Add(id);
            }
        }
    }
}
