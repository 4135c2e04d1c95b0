/*
 * Prints H02000 as a first page plus, when needed, continuation pages. The constructor counts the
 * rows in table id_ + "1" and adds DrawH02000_1 only when there are more than _row1 rows. Both
 * drawing classes read that same table, sorted by VIEWIDX.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintH02000 : PrintClass
    {
        /// <summary>
        /// _row1 is the number of rows on the first page, and _rowJiyo the number on each
        /// continuation page.
        /// </summary>
        static readonly int _row1 = 13;
        static readonly int _rowJiyo = 25;
        /// <summary>
        /// This field is static, so all instances share it; the constructor must set it before
        /// DrawH02000_1 is built, because that class reads it to count its pages.
        /// </summary>
        static int _RowsCount;

        public PrintH02000(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawH02000(id_, PrintHojin.PRINTDATADLL, dm_));
            if (dm_ != null)
            {
                _RowsCount = PrintUtility.RecordCount(dm_.T.Tables[id_ + "1"], string.Empty);
                // 1 ページ目に収まらないなら
                if (_RowsCount > _row1)
                {
                    drawClasses.Add(new DrawH02000_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
                }
            }
        }
        class DrawH02000 : HojinDrawClass
        {
            public DrawH02000(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[id_ + "1"].Select(string.Empty, "VIEWIDX");

                onJyokenZero += Zero;
                onJudgeJyoken += JokenPrint;
            }
            /// <summary>
            /// Returns true for each listed field only when its paired amount is nonzero.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H02000_T_1_1_3":
                        return dm_["H02000_T_1_1_1"].C != 0.00M;
                    case "H02000_T_1_1_7":
                        return dm_["H02000_T_1_1_5"].C != 0.00M;
                    case "H02000_T_1_1_10":
                        return dm_["H02000_T_1_1_8"].C != 0.00M;
                }
                return false;
            }
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "H02000_D_1_C5":
                        // The field is suppressed on record 0 and printed from record 1 onward.
                        outrec_.IsPrint = recno_ > 0;
                        break;
                }
            }
        }

        class DrawH02000_1 : HojinDrawClass
        {
            public DrawH02000_1(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[1][];
                // Taking the first six characters removes the "_1" suffix, so this page reads the
                // same table as the first page.
                DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");

                // ページ数を再設定
                MaxPageNo = _RowsCount > 0 ? (_RowsCount - _row1 + _rowJiyo - 1) / _rowJiyo : 1;

            }
        }


    }
}
