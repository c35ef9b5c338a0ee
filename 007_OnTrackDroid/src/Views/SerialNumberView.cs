/*
 * Lists DBTemplates items through the generic list fragment, supplying only the layout resource
 * for each row; loading and binding come from BaseListFragment.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Core.ViewModels;
using OnTrack.Droid.Code.Utility;
using OnTrack.ViewModel;
using System;
using MvvmCross.Binding.Droid.Views;
using Android.Graphics.Drawables;
using Android.Runtime;

using Android.Util;
using Android.Graphics;

using Java.Lang;
using Java.Interop;

using OnTrack.DataLayer;
using MvvmCross.Droid.Support.V4;
using Android.Content.PM;
using Object = Java.Lang.Object;

namespace OnTrack.Droid.Views
{
    public class SerialNumberView : BaseListFragment<OnTrack.DataLayer.DBTemplates>
    {
        /// <summary>
        /// Returns the same row layout for every item.
        /// </summary>
        public override int GetChildTemplateId()
        {
            return Resource.Layout.view_serial_number_col_list_cell;
        }
    }
}
