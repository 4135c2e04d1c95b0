// Stand-in for the maker's MahoujinCommon2.MessageManager: the product family's message manager, the FendevioCommon2 one under its own name.
using System.ComponentModel;

namespace Hand.Fendevio.MahoujinCommon2
{
    public class MessageManager : FendevioCommon2.MessageManager
    {
        public MessageManager() { }
        public MessageManager(IContainer container) : base(container) { }
    }
}
