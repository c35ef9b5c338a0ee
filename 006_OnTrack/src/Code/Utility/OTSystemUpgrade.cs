/*
 * Reads the embedded systemupgrade.txt resource from this assembly as UTF-8 text, and returns an
 * empty string when the resource is absent.
 */
using System.IO;
using System.Text;
using System.Reflection;

namespace OnTrack.Code.Utility
{
	public static class OTSystemUpgrade
	{
		public static string ReadSystemUpgradeInfo()
		{
			var assembly = typeof(OTSystemUpgrade).GetTypeInfo().Assembly;

			byte[] buffer;
			var resourceName = "OnTrack.SystemUpgrade.systemupgrade.txt";

			// GetManifestResourceStream returns null when no resource has this exact name, which
			// is why the stream is checked before it is used.
			using (Stream stream = assembly.GetManifestResourceStream(resourceName))
			{
				if (stream != null)
				{
					var length = stream.Length;
					buffer = new byte[length];

					stream.Read(buffer, 0, (int)length);

					// The text is decoded as UTF-8 over the whole buffer.
					return Encoding.UTF8.GetString(buffer, 0, buffer.Length);
				}
			}

			return "";
		}
	}
}
