/*
 * Reads the license text embedded in this assembly as a manifest resource and decodes it as UTF-8.
 * When the resource is absent it returns an empty string.
 */
using System;
using System.Reflection;
namespace OnTrack
{
    public static class OTLicense
    {
        public static string ReadLicenseInfo()
        {
            var assm = typeof(OTLicense).GetTypeInfo().Assembly;
            var resourceName = "OnTrack.Licence.license.txt";
            using (var stream = assm.GetManifestResourceStream(resourceName))
            {
                // A missing resource gives a null stream, which falls through to the empty-string
                // return.
                if (stream != null)
                {
                    Byte[] bytes;
                    Int64 length = stream.Length;
                    bytes = new Byte[length];
                    stream.Read(bytes,0, (int)length);

                    return System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                }
            }
            return "";
        }
    }
}
