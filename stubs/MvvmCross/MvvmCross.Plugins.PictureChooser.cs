// Stands in for the MvvmCross 4 PictureChooser plugin (namespace MvvmCross.Plugins.PictureChooser): a plain stand-in of
// the phone's camera and gallery. There is no camera here: a picture is the file the PICTURE_FILE environment variable
// names, if set; otherwise the choice is reported as cancelled.
using System;
using System.IO;
using MvvmCross.Platform;

namespace MvvmCross.Plugins.PictureChooser
{
    public interface IMvxPictureChooserTask
    {
        void ChoosePictureFromLibrary(int maxPixelDimension, int percentQuality, Action<Stream> pictureAvailable, Action assumeCancelled);

        void TakePicture(int maxPixelDimension, int percentQuality, Action<Stream> pictureAvailable, Action assumeCancelled);
    }

    public class MvxPictureChooserTask : IMvxPictureChooserTask
    {
        public void ChoosePictureFromLibrary(int maxPixelDimension, int percentQuality, Action<Stream> pictureAvailable, Action assumeCancelled)
        {
            Deliver(pictureAvailable, assumeCancelled);
        }

        public void TakePicture(int maxPixelDimension, int percentQuality, Action<Stream> pictureAvailable, Action assumeCancelled)
        {
            Deliver(pictureAvailable, assumeCancelled);
        }

        static void Deliver(Action<Stream> pictureAvailable, Action assumeCancelled)
        {
            var file = Environment.GetEnvironmentVariable("PICTURE_FILE");
            if (!string.IsNullOrEmpty(file) && System.IO.File.Exists(file))
            {
                using (var stream = System.IO.File.OpenRead(file))
                {
                    pictureAvailable?.Invoke(stream);
                }
            }
            else
            {
                assumeCancelled?.Invoke();
            }
        }
    }

    public class PluginLoader
    {
        public static readonly PluginLoader Instance = new PluginLoader();

        public void EnsureLoaded()
        {
            if (!Mvx.CanResolve<IMvxPictureChooserTask>())
            {
                Mvx.RegisterSingleton<IMvxPictureChooserTask>(new MvxPictureChooserTask());
            }
        }
    }
}
