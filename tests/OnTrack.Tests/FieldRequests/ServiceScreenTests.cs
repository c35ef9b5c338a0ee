/*
 * Drives the phone through an asset's services: scheduling a new service, and completing an open
 * one with a currency and a photo. OpenDrillDetails reaches the asset's details through Identify
 * item, presenting the code AT-0001 to the decoder once it is decoding. Each test then taps
 * through the screens and reads the result back from the server store.
 */
using System;
using System.IO;
using System.Linq;
using Com.Codecorp.CortexDecoderLibrary;
using Com.Codecorp.CortexDecoderLibrary.Symbologies;
using OnTrack.Tests.Start;
using OnTrack.Tests.Transfer;
using Xunit;
using Id = OnTrack.Droid.Resource.Id;

namespace OnTrack.Tests.FieldRequests
{
    public class ServiceScreenTests : TransferScreens
    {
        /// <summary>The hammer drill's details: Identify item, its code held to the camera.</summary>
        void OpenDrillDetails()
        {
            Phone.Tap(Id.title, AppResources.identify_item);
            Assert.True(Phone.Until(() => CortexDecoderLibrary.Current?.IsDecoding == true));
            CortexDecoderLibrary.Current.Present("AT-0001", SymbologyType.Code128);
            // Seeing the services label shows that the details screen is open.
            Sees(AppResources.services);
        }

        /// <summary>Details → add service → a service for today's date, saved in the popup.</summary>
        [Fact]
        public void ServiceIsScheduledForTheAsset()
        {
            OpenDrillDetails();
            Phone.Tap(Id.imageHeaderButton);
            Phone.Tap(Id.label_tf_textfield, AppResources.select_service);
            Phone.Tap("Brush replacement");
            Phone.Tap(Id.floatingbutton);
            // The popup's button text is matched in upper case.
            Phone.Tap(Id.ok, AppResources.save.ToUpper());

            // Today's local calendar date, taken at midnight with a zero offset and written as
            // Unix milliseconds in a string, is the value the scheduled service's date must hold.
            var today = new DateTimeOffset(DateTime.Today, TimeSpan.Zero).ToUnixTimeMilliseconds().ToString();
            // The save reaches the server asynchronously, so the store is polled first and read
            // afterwards.
            Assert.True(Phone.Until(() => Store.Find("services", "scheduledServiceDate", today) != null));
            var scheduled = Store.Find("services", "scheduledServiceDate", today);
            // Asset id, service task and status are compared as one tuple, so a failure shows all
            // three.
            Assert.Equal(("7001", "9502", "OPEN"), (scheduled.Value<string>("assetId"), scheduled.Value<string>("serviceTaskId"), scheduled.Value<string>("serviceStatus")));
        }

        /// <summary>Details → the open service → its date, a currency and a photo from the camera, completed in the popup: the
        /// app says "Service updated".</summary>
        [Fact]
        public void OpenServiceIsCompletedWithACurrencyAndAPhoto()
        {
            var picture = Path.Combine(Path.GetTempPath(), "ontrack-service-photo.png");
            // The same four bytes are expected as the stored attachment at the end, so the photo
            // added through the camera step must come from this file.
            File.WriteAllBytes(picture, new byte[] { 0x89, 0x50, 0x4E, 0x47 });
            Environment.SetEnvironmentVariable("PICTURE_FILE", picture);
            OpenDrillDetails();
            Phone.Tap(Id.label_textview, "Safety inspection");
            Phone.Tap(Id.label_tf_textfield, AppResources.service_date_placeholder);
            Phone.Tap("OK");
            // The currency row's field, whichever currency it starts with.
            var currency = ((Android.Views.View)Phone.Find(Id.label_textview, AppResources.currency).Parent).FindViewById(Id.label_tf_textfield);
            // Tapped on the UI thread because the view is touched directly rather than through
            // Phone.Tap.
            Android.App.AndroidHost.RunOnUiThread(() => Android.App.AndroidHost.Tap(currency));
            Phone.Tap("USD");
            Phone.Tap(AppResources.service_upload);
            Phone.Tap(AppResources.camera);
            Phone.Tap(Id.floatingbutton);
            Phone.Tap(Id.ok, AppResources.yes.ToUpper());

            Assert.True(Phone.Until(() => Output.Contains(AppResources.service_updated)));
            var held = Store.Find("services", "serviceId", "9001");
            Assert.Equal(("COMPLETED", "USD"), (held.Value<string>("serviceStatus"), held.Value<string>("purchaseCurrencyCode")));
            // The attachment id stored with the service leads to the uploaded file, whose bytes
            // must equal those written above.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, Store.GetFile(held["serviceAttachmentVOs"].Single().Value<string>("attachmentId")));
        }
    }
}
