/*
 * Messenger payload whose single flag, ClearListFlag, is copied from the constructor argument for
 * subscribers to read.
 */
namespace OnTrack.Utility.Messages
{
    using OnTrack.DataLayer;
    using MvvmCross.Plugins.Messenger;

    public class ClearListMessage : MvxMessage
    {

        public bool ClearListFlag;

        public ClearListMessage(object sender, bool clearListFlag)
            : base(sender)
        {
            this.ClearListFlag = clearListFlag;
        }
    }
}
