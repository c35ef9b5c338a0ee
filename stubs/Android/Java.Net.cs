// Stand-in for Mono.Android's Java.Net (URL encoding). Working replacement: form-encodes as Java does.
namespace Java.Net
{
	public static class URLEncoder
	{
		public static string Encode(string s, string enc) => System.Net.WebUtility.UrlEncode(s);
	}

	public static class URLDecoder
	{
		public static string Decode(string s, string enc) => System.Net.WebUtility.UrlDecode(s);
	}
}
