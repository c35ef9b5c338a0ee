/*
 * List fragment of field requests that opens an attachment in an external app when the view model
 * raises OpenAttachments. The handler is attached in OnCreateView and detached in OnDestroyView.
 * ShowAttachmentFile writes the view model's AttachmentBytes under FileName into a folder on
 * external storage, exposes the file through a FileProvider URI and starts an app chooser. It
 * reports failure through ToastMessage.
 */
using Android.OS;
using Android.Views;
using OnTrack.ViewModel;
using OnTrack.DataLayer;
using MvvmCross.Platform;
using MvvmCross.Core.ViewModels;
using System.IO;
using Java.IO;
using System.ComponentModel;
using Android.Content;
using Android.Net;
using Android.App;

namespace OnTrack.Droid.Views
{
    public class FieldRequestView : BaseListFragment<DBFieldRequest>
    {
        public override int GetChildTemplateId()
        {
            return Resource.Layout.field_requests_source_listview_childview;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View _BindingView = base.OnCreateView(inflater, container, savedInstanceState);
            KeyboardUpOnStartup = false;

            (this.ViewModel as FieldRequestViewModel).PropertyChanged += OnPropertyChanged;

            return _BindingView;
        }
        public override void OnDestroyView()
        {
            var vm = this.ViewModel as FieldRequestViewModel;
            // Detaching here keeps repeated view creation from stacking handlers on the same view
            // model.
            if (vm != null) vm.PropertyChanged -= OnPropertyChanged;
            base.OnDestroyView();
        }
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("OpenAttachments"))
            {
                ShowAttachmentFile();
            }            
        }

        public void ShowAttachmentFile()
        {
            FieldRequestViewModel vm = this.ViewModel as FieldRequestViewModel;
            if (vm == null) return;
            // Nothing happens unless both a file name and its content are present.
            if (vm.FileName != null && vm.AttachmentBytes != null)
            {
                var appDir = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory, "ServiceAttachmentImages");
                var dirPath = appDir.ToString();
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }

                // The trailing separator makes the prefix test match only entries inside the
                // folder, not a sibling folder such as ServiceAttachmentImages2.
                var baseFullPath = System.IO.Path.GetFullPath(dirPath).TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
                var fPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(dirPath, vm.FileName));
                // FileName is resolved against the folder, so a name such as ../x.pdf resolves
                // outside it, fails this test and the method returns without opening anything.
                if (!fPath.StartsWith(baseFullPath, System.StringComparison.Ordinal))
                {
                    return;
                }

                // Any earlier copy with the same name is replaced.
                if (System.IO.File.Exists(fPath))
                {
                    System.IO.File.Delete(fPath);
                }

                System.IO.File.WriteAllBytes(fPath, vm.AttachmentBytes); // writes to local storage  

                var attachFile = new Java.IO.File(fPath);
                // The authority must match the FileProvider declared for the app; the flag added
                // below gives the chosen app read access to this URI.
                var uri = Android.Support.V4.Content.FileProvider.GetUriForFile(Context, Context.PackageName + ".fileprovider", attachFile);

                Intent intent = new Intent(Android.Content.Intent.ActionView);
                intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                intent.SetDataAndType(uri, OTUtilities.GetFileMimeType(vm.FileName));
                try
                {
                    Context.StartActivity(Intent.CreateChooser(intent, AppResources.select_app_to_open_file));
                }
                catch (System.Exception e)
                {
                    System.Console.WriteLine("No app available: {0}", e);
                    if (vm != null)
                    {
                        vm.ToastMessage = AppResources.no_app_available_to_open_attachment;
                    }
                }
            }
        }
    }
}
