using System;

using Acr.MvvmCross.Plugins.Network;

using Acr.UserDialogs;

using MvvmCross.Platform;

using OnTrack.Code.Utility;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using OnTrack.Utility;

namespace OnTrack.ViewModel.Common
{
	/// <summary>
	/// Shown after a successful migration. Sends a fresh nonce with the user's encrypted credentials to the
	/// credential store; when that succeeds it raises SendNonceAndOTPSuccess so the view hands the nonce and
	/// the one-time pad (OTP) to the new app.
	/// </summary>
	public class MigrationSuccessViewModel : BaseViewModel
	{
		public MigrationSuccessViewModel(IUserDialogs _userDialogs, INetworkService _networkService) :
		  base(_userDialogs, _networkService)
		{

		}

		public string Nonce { get; private set; }

		/// <summary>
		/// The pad the credentials were XOR'ed with; must be read before EncryptedCredentials is made.
		/// </summary>
		public string OTP { get; private set; }

		public string EncryptedCredentials { get; private set; }

		public bool SendNonceAndOTPSuccess { get; private set; }

		public string GetBase64EncodedNonce(string nonce)
		{
			if (nonce == null)
				return null;
			return NonceGenerator.GetBase64EncodedNonce(nonce);
		}

		public override void Start()
		{
			base.Start();

			var nonceGenerator = Mvx.Resolve<INonceGenerator>();
			Nonce = nonceGenerator.GetNonce();
			OTP = nonceGenerator.GetPad();
			EncryptedCredentials = nonceGenerator.GetEncryptedCredentials();

			if (string.IsNullOrEmpty(Nonce) || EncryptedCredentials == null)
				return;

			var request = new SendNonceAndOTPRequest(Nonce, EncryptedCredentials);
			request.SuccessRequest += (sender, e) =>
			{
				SendNonceAndOTPSuccess = true;
				RaisePropertyChanged("SendNonceAndOTPSuccess");
			};
			request.FailedRequest += (sender, e) =>
			{
				ToastMessage = AppResources.network_server_error;
			};
			OTUtilities.RunAsync(Mvx.Resolve<IAPIManagerService>().ProcessRequest(request));
		}
	}
}
