using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Purchase confirmation for a car on sale: its preview, name and price in cash or diamonds, paid
/// through caller-supplied callbacks.
/// </summary>
public class PanelBuyCar : Panel
{
	public delegate void EventBuy();
	EventBuy onCash;
	EventBuy onDiamonds;
	EventBuy onCancel;

	Text mTitle;
	Transform mCarLocator;
	Text mCashCount;
	Text mDiamondsCount;

	Button mCashButton;

	CarView mCarView;
	int mCashValue;

	public override void Awake() // Called when the script instance is being loaded.
	{
		base.Awake();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mCarLocator = transform.Find("Car");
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

	public void Show(CarOrder order)
	{
		// Car UI prefabs are numbered from 1 while view slot 0 is zero-based, hence the +1.
		GameObject go = PoolManager.CreateCarUI(order.mCarView[(int)CarPart.Car] + 1, mCarLocator);
		mCarView = go.GetComponent<CarView>();
		mCarView.transform.localScale = Vector3.one;
		mCarView.Set(order.mCarView);

		mTitle.text = Localization.Get(Licence.GetName((CarState)order.mCarView[(int)CarPart.Car]));

		mCashValue = order.mCash;

		// The sale row charges without a check, so the cash button is only pressable with the
		// money; the diamond price is checked on click.
		mCashButton.interactable = Player.mCash >= mCashValue;

		mCashCount.text = Helper.ToNumber(mCashValue);
		mDiamondsCount.text = Helper.ToDiamonds(mCashValue);

		Show();
	}

	/// <summary>
	/// The car view goes back to the pool, so the next Show starts from an empty locator.
	/// </summary>
	public override void Hide()
	{
		PoolManager.DestroyCarUI(mCarView.gameObject);
		base.Hide();
	}

	#region Click
	public void onClickCash()
	{
		onCash();
	}

	public void onClickDiamonds()
	{
		// Short of diamonds, the panel closes without the callback and opens the diamond shop.
		if (Helper.CalculateDiamonds(mCashValue) > Player.mDiamonds)
		{
			HideSilent();
			PoolManager.DestroyCarUI(mCarView.gameObject);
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
