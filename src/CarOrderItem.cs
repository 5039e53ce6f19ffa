/*
 * One entry in the office order list. Set fills cash, points, time, client, VIP badge, a pooled
 * car preview and per-building service counts from a CarOrder. UpdateTime counts the order down
 * one unit per call and reports whether it is still open. onClick pauses that countdown, hides the
 * orders or sales panel and asks a question. A yes goes to Accepted, which turns the order into a
 * car sent to the street; a no goes to Resigned, which reopens the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarOrderItem : MonoBehaviour
{
    [System.NonSerialized]
    public CarOrder mOrder;
    [System.NonSerialized]
    public bool mNew;
    [System.NonSerialized]
    public RectTransform mRect;

    private Text mCash;
    private Text mPoints;
    private Text mTime;
    private Transform mWorkshop;
    private Text mWorkshopCount;
    private Transform mWash;
    private Text mWashCount;
    private Transform mPaint;
    private Text mPaintCount;
    private Transform mTunning;
    private Text mTunningCount;

    private Image mVip;
    private ClientView mClient;
    private CarView mCar;

    private Transform mCarLocator;

    /// <summary>
    /// False only between onClick and Accepted or Resigned, so the order's time does not run down
    /// while the question is open.
    /// </summary>
    private bool mTiming = true;
    
    void Awake()
    {
        mCash = transform.Find("Cash").gameObject.GetComponent<Text>();
        mPoints = transform.Find("Points").gameObject.GetComponent<Text>();
        mTime = transform.Find("Time").gameObject.GetComponent<Text>();
        mClient = transform.Find("Client").gameObject.GetComponent<ClientView>();
        mVip = transform.Find("Vip").gameObject.GetComponent<Image>();

        mRect = GetComponent<RectTransform>();

        mCarLocator = transform.Find("Car");

        mWorkshop = transform.Find("Items/Workshop");
        mWorkshopCount = transform.Find("Items/Workshop/Count").GetComponent<Text>();

        mWash = transform.Find("Items/Wash");
        mWashCount = transform.Find("Items/Wash/Count").gameObject.GetComponent<Text>();

        mPaint = transform.Find("Items/Paint");
        mPaintCount = transform.Find("Items/Paint/Count").gameObject.GetComponent<Text>();

        mTunning = transform.Find("Items/Tunning");
        mTunningCount = transform.Find("Items/Tunning/Count").gameObject.GetComponent<Text>();
    }
    
    public void Set(CarOrder order)
    {
        mOrder = order;
        
        mCash.text = Helper.ToNumber(mOrder.mCash);
        mPoints.text = mOrder.mPoints.ToString();
        mTime.text = Helper.ToMinutesTime(mOrder.mTime);
        
        mClient.Set(mOrder.mClientView);

        mVip.gameObject.SetActive(mOrder.mVip);
        
        // The locator holds at most the one preview made here; it goes back to the pool before a
        // new one is made, so the item can be reused for another order.
        if (mCarLocator.childCount > 0)
        {
            PoolManager.DestroyCarUI(mCarLocator.GetChild(0).gameObject);
        }
        
        GameObject carObj = PoolManager.CreateCarUI(mOrder.mCarView[(int)CarPart.Car] + 1, mCarLocator);
        mCar = carObj.GetComponent<CarView>();
        mCar.Set(mOrder.mCarView);
        mCar.transform.localScale = Vector3.one;
        
        int buildingsCount = mOrder.GetBuildingsCount();
        int items = 0;

        // The order of these calls sets the layout slots: Tunning takes the first slot if it has
        // services, then Paint, Wash and Workshop.
        Set(mTunning, mTunningCount, mOrder.GetServicesCount(BuildingState.Tunning), buildingsCount, ref items);
        Set(mPaint, mPaintCount, mOrder.GetServicesCount(BuildingState.Paint), buildingsCount, ref items);
        Set(mWash, mWashCount, mOrder.GetServicesCount(BuildingState.Wash), buildingsCount, ref items);
        Set(mWorkshop, mWorkshopCount, mOrder.GetServicesCount(BuildingState.Workshop), buildingsCount, ref items);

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
    /// Shows a building icon with its service count and lays it out in slots 30 units from the
    /// centre; items counts icons placed so far and groups is how many there are. Odd slots go
    /// right, even slots go left, and a last odd slot is centred. With three groups: slot 1 at
    /// (30,-30), slot 2 at (-30,-30), slot 3 at (0,30). With four, slots 3 and 4 sit at (30,30) and
    /// (-30,30). A zero count hides the icon and takes no slot.
    /// </summary>
    public void Set(Transform building, Text services, int count, int groups, ref int items)
    {
        if (count == 0)
        {
            building.gameObject.SetActive(false);
            return;
        }

        building.gameObject.SetActive(true);

        items += 1;

        RectTransform rectBuilding = building.GetComponent<RectTransform>();
        
        if (groups < 3)
        {
            rectBuilding.localPosition = new Vector3(items % 2 == 0 ? -30 : items == groups ? 0 : 30, 0, 0);
        }
        else
        {
            rectBuilding.localPosition = new Vector3((items % 2 == 0 ? -30 : items == groups ? 0 : 30), items > 2 ? 30 : -30, 0);
        }

        services.text = count.ToString();
    }

    public bool UpdateTime()
    {
        if (mTiming == true)
        {
            mOrder.mTime -= 1;
        }

        mTime.text = Helper.ToMinutesTime(mOrder.mTime);

        // Returns false once mTime reaches zero or less.
        return mOrder.mTime > 0;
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

        Interface.mPanelQuestion.Set(TranslateState.QuestionCarOrder, new PanelQuestion.EventQuestion(Accepted), new PanelQuestion.EventQuestion(Resigned));
        Interface.mPanelQuestion.Show();
               
        Audio.PlayOneTime(SoundType.TouchSound);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void Accepted()
    {
        mTiming = true;

        Interface.SetBlackScreen(false, true);

        Interface.mPanelQuestion.Hide();
        Interface.mPanelOfficeOrders.Remove(mOrder);

        // The car is made inactive before its order and view are set, and it is handed to
        // Street.NewCar in that state.
        GameObject carObj = PoolManager.CreateCar(mOrder.mCarView[(int)CarPart.Car] + 1);
        Car car = carObj.GetComponent<Car>();
        car.gameObject.SetActive(false);
        car.SetOrder(mOrder);
        car.SetView();

        Street.NewCar(car);

        Game.DeselectBuilding();

        Interface.SetQueue();
    }

    public void Resigned()
    {
        mTiming = true;

        Interface.mPanelQuestion.Hide();

        if (mOrder.mType == OrderState.Order)
        {
            Interface.mPanelOfficeOrders.ShowSilent();
        }
        else
        {
            Interface.mPanelOfficeSales.ShowSilent();
        }
    }
}
