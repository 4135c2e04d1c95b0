/*
 * Prints a grid-based form. The constructor gives the PrintClassWithDgv base the nested drawer's
 * type and the table name "H173151". The drawer adds one zero-condition handler. For each output
 * field, the handler checks a companion column in the current row of the first row set.
 */
namespace Hand.Fendevio.Hojin37
{
    public class PrintH17316
        : PrintClassWithDgv
    {
        public PrintH17316(string id, Hand.Fendevio.Lambda.DataManager dm)
            : base(id, dm, typeof(DrawH17316), "H173151", "")
        { }

        private class DrawH17316
            : Hand.Fendevio.Hojin37.PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH17316(string id, string printDll, Hand.Fendevio.Lambda.DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                // No record handler is attached, so record text comes only from the base.
                this.onJyokenZero += new Lambda.Print.DrawClass.JyokenZero(this.Zero);
            }

            /// <summary>
            /// ゼロ判定
            /// </summary>
            private bool Zero(Hand.Fendevio.Lambda.Print.FieldNameClass fieldname, Hand.Fendevio.Lambda.DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H17315_D_1_C1901":
                        // Each C19xx field is tested against the C17xx column one step lower in
                        // the same row, so C1901 checks C1702 and C1906 checks C1707. The result
                        // is true when ConvDeci of that value is nonzero.
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1702"]) != 0;
                    case "H17315_D_1_C1902":
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1703"]) != 0;
                    case "H17315_D_1_C1903":
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1704"]) != 0;
                    case "H17315_D_1_C1904":
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1705"]) != 0;
                    case "H17315_D_1_C1905":
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1706"]) != 0;
                    case "H17315_D_1_C1906":
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1707"]) != 0;
                    // Both of these fields depend on the C1799 column.
                    case "H17315_D_1_C1999":
                    case "H17315_D_1_C2001":
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1799"]) != 0;
                    default:
                        return false;
                }
            }
        }
    }
}
