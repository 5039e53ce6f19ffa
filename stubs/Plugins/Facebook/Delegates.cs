// Stands in for the Facebook SDK's callback delegates and the Graph API's HTTP methods.
namespace Facebook
{
	public delegate void FacebookDelegate(FBResult result);

	public delegate void InitDelegate();

	public delegate void HideUnityDelegate(bool isUnityShown);

	public enum HttpMethod
	{
		GET,
		POST
	}
}
