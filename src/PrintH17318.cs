/*
 * Prints a grid-based form from table "H173171", the same table PrintH17317 uses. The nested
 * drawer adds one zero-condition handler. For each output field, that handler checks a companion
 * column in the current row.
 */
namespace Hand.Fendevio.Hojin37
{
    public class PrintH17318
        : PrintClassWithDgv
    {
        public PrintH17318(string id, Hand.Fendevio.Lambda.DataManager dm)
            : base(id, dm, typeof(DrawH17318), "H173171", "")
        { }

        private class DrawH17318
            : Hand.Fendevio.Hojin37.PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH17318(string id, string printDll, Hand.Fendevio.Lambda.DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                // Only the zero-condition hook is attached, so record text comes from the base.
                this.onJyokenZero += new Hand.Fendevio.Lambda.Print.DrawClass.JyokenZero(this.Zero);
            }

            /// <summary>
            /// ゼロ判定
            /// </summary>
            private bool Zero(Hand.Fendevio.Lambda.Print.FieldNameClass fieldname, Hand.Fendevio.Lambda.DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H17317_D_1_C1801":
                        // Each C18xx field is tested against the C16xx column one step lower in
                        // the row at recno of the first row set. For example, C1801 checks C1602
                        // and C1806 checks C1607. The result is true when ConvDeci of that value
                        // is nonzero.
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1602"]) != 0;
                    case "H17317_D_1_C1802":
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1603"]) != 0;
                    case "H17317_D_1_C1803":
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1604"]) != 0;
                    case "H17317_D_1_C1804":
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1605"]) != 0;
                    case "H17317_D_1_C1805":
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1606"]) != 0;
                    case "H17317_D_1_C1806":
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1607"]) != 0;
                    // C1899 and C1901 both depend on the C1699 column.
                    case "H17317_D_1_C1899":
                    case "H17317_D_1_C1901":
                        return HojinUtility.ConvDeci(this.DataRows[0][recno]["C1699"]) != 0;
                    default:
                        return false;
                }
            }
        }
    }
}
