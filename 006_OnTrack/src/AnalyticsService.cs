using System;
using MvvmCross.Platform;
using OnTrack;
using OnTrack.Utility;

namespace OnTrack
{
    #region Static methods
    public static class AnalyticsManager
    {

        #region Private Parameters

        /// <summary>
        /// This is false until Initialize_NativeGAS succeeds. While it is false, every Track call
        /// is ignored.
        /// </summary>
        static bool Analytics_Supported
        {
            get;
            set;

        }
        #endregion
     
        #region Public Methods

        /// <summary>
        /// This will track our page views in app
        /// </summary>
        /// <param name="category">Category.</param>
        /// <param name="action">Action.</param>
        /// <param name="label">Label.</param>

        public static void Track_App_Page(string category, string action, string label)
        {
            if (Analytics_Supported)
            {
                Mvx.Resolve<IAnalyticsService>().Track_App_Page(category, action, label);
            }
        }

        /// <summary>
        /// This will track actions occurring on app
        /// </summary>
        /// <param name="Category">Category.</param>
        /// <param name="Action">Action.</param>
        /// <param name="Label">Label.</param>
        public static void Track_App_Event(string Category, string Action, string Label, long Value)
        {
            if (Analytics_Supported)
            {
                Mvx.Resolve<IAnalyticsService>().Track_App_Event(Category, Action, Label, Value);
            }
        }

        /// <summary>
        /// Tracks an event that has no label or value.
        /// </summary>
        public static void Track_App_Event(string Category, string Action)
        {
            Track_App_Event(Category, Action, null, 0);
        }

        /// <summary>
        /// Track app exceptions
        /// </summary>
        /// <param name="ExceptionMessageToTrack">Exception message to track.</param>
        /// <param name="isFatalException">If set to <c>true</c> is fatal exception.</param>
        public static void Track_App_Exception(string ExceptionMessageToTrack, bool isFatalException)
        {
            if (Analytics_Supported)
            {
                Mvx.Resolve<IAnalyticsService>().Track_App_Exception(ExceptionMessageToTrack, isFatalException);
            }
        }

        public static void Track_Workflow_Session(string Category, long Value, string Name, string Label)
        {
            if (Analytics_Supported)
            {
                Mvx.Resolve<IAnalyticsService>().Track_Workflow_Session(Category, Value, Name, Label);
            }
        }


        /// <summary>
        /// A blank tracker id switches analytics off without resolving the service. Otherwise the
        /// service's own result decides whether tracking is enabled.
        /// </summary>
        public static void Initialize_NativeGAS()
        {
            if (string.IsNullOrWhiteSpace(OTConfiguration.ANALYTICS_TRACKER_ID))
                {
                    Analytics_Supported = false;
                    return;
                }
                Analytics_Supported = Mvx.Resolve<IAnalyticsService>().Initialize_NativeGAS(OTConfiguration.ANALYTICS_TRACKER_ID);
            
        }

        /// <summary>
        /// Pending analytics hits are dispatched only when analytics is enabled.
        /// </summary>
        public static void ManualDispatch()
        {
            if (Analytics_Supported)
            {
                Mvx.Resolve<IAnalyticsService>().ManualDispatch();
            }
        }

        #endregion

    }
    #endregion

    #region Static Utilities
    public static class AnalyticsUtils
    {
       
        #region Asset Category 
        /// <summary>
        /// Returns asset category string based on the integer value provided.
        /// </summary>
        /// <returns>The category identifier to event lable.</returns>
        /// <param name="AssetCategoryID">Asset category identifier.</param>
        public static string AssetCategoryIDToEventLable(string AssetCategoryID)
        {
            switch (AssetCategoryID)
            {
                case "2":
                    return "COMMODITY";

                case "3":
                    return "CONSUMABLE";

                default:
                    return "ASSET";

            }

        }
        #endregion
    }
    #endregion
}
