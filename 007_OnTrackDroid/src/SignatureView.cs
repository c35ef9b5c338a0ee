/*
 * Connects a signature pad to SignatureViewModel. The view model raises PropertyChanged with
 * "ClearSignature", "SubmitSignature" or "ValidateSignature" as requests, and this fragment clears
 * the pad, exports it or reports whether it is blank. The pad is found by a fixed view id each
 * time.
 */
using System;
using System.ComponentModel;
using System.IO;
using Android.Views;
using OnTrack.Droid.Widgets;
using Android.OS;
using Xamarin.Controls;
using Android.Graphics;
using Android.Widget;
using Acr.UserDialogs;
using OnTrack.Droid.Readers.DradeRio;
using System.Linq;
using Android.Text;

namespace OnTrack.Droid
{
    public class SignatureView : BaseFormFragment
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ((OnTrack.ViewModel.BaseViewModel)ViewModel).PropertyChanged += Handle_PropertyChanged;
            // This form is shown without the footer.
            this.AddFooter = false;
        }

        void Handle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                if (e.PropertyName.Equals("ClearSignature"))
                {
                    // Looked up on every request rather than cached.
                    SignaturePadView signatureViewControl = View.FindViewById<SignaturePadView>(112233);
                    signatureViewControl.Clear();
                    return;
                }

                if (e.PropertyName.Equals("SubmitSignature"))
                {
                    SignaturePadView signatureViewControl = View.FindViewById<SignaturePadView>(112233);
                    using (var stream = new MemoryStream())
                    {
                        // Null-conditionals skip compression when the pad or its image is missing.
                        // The PNG bytes are stored as Base64 and the stroke points as JSON, both
                        // written to the view model.
                        signatureViewControl?.GetImage(false, true)?.Compress(Bitmap.CompressFormat.Png, 0, stream);
                        var bytes = stream.ToArray();
                        ((SignatureViewModel)ViewModel).SignatureStringBase64 = Convert.ToBase64String(bytes);
                        ((SignatureViewModel)ViewModel).SignaturePointsJson = Newtonsoft.Json.JsonConvert.SerializeObject(signatureViewControl?.Points);
                    }
                    return;
                }

                if (e.PropertyName.Equals("ValidateSignature"))
                {
                    // Writes the pad's blank state to IsSignatureBlank for the view model to
                    // check.
                    SignaturePadView signatureViewControl = View.FindViewById<SignaturePadView>(112233);
                    ((SignatureViewModel)ViewModel).IsSignatureBlank = (bool)signatureViewControl?.IsBlank;
                    return;
                }
            }
            catch (Java.Lang.Exception)
            {
            }
        }
    }
}
