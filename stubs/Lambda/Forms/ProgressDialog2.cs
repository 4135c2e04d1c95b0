// Stand-in for the framework's progress dialog (Hand.Fendevio.Lambda.ProgressDialog2); minimal, filled by shell.
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    public class ProgressDialog2
    {
        /// <summary>Shows a message over the progress dialog and returns the chosen button's id.</summary>
        public string MessageShow(MessageManager messageManager_, string id_, params string[] args_)
        {
            return messageManager_ == null ? "" : messageManager_.MessageShow(id_, args_);
        }
    }
}
