// Stands in for the Facebook SDK's FB front. It initialises, but sign-in is refused here, so the
// player stays logged out; Graph API calls and app requests answer with an error.
using System.Collections.Generic;

namespace Facebook
{
	public static class FB
	{
		public static bool IsInitialized { get; private set; }

		public static bool IsLoggedIn
		{
			get { return false; }
		}

		public static string UserId
		{
			get { return string.Empty; }
		}

		public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity, string authResponse)
		{
			IsInitialized = true;
			onInitComplete();
		}

		public static void Login(string scope, FacebookDelegate callback)
		{
			callback(new FBResult("Facebook sign-in is not available here"));
		}

		public static void Logout()
		{
		}

		public static void API(string query, HttpMethod method, FacebookDelegate callback, Dictionary<string, string> formData = null)
		{
			callback(new FBResult("Not logged in to Facebook"));
		}

		public static void AppRequest(string message, string[] to, List<object> filters, string[] excludeIds, int maxRecipients, string data, string title, FacebookDelegate callback)
		{
			callback(new FBResult("Not logged in to Facebook"));
		}
	}
}
