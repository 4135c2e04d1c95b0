using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 白紙印刷：申告書の帳票（法人税・地方税のメニューで選ばれていて、印刷する帳票のあるもの）を白紙に印刷します。
    /// </summary>
    public class PrintHakushiDialog : PrintSelectDialog
    {
        public PrintHakushiDialog()
        {
            Text = "白紙印刷";
        }

        protected override void AddItems()
        {
            foreach (DataRow row in DataManager.T.Tables["MainMenu"].Select("(KUBUN = 'HOJIN' OR KUBUN = 'TIHOU') AND VISIBLE = true", "KUBUN, SORT"))
            {
                string id = row["ID"].ToString();
                try
                {
                    PrintHojin.Load(id, DataManager, false);
                }
                catch (FormatException)
                {
                    continue;   // 印刷する帳票のない画面
                }
                items.Items.Add(new Item(id, row["MEI"].ToString()));
            }
        }
    }
}
