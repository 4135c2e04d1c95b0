/*
 * Prints H07011 through the DataGridView-based base class, which is given the drawer type
 * DrawH07011 and the table name H070111. The drawer adds a zero handler covering eleven C7xx
 * fields.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 印刷表(DataGridView使用)クラスです。
    /// </summary>
    public class PrintH07011 : PrintClassWithDgv
    {
        /// <summary>
        /// 印刷表の初期化を行います。
        /// </summary>
        /// <param name="id">識別ID</param>
        /// <param name="dm">データーマネージャー</param>
        public PrintH07011(string id, DataManager dm)
            : base(id, dm, typeof(DrawH07011), "H070111",string.Empty)
        {
        }

        private class DrawH07011 : DrawClassWithDgv
        {
            /// <summary>
            /// The four-argument signature takes the table name last, matching what
            /// DrawClassWithDgv expects.
            /// </summary>
            public DrawH07011(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                this.onJyokenZero += new DrawClass.JyokenZero(Zero);
            }
            private bool Zero(Lambda.Print.FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H07011_D_1_C701":
                    case "H07011_D_1_C702":
                    case "H07011_D_1_C703":
                    case "H07011_D_1_C704":
                    case "H07011_D_1_C705":
                    case "H07011_D_1_C706":
                    case "H07011_D_1_C707":
                    case "H07011_D_1_C708":
                    case "H07011_D_1_C709":
                    case "H07011_D_1_C710":
                    case "H07011_D_1_C719":
                        // The column read is "C" followed by 要素３ minus 40, taken from the current
                        // detail row. The handler returns true only when that cell is non-zero,
                        // and the cell must hold a decimal for the unboxing cast to succeed. Any
                        // other field returns false.
                        int index = int.Parse(fieldname.要素３) - 40;
                        return (((decimal)(base.DataRows[0][recno][string.Format("C{0}", index)])!= 0));
                    default:
                        return false;
                }
            }
        }
    }
}
