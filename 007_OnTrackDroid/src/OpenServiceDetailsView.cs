using System;
using System.ComponentModel;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using OnTrack.Droid.Widgets;
using OnTrack.ViewModel;

namespace OnTrack.Droid
{
    ///<summary>
    ///    OpenServiceDetailsView view
    ///</summary>
    public class OpenServiceDetailsView : BaseFormFragment
    {
        /// <summary>
        /// Cached cast of ViewModel, set in OnCreateView; null until then, so handlers guard on it
        /// before use.
        /// </summary>
        OpenServiceDetailsViewModel vm;
        //bool  for is in progress of initializing UI
        bool IsInitializingFormUI = false;

        //bool to reInitialize the UI.
        bool ReInitializeFormUI = false;

        /// <summary>
        ///     Called when the fragment is first created.
        /// </summary>
        /// <param name="savedInstanceState">If the fragment is being re-initialized after 
        /// previously being shut down then this Bundle contains the data it most 
        /// recently supplied in OnSaveInstanceState(Bundle).  
        /// <b><i> Note: Otherwise it is null.</i></b></param>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            //Get the viewmodel.
            vm = (OpenServiceDetailsViewModel)ViewModel;
            //Listen the view model's property change.
            vm.PropertyChanged += OnPropertyChanged;
            return view;
        }

        /// <summary>
        ///     Called when ViewModel property has changed. 
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        /// </summary> 
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A disposed view model can still raise late notifications; ignore them so the UI is
            // not rebuilt against torn-down state.
            if (vm != null && vm.IsDisposed)
            {
                return;
            }
            try
            {
                // Either busy ending or a new image URL triggers a rebuild, but only once IsBusy
                // is false.
                if (e.PropertyName.Equals("IsBusy") || e.PropertyName.Equals("ImageFileURL"))
                {
                    //Handle UI Initializing.
                    if (!vm.IsBusy)
                    {
                        //if IsIntializingUI is true just only make rei=initialize UI to true.
                        //This pending Re-Initializing will be stared after when complated of current IntializingFormUI.
                        //This may the cause to repeat calling of InitFormUI on every IsBusy called, Which also 
                        //result in repeated referencing and disposing of UI into that's after the condition we place
                        //in order to avoid multiple call of InitializingFormUI
                        if (IsInitializingFormUI)
                        {
                            // A rebuild is already running, so a nested call only marks one more
                            // pass as pending; several requests during one pass collapse into a
                            // single extra rebuild.
                            ReInitializeFormUI = true;
                        }
                        else
                        {
                            // Set before InitFormUI so property changes raised while it runs are
                            // queued, not run re-entrantly.
                            IsInitializingFormUI = true;
                            try
                            {
                                //Initialize UI
                                InitFormUI(View);
                                //If tried to call at the time of IntializingUI, do that now.
                                if (ReInitializeFormUI)
                                {
                                    ReInitializeFormUI = false;
                                    //Initialize UI
                                    InitFormUI(View);
                                }
                            }
                            finally
                            {
                                // Cleared even if InitFormUI throws, so later requests can rebuild
                                // the form again.
                                IsInitializingFormUI = false;
                            }
                        }
                    }
                }
                else if (e.PropertyName.Equals("NavigationTitle"))
                {
                    SetCustomActionBarTitleFont(vm.NavigationTitle);
                }
                else 
                    if (e.PropertyName.Equals("OpenAttachments"))
                    {
                    if (vm != null){
                        // FileName and AttachmentBytes are read from the view model at the moment
                        // OpenAttachments is raised, so both must be set before that property is
                        // raised.
                        ShowAttachmentFile(vm.FileName, vm.AttachmentBytes);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the bytes to a shared folder on external storage and asks the user to pick an app
        /// to view the file through this app's FileProvider.
        /// </summary>
        public void ShowAttachmentFile(string fileName, byte[] AttachmentBytes)
        {
            Java.IO.File dir = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory, "ServiceAttachmentImages");
            string sDir = dir.ToString();

            if (!Directory.Exists(sDir))
            {
                Directory.CreateDirectory(sDir);
            }

            // The base ends with exactly one separator, so the prefix check below cannot match a
            // sibling folder whose name merely starts with the same text.
            string baseDir = Path.GetFullPath(sDir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments in fileName; a name that climbs out of the base
            // folder ends up outside baseDir.
            string sFile = Path.GetFullPath(Path.Combine(baseDir, fileName));
            // Any resolved path outside the attachment folder is dropped without writing or
            // opening anything.
            if (!sFile.StartsWith(baseDir, StringComparison.Ordinal))
            {
                return;
            }
            if (File.Exists(sFile))
            {
                // An older file with the same name is removed first so the viewer sees only the
                // new bytes.
                File.Delete(sFile);
            }
            File.WriteAllBytes(sFile, AttachmentBytes);

            Java.IO.File file = new Java.IO.File(sFile);
            // The authority must match the provider declared in the manifest, built from the
            // package name plus ".fileprovider".
            Android.Net.Uri photoURI = FileProvider.GetUriForFile(this.Context, this.Context.PackageName + ".fileprovider", file);
            Intent intent = new Intent(Intent.ActionView);
            // Without this flag the chosen app cannot read the content URI.
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            intent.SetDataAndType(photoURI, OTUtilities.GetFileMimeType(fileName));

            try
            {
                //Forcing chooser to ensure user does not auto select app they have used in the past
                Intent chooserIntent = Intent.CreateChooser(intent, AppResources.select_app_to_open_file);
                this.Context.StartActivity(chooserIntent);
            }
            catch (Exception e)
            {
                // Failing to start the chooser is reported to the user through the view model
                // toast, not thrown.
                System.Console.WriteLine("No app available: {0}", e);
                if (vm != null)
                {
                    vm.ToastMessage = AppResources.no_app_available_to_open_attachment;
                }
            }
        }
    }
}
