// Stand-in for the framework's DataManager (shell's part): whether the main window has a return open.
namespace Hand.Fendevio.Lambda
{
    public partial class DataManager
    {
        /// <summary>A return is open: made new or read from a file (set by the main window).</summary>
        public bool IsDataAlive { get; set; }
    }
}
