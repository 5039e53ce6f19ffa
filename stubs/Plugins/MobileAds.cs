// Stands in for the mobile ads SDK: it never has an ad ready, so nothing is shown.
public class MobileAds
{
	public static bool IsVideoReady()
	{
		return false;
	}

	public static void ShowVideo(System.Action watched)
	{
	}

	public static void ShowInterstitial()
	{
	}
}
