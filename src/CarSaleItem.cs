/*
 * One entry in the office sales list: a car offered for purchase. Set shows its cash and diamond
 * prices, a pooled car preview, icons for its active workshop services and its trend match.
 * onClick opens the buy panel with BuyCash, BuyDiamonds and BuyCancel as callbacks. Both buy paths
 * charge the player and then go through Bought, which removes the offer from the sales panel and
 * sends a new car with those services to the street.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarSaleItem : MonoBehaviour
{
    [System.NonSerialized]
    public CarOrder mOrder;
    [System.NonSerialized]
    public bool mNew;
    [System.NonSerialized]
    public RectTransform mRect;

    private Text mCash;
    private Text mDiamonds;
    private Text mTime;
    private Text mTrendPercent;
    private Image mTrendIcon;

    private Transform mWheel;
    private Transform mEngine;
    private Transform mChassis;
    private Transform mElectricity;
    
    private CarView mCar;

    private Transform mCarLocator;
    
    private int[] mTrend;

    private bool mTiming = true;
    
    void Awake()
    {
        mCash = transform.Find("Cash").gameObject.GetComponent<Text>();
        mDiamonds = transform.Find("Diamonds").gameObject.GetComponent<Text>();
        mTime = transform.Find("Time").gameObject.GetComponent<Text>();
        mTrendPercent = transform.Find("TrendPercent").gameObject.GetComponent<Text>();
        mTrendIcon = transform.Find("TrendIcon").gameObject.GetComponent<Image>();
        
        mRect = GetComponent<RectTransform>();

        mCarLocator = transform.Find("Car");

        mWheel = transform.Find("Items/Wheel");
        mEngine = transform.Find("Items/Engine");
        mChassis = transform.Find("Items/Chassis");
        mElectricity = transform.Find("Items/Electricity");

        // On desktop the diamond price and its icon are hidden; Set still fills the diamond text.
        if (Helper.IsDesktop())
        {
            transform.Find("Diamonds").gameObject.SetActive(false);
            transform.Find("DiamondsIcon").gameObject.SetActive(false);
        }
    }
    
    public void Set(CarOrder order)
    {
        mOrder = order;
        
        mCash.text = Helper.ToNumber(mOrder.mCash);
        mDiamonds.text = Helper.ToDiamonds(mOrder.mCash);

        if (mCarLocator.childCount > 0)
        {
            PoolManager.DestroyCarUI(mCarLocator.GetChild(0).gameObject);
        }
        
        GameObject carObj = PoolManager.CreateCarUI(mOrder.mCarView[(int)CarPart.Car] + 1, mCarLocator);
        mCar = carObj.GetComponent<CarView>();
        mCar.Set(mOrder.mCarView);

        // All four icons start hidden each time, so a reused item shows only this order's
        // services.
        mWheel.gameObject.SetActive(false);
        mEngine.gameObject.SetActive(false);
        mChassis.gameObject.SetActive(false);
        mElectricity.gameObject.SetActive(false);

        int items = 0;
        // The count from GetServicesCount picks the layout rule; items counts the icons already
        // placed.
        int services = mOrder.GetServicesCount();

        foreach (CarService service in mOrder.mServices)
        {
            if (service.mActive == true)
            {
                Set(GetService(service), services, ref items);
            }
        }

        SetTrendInfo();

        if (Tutorial.mActive == true)
        {
            mTime.gameObject.SetActive(false);
        }
        else
        {
            mTime.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Shows the trend score as a percent with its icon when it is above zero and hides both
    /// otherwise; for example, a score of 40 reads 40%.
    /// </summary>
    public void SetTrendInfo()
    {
        int trend = Trend.CheckCar(mOrder.mCarView, ref mTrend);

        if (trend > 0)
        {
            mTrendPercent.text = trend + "%";
            mTrendPercent.gameObject.SetActive(true);
            mTrendIcon.gameObject.SetActive(true);
        }
        else
        {
            mTrendPercent.gameObject.SetActive(false);
            mTrendIcon.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Places one workshop icon in a two-column grid. Odd slots go left at -30, even slots go right
    /// at 30, and a last odd slot is centred. With three or more services the first two sit at y 20
    /// and later ones at y -36, so three services give (-30,20), (30,20) and (0,-36).
    /// </summary>
    void Set(Transform service, int services, ref int items)
    {
        service.gameObject.SetActive(true);

        items += 1;

        RectTransform rectService = service.GetComponent<RectTransform>();

        if (services < 3)
        {
            rectService.localPosition = new Vector3(items % 2 == 0 ? 30 : items == services ? 0 : -30, 0, 0);
        }
        else
        {
            rectService.localPosition = new Vector3((items % 2 == 0 ? 30 : items == services ? 0 : -30), items > 2 ? -36 : 20, 0);
        }
    }

    public bool UpdateTime()
    {
        // The clock stops only while the buy panel is open: short of diamonds it closes without BuyCancel.
        if (mTiming == true || !Interface.mPanelBuyCar.gameObject.activeSelf)
        {
            mOrder.mTime -= 1;
        }

        mTime.text = Helper.ToMinutesTime(mOrder.mTime);

        // Returns false once mTime reaches zero or less.
        return mOrder.mTime > 0;
    }

    /// <summary>
    /// Maps the four workshop service types to their icons; any other type gives null.
    /// </summary>
    Transform GetService(CarService service)
    {
        switch (service.mData.mType)
        {
            case ServiceState.WorkshopWheel: return mWheel;
            case ServiceState.WorkshopChassis: return mChassis;
            case ServiceState.WorkshopEngine: return mEngine;
            case ServiceState.WorkshopElectricity: return mElectricity;
        }
        return null;
    }

    public void onClick()
    {
        mTiming = false;

        if (mOrder.mType == OrderState.Order)
        {
            Interface.mPanelOfficeOrders.HideSilent();
        }
        else
        {
            Interface.mPanelOfficeSales.HideSilent();
        }

        Interface.mPanelBuyCar.SetEvents(new PanelBuyCar.EventBuy(BuyCash), new PanelBuyCar.EventBuy(BuyDiamonds), new PanelBuyCar.EventBuy(BuyCancel));
        Interface.mPanelBuyCar.Show(mOrder);

        Audio.PlayOneTime(SoundType.TouchSound);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void BuyCash()
    {
        Player.SetCash(-mOrder.mCash);

        Bought();
    }

    public void BuyDiamonds()
    {
        // The diamond price is derived from the cash price by Helper.CalculateDiamonds.
        Player.SetDiamonds(-Helper.CalculateDiamonds(mOrder.mCash));

        Bought();
    }

    public void BuyCancel()
    {
        mTiming = true;

        Interface.mPanelBuyCar.Hide();

        if (mOrder.mType == OrderState.Order)
        {
            Interface.mPanelOfficeOrders.ShowSilent();
        }
        else
        {
            Interface.mPanelOfficeSales.ShowSilent();
        }
    }

    /// <summary>
    /// Finishes either purchase: timing resumes, the buy panel closes and the offer leaves the
    /// sales panel before a pooled car is made for it.
    /// </summary>
    public void Bought()
    {
        mTiming = true;
        
        Interface.SetBlackScreen(false, true);

        Interface.mPanelBuyCar.Hide();
        Interface.mPanelOfficeSales.Remove(mOrder);

        GameObject carObj = PoolManager.CreateCar(mOrder.mCarView[(int)CarPart.Car] + 1);
        Car car = carObj.GetComponent<Car>();
        // The car stays inactive while its order, view and sale services are set, and is passed to
        // Street.NewCar in that state.
        car.gameObject.SetActive(false);
        car.SetOrder(mOrder);
        car.SetView();
        car.SetSaleServices();

        Street.NewCar(car);

        Game.DeselectBuilding();

        Interface.SetQueue();
    }
}
