/*
 * A fragment that adds nothing to BaseFormFragment. It declares only an empty public parameterless
 * constructor, so all layout, binding and lifecycle behaviour comes from the base class.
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
using OnTrack.ViewModel.Localize;
using Android.Util;
using OnTrack.Droid.SidemenuToggle;
using Android.Content;
using MvvmCross.Core.ViewModels;
using OnTrack.Utility;
using AlertDialog = Android.App.AlertDialog;
using Environment = System.Environment;
using MvvmCross.Binding.BindingContext;
using Acr.UserDialogs;
using MvvmCross.Platform;

namespace OnTrack.Droid
{
    public class InitialSetupView : BaseFormFragment
    {
        /// <summary>
        /// Android recreates fragments through a public parameterless constructor, so this one must
        /// stay public and take no arguments.
        /// </summary>
        public InitialSetupView()
        {
        }

    }
}
