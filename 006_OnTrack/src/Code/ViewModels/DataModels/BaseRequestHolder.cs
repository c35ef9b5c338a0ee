/*
 * A data-model base type that carries a settable transaction id string.
 */
using System;


namespace OnTrack.Code.ViewModels.DataModels
{
    public class BaseRequestHolder
    {
        public String TransactionId { get; set; }
    }
}
