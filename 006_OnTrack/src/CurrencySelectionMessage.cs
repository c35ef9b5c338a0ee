/*
 * Carries a chosen DBCurrency through the MvvmCross messenger, tagged with the object that
 * published it.
 */
using MvvmCross.Plugins.Messenger;

namespace OnTrack
{
    public class CurrencySelectionMessage : MvxMessage
    {
        public DBCurrency currency;
        public CurrencySelectionMessage(object sender, DBCurrency currency) : base(sender)
        {
            this.currency = currency;
        }
    }
}
