// Stand-in for the document of the maker's print renderer (Print.dll): prints the pages of its draw classes in order,
// each record as a line of text (field name and formatted text) in reading order, and keeps the text of each page.
// Stand-in for a printer as well: where this machine has none, or where HOJIN37_PRINT_DIR names a folder, PrintOut
// writes the pages to that folder (default: Hojin37Print in the temp folder) as PNG images with the page's text beside them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace Hand.Fendevio.Lambda.Print
{
    public class HandDocument : PrintDocument
    {
        private readonly List<KeyValuePair<DrawClass, int>> pages = new List<KeyValuePair<DrawClass, int>>();
        private int pageIndex;

        public PrintMode PrintMode { get; set; }
        public List<DrawClass> DrawClassList { get; } = new List<DrawClass>();

        /// <summary>The text of each page of the last printing (preview or print).</summary>
        public List<string> PageTexts { get; } = new List<string>();

        /// <summary>The pages as images (A4 at 100 dpi), the way they are printed.</summary>
        public List<Bitmap> RenderPages()
        {
            var images = new List<Bitmap>();
            OnBeginPrint(new PrintEventArgs());
            while (pageIndex < pages.Count)
            {
                Bitmap image = new Bitmap(827, 1169);
                image.SetResolution(100, 100);
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(Color.White);
                    OnPrintPage(new PrintPageEventArgs(graphics, new Rectangle(50, 50, 727, 1069), new Rectangle(0, 0, 827, 1169), DefaultPageSettings));
                }
                images.Add(image);
            }
            OnEndPrint(new PrintEventArgs());
            return images;
        }

        /// <summary>Prints on this machine's printer, or into the print folder where there is none.</summary>
        public void PrintOut()
        {
            string folder = Environment.GetEnvironmentVariable("HOJIN37_PRINT_DIR");
            if (string.IsNullOrEmpty(folder) && PrinterSettings.InstalledPrinters.Count > 0)
            {
                Print();
                return;
            }
            folder = string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "Hojin37Print") : folder;
            Directory.CreateDirectory(folder);
            string job = Path.Combine(folder, string.Format("{0}_{1:yyyyMMddHHmmssfff}_", DocumentName, DateTime.Now));
            List<Bitmap> images = RenderPages();
            for (int i = 0; i < images.Count; i++)
            {
                images[i].Save(job + (i + 1) + ".png", ImageFormat.Png);
                images[i].Dispose();
                File.WriteAllText(job + (i + 1) + ".txt", i < PageTexts.Count ? PageTexts[i] : string.Empty);
            }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            pages.Clear();
            PageTexts.Clear();
            pageIndex = 0;
            foreach (DrawClass drawClass in DrawClassList)
            {
                for (int page = 1; page <= drawClass.MaxPageNo; page++) pages.Add(new KeyValuePair<DrawClass, int>(drawClass, page));
            }
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (pages.Count == 0) return;
            DrawClass drawClass = pages[pageIndex].Key;
            int pageNo = pages[pageIndex].Value;
            var lines = new List<string> { string.Format("{0}  {1}  {2}/{3}", DocumentName, drawClass.ID, pageNo, drawClass.MaxPageNo) };
            foreach (OutRecClass outrec in drawClass.MakePage(pageNo))
            {
                string text = string.Join(" ", outrec.Text.Where(t => !string.IsNullOrEmpty(t)));
                lines.Add((outrec.FieldName.ToString() + "  " + (outrec.IsMinus ? "△" : string.Empty) + text).Trim());
            }
            PageTexts.Add(string.Join("\n", lines));
            DrawLines(e.Graphics, e.MarginBounds, lines);
            e.HasMorePages = ++pageIndex < pages.Count;
        }

        /// <summary>Draws the lines top to bottom in as many columns as they need, the font shrinking until they fit.</summary>
        private static void DrawLines(Graphics graphics, Rectangle bounds, List<string> lines)
        {
            for (float size = 9f; ; size -= 0.5f)
            {
                using (Font font = new Font(FontFamily.GenericSansSerif, size))
                {
                    float height = font.GetHeight(graphics);
                    int perColumn = (int)(bounds.Height / height);
                    int columns = (lines.Count + perColumn - 1) / perColumn;
                    float width = bounds.Width / (float)columns;
                    if (columns > 1 && width < size * 30 && size > 4f) continue;
                    for (int i = 0; i < lines.Count; i++)
                    {
                        var cell = new RectangleF(bounds.Left + width * (i / perColumn), bounds.Top + height * (i % perColumn), width, height * 1.5f);
                        graphics.DrawString(lines[i], font, Brushes.Black, cell, new StringFormat(StringFormatFlags.NoWrap));
                    }
                    return;
                }
            }
        }
    }
}
