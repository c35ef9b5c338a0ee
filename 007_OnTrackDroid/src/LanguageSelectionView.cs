/*
 * A list fragment over DBLanguage items that adds nothing to BaseListFragment. It declares only an
 * empty constructor, so item loading, binding and display all come from the generic base class.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Droid.Views;
using System;
using Android.Graphics;
using OnTrack.ViewModel;
using Android.OS;
using Android.Views.InputMethods;
using OnTrack.Code.Utility;
using OnTrack.Droid.Code.Utility;
using Android.Content.PM;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target.Construction;
using OnTrack.ViewModel.Localize;
using Android.Util;
using OnTrack.Droid.SidemenuToggle;
using AlertDialog = Android.App.AlertDialog;
using Android.Content;
using MvvmCross.Core.ViewModels;
using OnTrack.Utility;
using Environment = System.Environment;
using Acr.UserDialogs;

namespace OnTrack.Droid
{
    public class LanguageSelectionView : BaseListFragment<DBLanguage>
    {
        /// <summary>
        /// Android recreates fragments through a public parameterless constructor, so this one must
        /// stay public and take no arguments.
        /// </summary>
        public LanguageSelectionView()
        {
        }
    }
}
