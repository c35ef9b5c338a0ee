/*
 * Service detail form that rebuilds its form UI whenever the view model stops being busy or its
 * image URL changes. It also updates the action-bar title and opens attachments in an external
 * app. All work is driven by the view model's PropertyChanged events, handled with a guard so that
 * one rebuild never runs nested inside another. Attachments are written to a folder on external
 * storage and handed out through a FileProvider URI with read permission.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using MvvmCross.Platform;
using MvvmCross.Binding.Droid.BindingContext;
using OnTrack.ViewModel;
using MvvmCross.Platform.Droid.Platform;
using System;
using Android.Graphics.Drawables;
using System.ComponentModel;
using OnTrack.Utility;
using Android.App.Job;
using Android.Support.V4.Content;
using System.IO;
using Android.Net;

namespace OnTrack.Droid
{
    public class ServiceDetailsView : BaseFormFragment
    {
        ServiceDetailsViewModel vm;
        /// <summary>
        /// Together these flags stop InitFormUI from nesting: a request that arrives during a
        /// rebuild is recorded and served by one extra rebuild afterwards.
        /// </summary>
        bool IsInitializingFormUI = false;
        bool ReInitializeFormUI = false;
        public override void OnCreate(Bundle savedInstanceState)
        {
            // This is called when the Fragment is created.
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);
            vm = (ServiceDetailsViewModel)ViewModel;
            vm.PropertyChanged += OnPropertyChanged;
            return view;
        }

        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Events raised after the view model is disposed are ignored.
            if (vm != null && vm.IsDisposed) return;
            try
            {
                if (e.PropertyName.Equals("IsBusy") || e.PropertyName.Equals("ImageFileURL"))
                {
                    if (!vm.IsBusy)
                    {
                        // For example, if InitFormUI itself raises IsBusy, the inner call only
                        // sets ReInitializeFormUI and returns, and the outer call then rebuilds
                        // once more. Several such requests still give just one extra rebuild.
                        if (IsInitializingFormUI)
                        {
                            ReInitializeFormUI = true;
                            return;
                        }
                        IsInitializingFormUI = true;
                        try
                        {
                            InitFormUI(View);
                            if (ReInitializeFormUI)
                            {
                                ReInitializeFormUI = false;
                                InitFormUI(View);
                            }
                        }
                        finally
                        {
                            // Reset in finally so that a failed rebuild does not block later ones.
                            IsInitializingFormUI = false;
                        }
                    }
                }
                else if (e.PropertyName.Equals("NavigationTitle"))
                {
                    SetCustomActionBarTitleFont(vm.NavigationTitle);
                }
                else if (e.PropertyName.Equals("OpenAttachments"))
                {
                    if (vm != null)
                        ShowAttachmentFile(vm.FileName, vm.AttachmentBytes);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown.
                System.Console.WriteLine("Exception: {0}", ex);
            }
        }
        public void ShowAttachmentFile(string fileName, byte[] AttachmentBytes)
        {
            Java.IO.File file = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory, "ServiceAttachmentImages");
            string strAttachmentFolderPath = file.ToString();
            if (!Directory.Exists(strAttachmentFolderPath))
            {
                Directory.CreateDirectory(strAttachmentFolderPath);
            }
            // The trailing separator makes the prefix test below exact. A name such as "../x", or
            // one leading into a sibling folder like "ServiceAttachmentImagesX", resolves to a
            // path that does not start with this prefix, and such names are logged and skipped.
            string attachmentFolderFullPath = Path.GetFullPath(strAttachmentFolderPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string attachmentsFileDirectory = Path.GetFullPath(Path.Combine(strAttachmentFolderPath, fileName));
            if (!attachmentsFileDirectory.StartsWith(attachmentFolderFullPath, StringComparison.Ordinal))
            {
                System.Console.WriteLine("Attachment file name outside attachment folder: {0}", fileName);
                return;
            }
            // Any earlier copy with the same name is replaced.
            if (File.Exists(attachmentsFileDirectory))
            {
                File.Delete(attachmentsFileDirectory);
            }
            File.WriteAllBytes(attachmentsFileDirectory, AttachmentBytes);
            Java.IO.File documentFile = new Java.IO.File(attachmentsFileDirectory);
            // The authority must match a FileProvider declared for this package, and the read
            // grant lets the chosen app open the content URI.
            Android.Net.Uri path = FileProvider.GetUriForFile(Context, Context.PackageName + ".fileprovider", documentFile); 
            Intent intent = new Intent(Intent.ActionView);
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            intent.SetDataAndType(path, OTUtilities.GetFileMimeType(fileName));
            try
            {
                // When no app can handle the intent, the failure is logged and the view model's
                // ToastMessage is set.
                Context.StartActivity(Intent.CreateChooser(intent, AppResources.select_app_to_open_file));
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("No app available: {0}", ex);
                if (vm != null)
                    vm.ToastMessage = AppResources.no_app_available_to_open_attachment;
            }
        }
    }
}
