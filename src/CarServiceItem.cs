/*
 * One service icon in a car's service list, tinted by state. Undone order services and undone sale
 * workshop services are red, other undone sale services use a separate content color, and done
 * ones are white.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarServiceItem : MonoBehaviour
{
    private Image mIcon;
    private Car mCar;
    private CarService mService;

    void Awake()
    {
        mIcon = transform.Find("Image").GetComponent<Image>();
    }

    public void Set(Car car, CarService service)
    {
        mCar = car;
        mService = service;
        
        mIcon.sprite = Content.GetIcon(mService.mData.mType + "_Car");
        // Color, scale and size are reset on every Set because items come from a pool and may
        // carry an earlier state.
        mIcon.color = Color.white;
        mIcon.rectTransform.localScale = Vector3.one;
        mIcon.rectTransform.sizeDelta = mIcon.sprite.rect.size;
        
        if (mCar.mOrder.mType == OrderState.Order)
        {
            if (mService.mDone == false)
            {
                mIcon.color = Color.red;
            }
        }
        else
        {
            if (service.mData.mBuilding == BuildingState.Workshop)
            {
                if (mService.mDone == false)
                {
                    mIcon.color = Color.red;
                }
            }
            else
            {
                if (mService.mDone == false)
                {
                    mIcon.color = Content.mColorServiceSellNotDone;
                }
            }
        }
    }

    /// <summary>
    /// Only turns an icon white once its service is done; it never tints it back.
    /// </summary>
    public void SetData()
    {
        if (mService.mDone == true)
        {
            mIcon.color = Color.white;
        }
    }
}
