/*
 * Base dialog for choosing forms to print. Subclasses fill the checked list in AddItems, and every
 * item starts checked. When Print is clicked, PrintClasses turns each checked item into a print
 * class, and all their drawing classes go into one HandDocument that is printed as one job.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 印刷する帳票を選んで印刷するダイアログ（白紙印刷、納付書、OCR、あて名）の共通部分です。
    /// </summary>
    public class PrintSelectDialog : Form
    {
        /// <summary>印刷する帳票の一覧（チェックしたものを印刷）</summary>
        protected readonly CheckedListBox items = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        /// <summary>
        /// DialogResult OK lets the button close a modal dialog after its Click handler has
        /// printed.
        /// </summary>
        private readonly Button printButton = new Button { Text = "印刷", DialogResult = DialogResult.OK };

        public PrintSelectDialog()
        {
            Width = 420;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            MaximizeBox = false;
            // Right-to-left flow puts the first control added, Cancel, at the far right, with
            // Print to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel });
            buttons.Controls.Add(printButton);
            Controls.Add(items);
            Controls.Add(buttons);
            // Enter presses Print.
            AcceptButton = printButton;
            printButton.Click += (s, e) => PrintChecked();
        }

        public DataManager DataManager { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Items are added at load time, not in the constructor, so subclass state and
            // DataManager are already set.
            AddItems();
            for (int i = 0; i < items.Items.Count; i++) items.SetItemChecked(i, true);
        }

        /// <summary>一覧に帳票を加えます。</summary>
        protected virtual void AddItems() { }

        /// <summary>チェックした帳票の印刷クラスです。</summary>
        protected virtual IEnumerable<PrintClass> PrintClasses()
        {
            foreach (Item item in items.CheckedItems)
            {
                // By default every checked form is loaded and set to all rows.
                PrintClass printClass = PrintHojin.Load(item.ID, DataManager, false);
                printClass.SetSelectedItems(-1);
                yield return printClass;
            }
        }

        /// <summary>チェックした帳票を１つの文書にして印刷します。</summary>
        private void PrintChecked()
        {
            // The document is disposed once PrintOut returns.
            using (HandDocument document = new HandDocument { DocumentName = Text })
            {
                // Drawing classes are added in checked-list order, so the forms print in the order
                // they appear.
                foreach (PrintClass printClass in PrintClasses()) document.DrawClassList.AddRange(printClass.DrawClasses);
                document.PrintOut();
            }
        }

        /// <summary>一覧の１行：帳票IDと名前</summary>
        protected class Item
        {
            public Item(string id, string name)
            {
                ID = id;
                Name = name;
            }

            public string ID { get; }
            public string Name { get; }

            /// <summary>
            /// CheckedListBox shows ToString, so the list shows the form name rather than the ID.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
