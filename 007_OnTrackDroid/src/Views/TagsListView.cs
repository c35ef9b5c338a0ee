/*
 * Lists DBModel items through the generic list fragment; this class only names the layout used for
 * each row.
 */
using System;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;

using MvvmCross.Core.ViewModels;
using MvvmCross.Binding.Droid.Target;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Binding.Droid.BindingContext;

using OnTrack.Droid.Widgets;
using OnTrack.ViewModel;

using Object = Java.Lang.Object;
using Android.Runtime;
using Java.Lang;
using MvvmCross.Droid.Support.V4;

namespace OnTrack.Droid.Views
{
    public class TagsListView : BaseListFragment<OnTrack.DataLayer.DBModel>
    {
        /// <summary>
        /// The same tags cell layout is returned for every row.
        /// </summary>
        public override int GetChildTemplateId()
        {
            return Resource.Layout.view_tags_col_list_cell;
        }
    }
}
