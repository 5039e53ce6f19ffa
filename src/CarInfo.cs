/*
 * Shows one status icon over a car in the scene. Awake caches three child sprite renderers and
 * hides them. Set picks normal or VIP sprites, then shows at most one icon based on the order's
 * type and whether its services are done. SetSortingOrder puts all three renderers on one layer
 * and order.
 */
using UnityEngine;

public class CarInfo : MonoBehaviour
{
    private SpriteRenderer mService;
    private SpriteRenderer mSell;
    private SpriteRenderer mClient;

    /// <summary>
    /// Passed by ref to Trend.CheckCar and kept between calls.
    /// </summary>
    private int[] mTrend;
    
    void Awake()
    {
        mSell = transform.Find("Sell").gameObject.GetComponent<SpriteRenderer>();
        mClient = transform.Find("Client").gameObject.GetComponent<SpriteRenderer>();
        mService = transform.Find("Service").gameObject.GetComponent<SpriteRenderer>();
        HideControls();
    }

    public void Set(Car car)
    {
        if (car.mOrder.mVip == false)
        {
            mService.sprite = Content.GetIcon("Icon_CarInfoService");
            mClient.sprite = Content.GetIcon("Icon_CarInfoClient");
        }
        else
        {
            mService.sprite = Content.GetIcon("Icon_CarInfoServiceVip");
            mClient.sprite = Content.GetIcon("Icon_CarInfoClientVip");
        }

        // A trend score of exactly 100 switches the sell icon to its VIP sprite; any other score
        // keeps the normal one.
        if (Trend.CheckCar(car.mOrder.mCarView, ref mTrend) == 100)
        {
            mSell.sprite = Content.GetIcon("Icon_CarInfoSellVip");
        }
        else
        {
            mSell.sprite = Content.GetIcon("Icon_CarInfoSell");
        }

        // Hiding all three first means a repeated Set never leaves an earlier icon visible; an
        // order type other than Order or Sale shows none.
        HideControls();

        switch (car.mOrder.mType)
        {
            case OrderState.Order:

                if (car.ServicesDone())
                {
                    mService.gameObject.SetActive(true);
                }
                else
                {
                    mClient.gameObject.SetActive(true);
                }
                break;
            case OrderState.Sale:

                if (car.ServicesDone())
                {
                    mSell.gameObject.SetActive(true);
                }
                break;
        }
    }

    public void SetSortingOrder(int layer, int order)
    {
        mSell.sortingLayerID = layer;
        mSell.sortingOrder = order;

        mClient.sortingLayerID = layer;
        mClient.sortingOrder = order;

        mService.sortingLayerID = layer;
        mService.sortingOrder = order;
    }

    public void HideControls()
    {
        mService.gameObject.SetActive(false);
        mSell.gameObject.SetActive(false);
        mClient.gameObject.SetActive(false);
    }
}
