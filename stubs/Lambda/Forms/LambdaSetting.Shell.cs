// Stand-in for the framework's settings (shell's part): the colour scheme of the input screens.
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    public partial class LambdaSetting
    {
        public LaColorIndex ColorIndex { get; set; }
    }
}
