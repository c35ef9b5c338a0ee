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
