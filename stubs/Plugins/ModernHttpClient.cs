// Stands in for ModernHttpClient (namespace ModernHttpClient): a working replacement. NativeMessageHandler is
// the framework's HttpClientHandler, with caching switched off on request and an opt-in that accepts any
// server certificate (the emulator setting the app names).
using System.Net.Http;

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
