/*
 * Fixed print list holding two OCR payment slips, NHOJI3 and NHOJI4, which the base dialog shows
 * already checked and prints together as one document.
 */
namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// OCR印刷：法人税と地方法人税のOCR納付書を印刷します。
    /// </summary>
    public class PrintOCRDialog : PrintSelectDialog
    {
        public PrintOCRDialog()
        {
            Text = "OCR印刷";
        }

        protected override void AddItems()
        {
            items.Items.Add(new Item("NHOJI3", "法人税OCR納付書"));
            items.Items.Add(new Item("NHOJI4", "地方法人税OCR納付書"));
        }
    }
}
