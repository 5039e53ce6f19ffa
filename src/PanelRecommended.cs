/*
 * Shows a panel of buttons that each open another game's store listing, picking the link by the
 * runtime platform. Awake caches the title Text, and Start fills it with a localized string. Show
 * and Hide pair the base panel toggle with the shared black screen, so the background is covered
 * only while the panel is visible.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelRecommended : Panel 
{
    Text mTitle;

    public override void Awake() // Called when the script instance is being loaded.
    {
        base.Awake();
        // Looked up here so that Start, which Unity runs later, can set the text. A missing Title
        // child would throw at this line.
        mTitle = transform.Find("Title").GetComponent<Text>();
    }
	
    public override void Start() // Called on the frame when a script is enabled just before any of the Update methods is called the first time.
    {
        base.Start();
        mTitle.text = Localization.Get(TranslateState.RecommendedGames);
    }

    public override void Show()
    {
        base.Show();
        // Show turns the black screen on and Hide turns it off, so callers must keep the two calls
        // paired.
        Interface.SetBlackScreen(true);
        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public override void Hide()
    {
        base.Hide();
        Interface.SetBlackScreen(false);
    }

    #region Click
    public void onCarMechanic()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.OpenURL("https://itunes.apple.com/us/app/car-mechanic-simulator-2014/id880054307");
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("market://details?id=com.belrora.cms2014");
        }
    }
    public void onTruckFix()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.OpenURL("https://itunes.apple.com/us/app/truck-fix-simulator-2014/id910078091");
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("market://details?id=com.belrora.truckfix");
        }
    }
    public void onFarmFix()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.OpenURL("https://itunes.apple.com/us/app/farm-fix-simulator-2014/id908629744");
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("market://details?id=com.belrora.farmfix");
        }
    }
    public void onDinerMania()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            Application.OpenURL("https://itunes.apple.com/us/app/diner-mania/id781438722");
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("market://details?id=pl.calsabex.dinermania");
        }
    }
    #endregion
}
