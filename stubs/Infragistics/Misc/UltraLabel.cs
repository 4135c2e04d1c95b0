// Stand-in for Infragistics' UltraLabel: a Windows Forms label drawn with its appearance (gradient back colour, bold).
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Color BackColorInternal { get; set; }
        /// <summary>
        /// Ignored when painting in this stub, unlike Infragistics, which draws the label's outer
        /// border in this style.
        /// </summary>
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }

        private string painted;

        /// <summary>The appearance has no change event: a change made since the last paint is drawn when the program is idle.</summary>
        private void Application_Idle(object sender, System.EventArgs e)
        {
            if (painted != Look()) Invalidate();
        }

        private string Look()
        {
            Appearance a = Appearance;
            return a.BackColor + "/" + a.BackColor2 + "/" + a.ForeColor + "/" + a.FontData.Bold;
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            Application.Idle += Application_Idle;
        }

        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            Application.Idle -= Application_Idle;
            base.OnHandleDestroyed(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            painted = Look();
            Appearance a = Appearance;
            Color back = a.BackColor.IsEmpty ? BackColor : a.BackColor;
            if (ClientSize.Width > 0 && ClientSize.Height > 0)
                using (Brush brush = a.BackColor2.IsEmpty ? (Brush)new SolidBrush(back) : new LinearGradientBrush(ClientRectangle, back, a.BackColor2, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            bool bold = a.FontData.Bold == DefaultableBoolean.True || (a.FontData.Bold == DefaultableBoolean.Default && Font.Bold);
            // Only Middle is centred vertically here, so Bottom, which Infragistics draws at the
            // bottom, is drawn at the top.
            using (Font font = new Font(Font, bold ? FontStyle.Bold : FontStyle.Regular))
                TextRenderer.DrawText(e.Graphics, Text, font, ClientRectangle, a.ForeColor.IsEmpty ? ForeColor : a.ForeColor,
                    (a.TextHAlignAsString == "Center" ? TextFormatFlags.HorizontalCenter : a.TextHAlignAsString == "Right" ? TextFormatFlags.Right : TextFormatFlags.Left)
                    | (a.TextVAlignAsString == "Middle" ? TextFormatFlags.VerticalCenter : 0) | TextFormatFlags.WordBreak);
        }
    }
}
