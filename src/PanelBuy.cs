using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Purchase confirmation for shop rows and building services, paid in cash or diamonds through
/// caller-supplied callbacks; the callers keep the black screen.
/// </summary>
public class PanelBuy : Panel
{
	public delegate void EventBuy();
	EventBuy onCash;
	EventBuy onDiamonds;
	EventBuy onCancel;

	Text mTitle;
	Image mIcon;
	Text mPoints;
	Text mCashCount;
	Text mDiamondsCount;

	Button mCashButton;

	int mCashValue;

	public override void Awake() // Called when the script instance is being loaded.
	{
		base.Awake();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mIcon = transform.Find("Icon").GetComponent<Image>();
		mPoints = transform.Find("Points").GetComponent<Text>();
		mCashCount = transform.Find("Cash/Main/Text").GetComponent<Text>();
		mDiamondsCount = transform.Find("Diamonds/Main/Text").GetComponent<Text>();
		mCashButton = transform.Find("Cash/Main").GetComponent<Button>();

		// Desktop has no diamond option, so only a centred cash button is shown.
		if (Helper.IsDesktop())
		{
			transform.Find("Diamonds").gameObject.SetActive(false);
			RectTransform cash = transform.Find("Cash").GetComponent<RectTransform>();
			cash.localPosition = new Vector3(0, cash.localPosition.y, 0);
		}
	}

	public void SetEvents(EventBuy cash, EventBuy diamonds, EventBuy cancel)
	{
		onCash = cash;
		onDiamonds = diamonds;
		onCancel = cancel;
	}

	public void Show(string title, Sprite icon, int cash)
	{
		mIcon.sprite = icon;
		mIcon.SetNativeSize();
		Set(title, cash);
		Show();
	}

	/// <summary>
	/// The icon is named by a ServiceState, as Content keeps the service icons.
	/// </summary>
	public void Show(string title, string icon, int cash)
	{
		Content.SetIcon(mIcon, icon);
		Set(title, cash);
		Show();
	}

	void Set(string title, int cash)
	{
		mTitle.text = title;
		mCashValue = cash;

		// Cash is checked when shown; the diamond price is checked only on click.
		mCashButton.interactable = Player.mCash >= mCashValue;

		mPoints.text = Helper.ToPoints(mCashValue);
		mCashCount.text = Helper.ToNumber(mCashValue);
		mDiamondsCount.text = Helper.ToDiamonds(mCashValue);
	}

	#region Click
	public void onClickCash()
	{
		onCash();
	}

	public void onClickDiamonds()
	{
		// Short of diamonds, the panel hides and opens the diamond shop instead of calling the
		// callback.
		if (Helper.CalculateDiamonds(mCashValue) > Player.mDiamonds)
		{
			HideSilent();
			Interface.ShowDiamonds();
			return;
		}

		onDiamonds();
	}

	public void onClickCancel()
	{
		onCancel();
	}
	#endregion
}
