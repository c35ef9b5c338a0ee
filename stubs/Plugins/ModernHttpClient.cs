// Stands in for ModernHttpClient (namespace ModernHttpClient): a working replacement. NativeMessageHandler is
// the framework's HttpClientHandler, with caching switched off on request and an opt-in that accepts any
// server certificate (the emulator setting the app names). As the phone's own HTTP stack, it reaches no host while the
// phone has no network (the host's `network off`).
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
        public NativeMessageHandler()
        {
        }

        /// <summary>
        /// HttpClientHandler keeps no response cache, so nothing is cached either way.
        /// </summary>
        public bool DisableCaching { get; set; }

        public void EnableUntrustedCertificates()
        {
            ServerCertificateCustomValidationCallback = DangerousAcceptAnyServerCertificateValidator;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (!Android.Net.ConnectivityManager.PhoneIsConnected)
                throw new HttpRequestException("Unable to resolve host \"" + request.RequestUri?.Host + "\": no network");
            return base.SendAsync(request, cancellationToken);
        }
    }
}

namespace ModernHttpClient
{
	// Added for part 007: the library's generated resource ids, which the app's designer (Resource.designer.cs) assigns at start.
	public partial class Resource
	{
		public partial class String
		{
			public static int library_name;
		}
	}
}
