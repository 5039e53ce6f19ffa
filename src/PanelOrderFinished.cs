/*
 * Result dialog for a finished car order. Set fills in cash, points, VIP marks, the client and a
 * pooled car preview from the car's order. Hide grants the rewards, adds task and achievement
 * progress, returns the preview to the pool and destroys the car. Set must run before Hide, which
 * uses mCar and mCarView.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOrderFinished : Panel 
{
	Text mCash;
	Text mPoints;
	Text mTitle;

	ClientView mClient;
	Transform mCarLocator;
	Image mVipDone;
	Image mIconVip;
	CarView mCarView;

	[System.NonSerialized]
	public Car mCar;

	[System.NonSerialized]
	public RectTransform mButtonOk;

	public override void Awake()
	{
		base.Awake();
		mCash = transform.Find("Cash").GetComponent<Text>();
		mPoints = transform.Find("Points").GetComponent<Text>();
		mCarLocator = transform.Find("Car");
		mClient = transform.Find("Client").GetComponent<ClientView>();
		mVipDone = transform.Find("VipDone").GetComponent<Image>();
		mVipDone.gameObject.SetActive(false);
		mIconVip = transform.Find("IconVip").GetComponent<Image>();
		mIconVip.gameObject.SetActive(false);
		mTitle = transform.Find("Title").GetComponent<Text>();
		mTitle.text = Localization.Get(TranslateState.OrderFinished);
		mButtonOk = transform.Find("Ok").GetComponent<RectTransform>();
	}

	public void Set(Car car)
	{
		mCar = car;
		mCash.text = Helper.ToCash(mCar.mOrder.mCash);
		mPoints.text = mCar.mOrder.mPoints.ToString();
		// A client portrait is set only for repair orders.
		if (car.mOrder.mType == OrderState.Order) mClient.Set(mCar.mOrder.mClientView);
		// The VIP marks are switched both on and off because the panel is reused between orders.
		if (car.mOrder.mVip) 
		{
			mVipDone.gameObject.SetActive(true);
			mIconVip.gameObject.SetActive(true);
		}
		else 
		{
			mVipDone.gameObject.SetActive(false);
			mIconVip.gameObject.SetActive(false);
		}
		GameObject carObject = PoolManager.CreateCarUI(car.mOrder.mCarView[(int)CarPart.Car] + 1, mCarLocator);
		mCarView = carObject.GetComponent<CarView>();
		mCarView.transform.localScale = Vector3.one;
		mCarView.Set(mCar.mOrder.mCarView);
	}

	public override void Show()
	{
		base.Show();
		Interface.SetBlackScreen(true, true);		
	}

	public override void Hide()
	{
		// Closing the panel is what pays out: rewards and progress are recorded before the car and
		// its preview are released.
		Player.SetCash(mCar.mOrder.mCash);
		Player.SetPoints(mCar.mOrder.mPoints);
		Task.Set(TaskState.CarOrder, 1);
		Achievement.Set(AchievementState.CarOrder, 1);
		PoolManager.DestroyCarUI(mCarView.gameObject);
		mCar.Destroy();
		base.Hide();
		Interface.SetBlackScreen(false, true);
		Audio.PlayOneTime(SoundType.CarFinished);
		if (Tutorial.mActive) Tutorial.SetNext("Button");
		Native.AdMobeShow ();
	}
}
