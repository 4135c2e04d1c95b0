// Stand-in for the maker's message box manager (Hand.Fendevio.FendevioCommon2.MessageManager); minimal, filled by shell.
using System.ComponentModel;

namespace Hand.Fendevio.FendevioCommon2
{
    public class MessageManager : Component
    {
        public bool IsDetailMessageDisp { get; set; }

        public virtual string MessageShow(string id_, params string[] args_)
        {
            return "";
        }
    }
}
