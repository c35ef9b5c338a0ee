/*
 * Shows asset details in a form fragment that listens to its view model's property changes. It
 * rebuilds the form UI when loading ends or the image URL changes, updates the action bar title,
 * clears focus, or opens an attachment, depending on which property changed. An attachment is
 * written into an external storage folder and then offered to other apps through a file provider
 * URI and a chooser. Two flags guard the rebuild so that a request arriving during a rebuild runs
 * as one extra pass instead of nesting.
 */
using System;
using System.ComponentModel;
using System.IO;
using Android.App;
using Android.OS;
using Android.Views;
using MvvmCross.Binding.Droid.Views;
using OnTrack.Droid;
using OnTrack.Utility;
using OnTrack.ViewModel;

namespace OnTrack.Droid
{
    public class AssetViewDetailsView : OptionsMenuBaseFormFragment
    {

        private AssetViewDetailsViewModel vm;
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // The cached view model is what the handler reads from; the handler is subscribed
            // here, after the base view exists.
            vm = (AssetViewDetailsViewModel)ViewModel;
            ((BaseViewModel)ViewModel).PropertyChanged += OnPropertyChanged;

            return view;
        } //end OnCreateView

        /// <summary>
        /// True only while InitFormUI is running, so a property change raised during the rebuild is
        /// caught by the guard below.
        /// </summary>
        bool IsInitializingFormUI = false;
        /// <summary>
        /// Records that a rebuild was requested during a running one, so exactly one more pass
        /// follows the current one.
        /// </summary>
        bool ReInitializeFormUI = false;
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
			// Events that arrive after the view model is disposed are ignored.
			if (vm != null && vm.IsDisposed)
			{
				return;
			}

			try
			{
				if (e.PropertyName.Equals("IsBusy") || e.PropertyName.Equals("ImageFileURL"))
				{
					// Only a change to not busy triggers a rebuild; IsBusy turning true does
					// nothing.
					if (!vm.IsBusy)
					{
						// A nested call only sets the flag and returns. If a further request
						// arrives during the second pass, the flag stays set, so the next normal
						// rebuild runs twice.
						if (IsInitializingFormUI)
						{
							ReInitializeFormUI = true;
							return;
						}

						IsInitializingFormUI = true;
						try {
							InitFormUI(View);

							if (ReInitializeFormUI) {
								ReInitializeFormUI = false;
								InitFormUI(View);
							}
						} finally {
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
					{
						ShowAttachmentFile(vm.FileName, vm.AttachmentBytes);
					}
				}
				else if (e.PropertyName.Equals("HideKeyboard")) 
				{
					Activity.CurrentFocus.ClearFocus();
				}
			} catch (Exception ex) 
			{
			}
        }

        /// <summary>
        /// The options dialog is dismissed before the replace-tag command runs.
        /// </summary>
        public void ReplaceTag(object sender, EventArgs args)
        {
            OptionsDialog.Dismiss();
            ((AssetViewDetailsViewModel)ViewModel).ReplaceTagCommand.Execute();
        }

        public void ShowAttachmentFile(string fileName, byte[] AttachmentBytes)
        {

            var pictureFileName = fileName;
            var picturesDir = new Java.IO.File(global::Android.OS.Environment.ExternalStorageDirectory, "ServiceAttachmentImages");
            string documentsPath = picturesDir.ToString();

            if (!Directory.Exists(documentsPath))
            {
                Directory.CreateDirectory(documentsPath);
            }

            // The trailing separator makes the prefix check below match whole folder names only,
            // e.g. a root ".../ServiceAttachmentImages/" does not match
            // ".../ServiceAttachmentImagesX/a".
            string documentsRoot = Path.GetFullPath(documentsPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves segments such as "..", so a file name like "../x" ends up
            // outside the root and is rejected by the check that follows.
            string filePath = Path.GetFullPath(Path.Combine(documentsRoot, pictureFileName));

            if (!filePath.StartsWith(documentsRoot, StringComparison.Ordinal))
            {
                return;
            }

            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            File.WriteAllBytes(filePath, AttachmentBytes);


            var imageFile = new Java.IO.File(filePath);
            // The authority is the package name plus ".fileprovider", and it has to match a
            // FileProvider declared in the app manifest or GetUriForFile throws.
            Android.Net.Uri uri = Android.Support.V4.Content.FileProvider.GetUriForFile(Context, Context.PackageName + ".fileprovider", imageFile);

            Android.Content.Intent intent = new Android.Content.Intent(Android.Content.Intent.ActionView);
            //grant url read permission that is accepted by URI
            intent.AddFlags(Android.Content.ActivityFlags.GrantReadUriPermission);

            // The MIME type comes from the file name's extension, so the chooser only offers apps
            // that handle that type.
            intent.SetDataAndType(uri, OTUtilities.GetFileMimeType(fileName));

            try
            {
                // If starting the chooser throws, the catch block sets a toast message on the view
                // model instead.
                Context.StartActivity(Android.Content.Intent.CreateChooser(intent, AppResources.select_app_to_open_file));
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("No app available: {0}", ex);
				if (vm != null) {
					vm.ToastMessage = AppResources.no_app_available_to_open_attachment;
				}
            }
        }
    } //end class AssetViewDetailsView
}
