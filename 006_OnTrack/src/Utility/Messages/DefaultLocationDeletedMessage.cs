/*
 * Messenger payload with two independent flags, deleted and archived, both set in the constructor.
 * Either, both or neither may be true, because the constructor imposes no rule between them.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack.Utility.Messages
{
    /// <summary>
    /// Default location deleted message.
    /// </summary>
    public class DefaultLocationDeletedMessage : MvxMessage
    {
        public bool IsDefaultLocDeleted;
        public bool IsDefaultLocArchived;

        public DefaultLocationDeletedMessage(object sender, bool isDefaultLocDeleted, bool isDefaultLocArchived) : base(sender)
        {
            this.IsDefaultLocDeleted = isDefaultLocDeleted;
            this.IsDefaultLocArchived = isDefaultLocArchived;
        }
    }
}
