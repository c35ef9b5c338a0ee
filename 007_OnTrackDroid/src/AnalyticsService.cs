using System;
using System.Linq;
using Android.App;
using Android.Gms.Analytics;
using Android.Gms.Analytics.HitBuilders;


namespace OnTrack.Droid
{
    /// <summary>
    /// Wraps Google Analytics, using one static instance and tracker shared by all callers. Every
    /// Track method throws unless Initialize_NativeGAS has returned true first.
    /// </summary>
    public class AnalyticsService : IAnalyticsService
    {
        static GoogleAnalytics GAInstance;
        static Tracker GATracker;

        /// <summary>
        /// Returns false for a blank tracking id and leaves the tracker unset in that case.
        /// </summary>
        public bool Initialize_NativeGAS(string analyticsTrackingId)
        {
            if (!string.IsNullOrWhiteSpace(analyticsTrackingId))
            {
                GAInstance = GoogleAnalytics.GetInstance(Application.Context);
                // Stored hits are dispatched every 10 seconds. ManualDispatch forces them out
                // sooner.
                GAInstance.SetLocalDispatchPeriod(10);
                GATracker = GAInstance.NewTracker(analyticsTrackingId);
                return true;
            }
            return false;
        }

        /// <param name="category">page/class name from where event is triggered</param>
        /// <param name="action">action names</param>
        /// <param name="label">entity name</param>
        public void Track_App_Page(string category, string action, string label)
        {
            var builder = new EventBuilder();
            builder.SetCategory(category);
            builder.SetAction(action);
            // An empty or whitespace label is left off, not sent as an empty string.
            if (!string.IsNullOrWhiteSpace(label))
            {
                builder.SetLabel(label);
            }
            // Page events always carry the value 1, so the values can be summed as counts.
            builder.SetValue(1);
            GATracker.Send(builder.Build());
        }


        /// <param name="Category">page/class name from where event is triggered</param>
        /// <param name="Action">action names</param>
        /// <param name="Label">entity name</param>
        /// <param name="Value">time taken in mili seconds that is measured or any long value</param>
        public void Track_App_Event(String Category, String Action, String Label, long Value)
        {
            var builder = new EventBuilder();
            builder.SetCategory(Category);
            builder.SetAction(Action);
            builder.SetLabel(Label);
            builder.SetValue(Value);
            GATracker.Send(builder.Build());
        }



        /// <param name="Category">page/class name from where event is triggered</param>
        /// <param name="Value">time taken in mili seconds that is measured or any long value</param>
        /// <param name="Name">name to be logged/tracked, present in the results(should not contain any space, paranthesis, backslash)</param>
        /// <param name="Label">entity name</param>
        public void Track_Workflow_Session(string Category, long Value, string Name, string Label)
        {

            // The timing is sent with Name as the variable, so Name must follow the character
            // limits given above.
            GATracker.Send(new TimingBuilder().SetCategory(Category).SetValue(Value).SetVariable(Name).SetLabel(Label).Build());
        }


        public void Track_App_Exception(string ExceptionMessageToTrack, bool isFatalException)
        {

            var builder = new ExceptionBuilder();
            builder.SetDescription(ExceptionMessageToTrack);
            builder.SetFatal(isFatalException);
            GATracker.Send(builder.Build());
        }

        /// <summary>
        /// Forces items to be sent instead of waiting the 10 seconds for the normal dispatch update time.
        /// </summary>
        public void ManualDispatch()
        {
            GAInstance.DispatchLocalHits();
        }


    }
}
