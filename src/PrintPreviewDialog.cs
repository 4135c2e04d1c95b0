/*
 * Preview window that renders a HandDocument into page bitmaps and shows them one at a time with
 * previous and next buttons. Setting Document renders the pages and shows the first one. The two
 * option buttons are hidden unless enabled. After a subscriber handles one, the form is loaded
 * again for ID and RowIndex and the preview is rebuilt. The window owns the bitmaps and disposes
 * them when they are replaced or when it closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 印刷プレビュー画面です。帳票のページを表示し、印刷します。
    /// </summary>
    public class PrintPreviewDialog : Form
    {
        public delegate void EventHandlerButtonClick(object sender, EventArgs e);

        /// <summary>処理選択ボタン</summary>
        public event EventHandlerButtonClick Option1_Click;
        /// <summary>印字設定ボタン</summary>
        public event EventHandlerButtonClick Option2_Click;

        /// <summary>
        /// AutoSize makes the picture box the size of the page bitmap, and the auto-scrolling panel
        /// lets the user scroll around it.
        /// </summary>
        private readonly PictureBox page = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize };
        private readonly ToolStripLabel pageLabel = new ToolStripLabel();
        private readonly ToolStripButton option1 = new ToolStripButton("処理選択") { Visible = false };
        private readonly ToolStripButton option2 = new ToolStripButton("印字設定") { Visible = false };
        /// <summary>
        /// These bitmaps belong to this window and are disposed when replaced or on close.
        /// </summary>
        private List<Bitmap> pages = new List<Bitmap>();
        private int pageIndex;
        private PrintDocument document;

        public PrintPreviewDialog()
        {
            Text = "印刷プレビュー";
            Size = new Size(900, 1000);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ToolStrip toolStrip = new ToolStrip();
            // Printing casts Document to HandDocument, so only a HandDocument may be assigned.
            toolStrip.Items.Add(new ToolStripButton("印刷", null, (s, e) => ((HandDocument)Document).PrintOut()));
            // ShowPage ignores out-of-range indexes, so pressing previous on the first page or
            // next on the last page does nothing.
            toolStrip.Items.Add(new ToolStripButton("前頁", null, (s, e) => ShowPage(pageIndex - 1)));
            toolStrip.Items.Add(new ToolStripButton("次頁", null, (s, e) => ShowPage(pageIndex + 1)));
            toolStrip.Items.Add(pageLabel);
            option1.Click += (s, e) => OptionClick(Option1_Click);
            option2.Click += (s, e) => OptionClick(Option2_Click);
            toolStrip.Items.Add(option1);
            toolStrip.Items.Add(option2);
            toolStrip.Items.Add(new ToolStripButton("閉じる", null, (s, e) => Close()));
            Panel view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            view.Controls.Add(page);
            Controls.Add(view);
            Controls.Add(toolStrip);
        }

        /// <summary>選択行（一覧の帳票）</summary>
        public int RowIndex { get; set; }
        /// <summary>帳票ID</summary>
        public string ID { get; set; }
        public DataManager DataManager { get; set; }
        public MessageManager MessageMan { get; set; }
        /// <summary>表示する文書（HandDocument）：渡されたときにページを作り、先頭ページを表示します（作れないときは渡した側に例外が返ります）。</summary>
        public PrintDocument Document
        {
            get { return document; }
            set
            {
                // Pages are rendered first, so if rendering throws, the old pages and document
                // stay in place.
                List<Bitmap> made = ((HandDocument)value).RenderPages();
                // The image is detached before the old bitmaps are disposed, so the picture box is
                // never left holding a disposed bitmap.
                page.Image = null;
                pages.ForEach(p => p.Dispose());
                pages = made;
                document = value;
                // If no pages were made, ShowPage returns at once and the picture stays empty.
                ShowPage(0);
            }
        }

        public bool Option1
        {
            get { return option1.Visible; }
            set { option1.Visible = value; }
        }

        public bool Option2
        {
            get { return option2.Visible; }
            set { option2.Visible = value; }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            pages.ForEach(p => p.Dispose());
            base.OnFormClosed(e);
        }

        private void ShowPage(int index)
        {
            if (index < 0 || index >= pages.Count) return;
            pageIndex = index;
            page.Image = pages[index];
            // Example: index 0 of 3 pages shows "1 / 3".
            pageLabel.Text = string.Format("{0} / {1}", index + 1, pages.Count);
        }

        /// <summary>
        /// オプションボタンの処理の後、帳票を作り直して表示します。
        /// </summary>
        private void OptionClick(EventHandlerButtonClick handler)
        {
            try
            {
                // With no subscriber the handler is null, and the preview is only rebuilt.
                handler?.Invoke(this, EventArgs.Empty);
                PrintClass printClass = PrintHojin.Load(ID, DataManager, true);
                // RowIndex reapplies the row the preview was opened for; -1 means all rows.
                printClass.SetSelectedItems(RowIndex);
                HandDocument handDocument = new HandDocument { PrintMode = PrintMode.ScreenPreview, DocumentName = printClass.DocumentName };
                handDocument.DrawClassList.AddRange(printClass.DrawClasses);
                Document = handDocument;
            }
            catch (Exception ex)
            {
                // Any failure, in the handler or during the rebuild, is shown as message M64 with
                // the exception details, and the previous pages stay on screen.
                MessageMan.MessageShow("M64", new string[] { new LambdaException("", ex).GetExceptionDetailString() });
            }
        }
    }
}
