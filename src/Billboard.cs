/*
 * A scene billboard that shows an advertising offer. Set picks a sprite from the offer type, the
 * platform and the object name, and Release clears the offer and hides the image.
 */
using UnityEngine;

public class Billboard : MonoBehaviour {

	[System.NonSerialized]
	public Advertising mAdvertising;
	private SpriteRenderer mImage;
	private void Awake()
	{
		mImage = transform.Find("Image").GetComponent<SpriteRenderer>();
		mImage.gameObject.SetActive(false);
	}
	public void Set(Advertising advertising)
	{
		mAdvertising = advertising;
		// For example, Advertising_2 on a non-desktop board without "Front" in its name loads
		// "Advertising_2_Side".
		mImage.sprite = Content.GetBuilding(mAdvertising.mData.mType.ToString() + (Helper.IsDesktop() ? "_Desktop" : "_") + (gameObject.name.Contains("Front") ? "Front" : "Side"));
		mImage.gameObject.SetActive(true);
	}
	public void Release()
	{
		mAdvertising = null;
		mImage.gameObject.SetActive(false);
	}
}
