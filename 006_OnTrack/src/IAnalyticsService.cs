/*
 * Analytics contract for page views, events carrying a 64-bit value, exceptions flagged as fatal
 * or not, and workflow sessions; Initialize_NativeGAS takes a tracking id and returns a bool.
 */
using System;

namespace OnTrack
{
	public interface IAnalyticsService
	{
		void Track_App_Page(string Category, string Action, string Label);
		void Track_App_Event(string Category, string Action, string Label, Int64 Value);
		void Track_App_Exception(string ExceptionMessageToTrack, bool isFatalException);

		void Track_Workflow_Session(string Category,
									Int64 Value,
									string Name,
									string Label);

		bool Initialize_NativeGAS(string analyticsTrackingId);
		void ManualDispatch();

	}
}
