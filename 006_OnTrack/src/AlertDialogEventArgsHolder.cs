/*
 * Carries what a view needs to build an alert dialog through the property-changed channel: the
 * base PropertyChangedEventArgs holds the property name, and the added properties hold the title,
 * the message, up to three button captions each paired with a command, and a payload object of any
 * type. The constructor fills every property once, and all of them stay settable afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;

namespace OnTrack {
	public class AlertDialogEventArgsHolder: PropertyChangedEventArgs
	{
        public string AlertDialogTitle { get; set; }
        public string Message { get; set; }

		public string PositiveActionText { get; set; }
		public ICommand PositiveActionCommand { get; set; }


		public string NegativeActionText { get; set; }
		public ICommand NegativeActionCommand { get; set; }

		public Object AdditionalAlertPayload{ get; set; }

        public string NeutralActionText { get; set; }
        public ICommand NeutralActionCommand { get; set; }

        /// <summary>
        /// Only the property name and the message are required. Every other argument defaults to
        /// null, so a caller passes just the buttons it wants and the rest stay null.
        /// </summary>
        public AlertDialogEventArgsHolder(string propertyName, string message, String alertDialogTitle = null, String positiveActionText = null, ICommand positiveActionCommand = null, String negativeActionText = null, ICommand negativeActionCommand = null, String neutralActionText = null,ICommand neutralActionCommand = null, Object additionalAlertPayload = null): base(propertyName) {
        AlertDialogTitle = alertDialogTitle;
		Message = message;

        PositiveActionText = positiveActionText;
		PositiveActionCommand = positiveActionCommand;

		NegativeActionText = negativeActionText;
		NegativeActionCommand = negativeActionCommand;

        NeutralActionText = neutralActionText;
        NeutralActionCommand = neutralActionCommand;

		AdditionalAlertPayload = additionalAlertPayload;
		}
	}
}
