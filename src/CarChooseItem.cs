/*
 * Shows one choice in the car customisation panel: a swatch or part sprite plus a preview car
 * built from the order's car view. Each public Set* method for a service type stores the type,
 * index and color through the private Set. That Set also marks whether the client or a trend asked
 * for this choice and rebuilds the preview car, and the public method then applies its one change
 * to the preview. The *Kind methods only swap the item sprite and reapply the stored color, so
 * they need a full Set call first. A click reports the stored type and index to the choose panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarChooseItem : MonoBehaviour
{
    Image mItem;
    Transform mCarLocator;
    CarView mCar;
    Transform mSet;
    Transform mSetClient;
    Transform mSetTrend;

    int mIndex = 0;
    ServiceState mType = ServiceState.None;
    Color mColor = Color.white;

    void Awake()
    {
        mItem = transform.Find("Item").GetComponent<Image>();
        mCarLocator = transform.Find("Car");

        mSet = transform.Find("Set");
        mSet.gameObject.SetActive(false);
        mSetClient = transform.Find("Set/Client");
        mSetTrend = transform.Find("Set/Trend");
    }

    void Set(ServiceState type, int index, Color color, Car car, Sprite item, Color colorItem, bool clientChoose)
    {
        mType = type;
        mIndex = index;
        mColor = color;

        mItem.sprite = item;
        // Resizes the image to the sprite's native rect so sprites of different sizes show
        // unscaled.
        mItem.rectTransform.sizeDelta = item.rect.size;

        mItem.color = colorItem;

        mSet.gameObject.SetActive(clientChoose);

        mSetClient.gameObject.SetActive(false);
        mSetTrend.gameObject.SetActive(false);

        // The badge shows the client marker for an order of type Order, and the trend marker for
        // any other order type.
        if (clientChoose)
        {
            if(car.mOrder.mType == OrderState.Order)
            {
                mSetClient.gameObject.SetActive(true);
            }
            else
            {
                mSetTrend.gameObject.SetActive(true);
            }
        }

        // SetCar runs last so every Set* method can apply its change to a freshly built preview
        // car.
        SetCar(car);
    }

    /// <summary>
    /// Partial update that keeps mType and mColor; both callers pass the stored mIndex, so only the
    /// sprite changes.
    /// </summary>
    void Set(int index, Sprite item)
    {
        mIndex = index;

        mItem.sprite = item;
        mItem.rectTransform.sizeDelta = item.rect.size;

        mItem.color = mColor;
    }

    public void SetColor(ServiceState type, Car car, Color color, int index, bool clientChoose)
    {
        Set(type, index, color, car, Content.mIconColor, color, clientChoose);

        mCar.SetColor(color);
    }

    public void SetDetail(ServiceState type, Car car, Color color, int index, bool clientChoose)
    {
        // The detail sprite is picked by index but drawn white on the preview; SetDetailColor
        // instead uses detail 0 tinted with the color.
        Set(type, index, color, car, Content.mDetails[index], Color.white, clientChoose);

        mCar.SetDetail(car.mOrder.mCarView[(int)CarPart.Car], index, Color.white);
    }

    public void SetDetailColor(ServiceState type, Car car, Color color, int index, bool clientChoose)
    {
        Set(type, index, color, car, Content.mDetails[0], Color.white, clientChoose);

        mCar.SetDetail(car.mOrder.mCarView[(int)CarPart.Car], 0, color);
    }

    public void SetDetailKind(Car car, int index)
    {
        Set(mIndex, Content.mDetails[index]);

        mCar.SetDetail(car.mOrder.mCarView[(int)CarPart.Car], index, mColor);
    }

    public void SetGraffiti(ServiceState type, Car car, Color color, int index, bool clientChoose)
    {
        Set(type, index, color, car, Content.mGraffiti[index], Color.white, clientChoose);

        mCar.SetGraffiti(car.mOrder.mCarView[(int)CarPart.Car], index, color);
    }

    public void SetGraffitiColor(ServiceState type, Car car, Color color, int index, bool clientChoose)
    {
        Set(type, index, color, car, Content.mGraffiti[0], Color.white, clientChoose);

        mCar.SetGraffiti(car.mOrder.mCarView[(int)CarPart.Car], 0, color);
    }

    public void SetGraffitiKind(Car car, int index)
    {
        Set(mIndex, Content.mGraffiti[index]);

        mCar.SetGraffiti(car.mOrder.mCarView[(int)CarPart.Car], index, mColor);
    }

    public void SetSpoiler(ServiceState type, Car car, Color color, int index, bool clientChoose)
    {
        Set(type, index, color, car, Content.mIconColor, color, clientChoose);

        mCar.SetSpoiler(color);
    }

    public void SetRim(ServiceState type, Car car, int index, bool clientChoose)
    {
        Set(type, index, Color.white, car, Content.mRims[index], Color.white, clientChoose);

        mCar.SetRim(car.mOrder.mCarView[(int)CarPart.Car], index);
    }

    public void SetCar(Car car)
    {
        if (mCarLocator.childCount > 0)
        {
            // The previous preview car goes back to the pool before a new one is created under the
            // locator.
            PoolManager.DestroyCarUI(mCarLocator.GetChild(0).gameObject);
        }

        // Passes the car-body index plus one to the pool; for example, body 0 requests car 1.
        GameObject carObject = PoolManager.CreateCarUI(car.mOrder.mCarView[(int)CarPart.Car] + 1, mCarLocator);
        mCar = carObject.GetComponent<CarView>();
        mCar.Set(car.mOrder.mCarView);

        RectTransform carRect = mCar.GetComponent<RectTransform>();
        carRect.localPosition = Vector3.zero;
        // Resets position and scale so the pooled car sits at the locator's origin at unit scale.
        carRect.localScale = Vector3.one;
    }

    public void onClick()
    {
        Interface.mPanelCarChoose.Selected(mType, mIndex);
    }
}
