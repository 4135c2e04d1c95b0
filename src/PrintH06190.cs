/*
 * Prints form H06190 through one drawer whose constructor sets the page count from the rows of
 * table id_ + "1", five rows per page after the first page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using G = Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin37
{
    // 「別表二　同族会社等の判定に関する明細書」
	internal class PrintH06190 : PrintClass
	{
        public PrintH06190(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06190(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH06190 : HojinDrawClass
        {
            public DrawH06190(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                //固定資産補助簿（H06190)：5個数
                const int COUNT = 5;

                String key = id_ + "1";
                if(dm_.T.Tables[key].Rows.Count > 0)
                {
                    // ページ数（２ページ目以降）のセット
                    base.MaxPageNo = 1 + ((dm_.T.Tables[key].Rows.Count + (COUNT - 1)) / COUNT);
                }
            }
        }
	}
}
