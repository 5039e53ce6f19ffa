/*
 * Presents the result of a finished car sale: the repainted car, the order points and the cash
 * including a bonus for matching the current trend. Set must run first; it builds a pooled car
 * view, fills mTrend through Trend.CheckCar and works out the bonus that Hide later pays out. Hide
 * settles the sale, counts it toward tasks and achievements, destroys the car and its view, and
 * shows an interstitial ad. onClose only tears the view down. onTrendCheck swaps this panel for
 * the trend breakdown, which comes back here on its cancel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class PanelSaleFinished : Panel 
{
    Text mTitle;
    Text mCash;
    Text mPoints;
    Transform mCarLocator;
    Image mTrendDone;
    Text mTrendPercent;
    Transform mTrendCheck;

    [NonSerialized]
    public Button mTrendButton;
    [NonSerialized]
    public Button mOk;

    Car mCar;
    CarView mCarView;
    int[] mTrend;
    int mTrendPercentValue;
    int mTrendCashValue;
	
    public override void Awake() // Called when the script instance is being loaded.
    {
        base.Awake();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mCash = transform.Find("Cash").GetComponent<Text>();
        mPoints = transform.Find("Points").GetComponent<Text>();
        mCarLocator = transform.Find("Car");
        mTrendDone = transform.Find("TrendDone").GetComponent<Image>();
        mTrendPercent = transform.Find("TrendPercent").GetComponent<Text>();
        mTrendCheck = transform.Find("TrendCheck");
        mTrendButton = transform.Find("TrendCheck/Main").GetComponent<Button>();
        mOk = transform.Find("Ok").GetComponent<Button>();

        mTrend = CarView.Create();
	}
	
	public void Set(Car car)
    {
        mTrendDone.gameObject.SetActive(false);

        mCar = car;

        // The pool is given the car's stored model index plus one. The view is parented under the
        // Car locator and reset to unit scale.
        GameObject go = PoolManager.CreateCarUI(car.mOrder.mCarView[(int)CarPart.Car] + 1, mCarLocator);
        mCarView = go.GetComponent<CarView>();
        mCarView.transform.localScale = Vector3.one;
        mCarView.Set(mCar.mOrder.mCarView);

        // Оцениваем тренд
        mTrendPercentValue = Trend.CheckCar(car.mOrder.mCarView, ref mTrend);
        // A perfect trend match shows the done badge and hides the trend check button; any lower
        // percent does the opposite.
        mTrendDone.gameObject.SetActive(mTrendPercentValue == 100);
        mTrendCheck.gameObject.SetActive(mTrendPercentValue != 100);

        // Bonus rule: a 100% match earns the full order cash again, otherwise half of that
        // percentage of it, truncated toward zero. For 1000 order cash at 60% the bonus is 1000 *
        // 0.3 = 300, so the label shows 1300. At 100% the bonus is 1000, giving 2000.
        mTrendCashValue = (int)(mCar.mOrder.mCash * (mTrendPercentValue == 100 ? 1.0f : mTrendPercentValue / 200.0f));

        mTrendPercent.text = "+$" + Helper.ToCash(mTrendCashValue) + " (" + mTrendPercentValue + "%)";
        mPoints.text = mCar.mOrder.mPoints.ToString();
        mCash.text = Helper.ToCash(mCar.mOrder.mCash + mTrendCashValue);
        mTitle.text = Localization.Get(TranslateState.SaleFinished);
    }

    public void onTrendCheck()
    {
        Interface.mPanelSaleFinished.HideSilent();
        Interface.mPanelTrendInfo.Set(mCar.mOrder.mCarView, mTrend);
        Interface.mPanelTrendInfo.ShowSilent();
        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public override void Show()
    {
        base.Show();
        Interface.SetBlackScreen(true);
    }

    public override void Hide()
    {
        // Passes the same sum shown in the Cash label, so the amount handed to the player matches
        // what was displayed.
        Player.SetCash(mCar.mOrder.mCash + mTrendCashValue);
        Player.SetPoints(mCar.mOrder.mPoints);

        // A sale counts toward exactly one of the two task and achievement pairs; the trend pair
        // is used only on a perfect match.
        if (mTrendPercentValue == 100)
        {
            Task.Set(TaskState.CarSaleTrend, 1);
            Achievement.Set(AchievementState.CarSaleTrend, 1);
        }
        else
        {
            Task.Set(TaskState.CarSale, 1);
            Achievement.Set(AchievementState.CarSale, 1);
        }

        // The pooled car view and the car are released before the base hide, so Set must run again
        // before this panel is shown next time.
        PoolManager.DestroyCarUI(mCarView.gameObject);
        mCar.Destroy();
        base.Hide();
        Interface.SetBlackScreen(false);
        Audio.PlayOneTime(SoundType.CarFinished);

        // Если включено туториал
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }

        //Интершишал баннер
        Native.AdMobeShow();
    }
    #region Click
    public void onClose()
    {
        // Closing this way skips Hide. No cash, points, task or achievement is recorded and the
        // car object is left in place; only the pooled view is returned.
        HideSilent();
        PoolManager.DestroyCarUI(mCarView.gameObject);
        Interface.SetBlackScreen(false);
        Audio.PlayOneTime(SoundType.TouchSound);
    }
    #endregion

    public static void TutorialEvents(bool trends, bool ok, bool cancel)
    {
        Interface.mPanelSaleFinished.mTrendButton.interactable = trends;
        Interface.mPanelSaleFinished.mOk.interactable = ok;
        Interface.mPanelSaleFinished.mCancel.interactable = cancel;
    }
}
