// Stand-in for the product's splash program: a plain window saying that the program is starting, shown while the main window loads.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Splash
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                StartPosition = FormStartPosition.CenterScreen,
                Size = new Size(420, 160),
                BackColor = Color.MidnightBlue,
                TopMost = true,
                ShowInTaskbar = false,
            };
            var label = new Label
            {
                Dock = DockStyle.Fill,
                ForeColor = Color.White,
                Font = new Font(FontFamily.GenericSansSerif, 16F),
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "法人税・地方税\r\n起動しています…",
            };
            form.Controls.Add(label);
            // The splash closes itself once the main window has had time to appear, or on a click.
            var timer = new Timer { Interval = 4000 };
            timer.Tick += (s, e) => form.Close();
            label.Click += (s, e) => form.Close();
            form.Shown += (s, e) => timer.Start();
            Application.Run(form);
        }
    }
}
