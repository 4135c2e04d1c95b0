// Stand-in for the framework's screen event arguments and row-edit state (Lambda.Controls).
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>A key that moves the cursor out of a cell; Handled stops the default move.</summary>
    public class MoveEventArgs : EventArgs
    {
        public MoveEventArgs(string fno, KeyEventArgs keyEventArgs) { FNo = fno; KeyEventArgs = keyEventArgs; }
        public string FNo { get; private set; }
        public KeyEventArgs KeyEventArgs { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>An entered value before it is stored; Handled keeps it from being stored.</summary>
    public class CalcEventArgs : EventArgs
    {
        public CalcEventArgs(string fno, string value) { FNo = fno; Value = value; }
        public string FNo { get; private set; }
        public string Value { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>Which row commands the active list allows.</summary>
    public class RowEditState
    {
        public bool IsLength { get; set; } = true;
        public bool IsSide { get; set; }
        public bool IsInsert { get; set; } = true;
        public bool IsCopy { get; set; } = true;
        public bool IsPaste { get; set; } = true;
        public bool IsTop { get; set; } = true;
        public bool IsBottom { get; set; } = true;
        public bool IsDelete { get; set; } = true;
    }

    /// <summary>Screen facts shared by the controls.</summary>
    public class ControlsManager
    {
        static readonly ControlsManager instance = new ControlsManager();
        public static ControlsManager GetInstance() { return instance; }

        /// <summary>Dots per inch of the screen.</summary>
        public float DPI
        {
            get { using (var g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero)) return g.DpiX; }
        }
    }
}
