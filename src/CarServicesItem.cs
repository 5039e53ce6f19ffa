/*
 * Groups the active services of one building for a car. Set creates a pooled CarServiceItem for
 * each, sets the group's building icon and lays the items out. SetData refreshes their done state,
 * and DestroyAllChildren returns them to the pool.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class CarServicesItem : MonoBehaviour
{
    [System.NonSerialized]
    public Image mIcon;

    private Transform mItems;

    private List<CarServiceItem> mServices = new List<CarServiceItem>();

    void Awake()
    {
        mItems = transform.Find("Items");
        mIcon = transform.Find("Icon").GetComponent<Image>();
    }

    public void Set(Car car, BuildingState building)
    {
        int index = 0;
        int groups = car.mOrder.GetServicesCount(building);

        foreach (CarService cs in car.mOrder.mServices)
        {
            if (cs.mActive == false || cs.mData.mBuilding != building)
            {
                continue;
            }

            GameObject serviceObj = PoolManager.CreateCarService(mItems);

            mIcon.sprite = Content.GetIcon(cs.mData.mBuilding + "_Medium");
            mIcon.rectTransform.sizeDelta = mIcon.sprite.rect.size;
            CarServiceItem service = serviceObj.GetComponent<CarServiceItem>();
            service.Set(car, cs);
            mServices.Add(service);

            RectTransform rect = serviceObj.GetComponent<RectTransform>();
            rect.localPosition = new Vector3(index, 0, 0);
            rect.localScale = Vector3.one;
            
            // Slots come from mItems.childCount, which already includes the new item, so the
            // layout assumes mItems held no others. Odd slots sit at -24, even slots at 24, and a
            // last odd slot is centred. With three or more, the first two sit at y 30 and the rest
            // at -20; three give (-24,30), (24,30) and (0,-20).
            if (groups < 3)
            {
                rect.localPosition = new Vector3(mItems.childCount % 2 == 0 ? 24 : mItems.childCount == groups ? 0 : -24, 0, 0);
            }
            else
            {
                rect.localPosition = new Vector3(mItems.childCount % 2 == 0 ? 24 : mItems.childCount == groups ? 0 : -24, (mItems.childCount > 2 ? 0 : 50) - 20, 0);
            }
        }
    }

    public void SetData()
    {
        foreach (CarServiceItem service in mServices)
        {
            service.SetData();
        }
    }

    public void DestroyAllChildren()
    {
        foreach (CarServiceItem service in mServices)
        {
            PoolManager.DestroyCarService(service.gameObject);
        }
        mServices.Clear();
    }
}
