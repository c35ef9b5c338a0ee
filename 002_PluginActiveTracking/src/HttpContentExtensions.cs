/*
 * Extension that reads an HTTP body as raw bytes and decodes it as UTF-8, ignoring any charset the
 * response declares.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Plugin.ActiveTracking
{
    public static class HttpContentExtensions
    {
        public async static Task<string> ReadAsUTF8StringAsync(this HttpContent content)
        {
            try
            {
                var data = await content.ReadAsByteArrayAsync();
                return Encoding.UTF8.GetString(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                // Failures are logged and yield an empty string, which looks the same as an empty
                // body.
                Logger.Error("HttpContentExtensions.ReadAsUTF8StringAsync : " + ex.Message);
            }

            return string.Empty;
        }
    }
}
