/*
 * A button for one service on a selected car. Set picks the icon from the service type and calls
 * SetTrend. SetTrend gives the button its normal sprites, or its trend sprites for a sale whose
 * car already matches the trend in the part that service changes. onClick either starts the
 * service at once or opens the choice panel; for paint, detail, graffiti and spoiler services the
 * car must have no dirt.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarServiceIcon : MonoBehaviour
{
    private Image mImage;
    private Car mCar;
    private CarService mService;
    private Button mButton;
    private Image mButtonImage;
    /// <summary>
    /// A copy of the button's SpriteState struct; changes take effect only when it is assigned back
    /// to mButton.spriteState.
    /// </summary>
    private SpriteState mSpriteState;

    void Awake()
    {
        mImage = transform.Find("Icon").GetComponent<Image>();
        mButton = GetComponent<Button>();

        mButtonImage = GetComponent<Image>();
        mSpriteState = mButton.spriteState;
    }

    public void Set(Car car, CarService service)
    {
        mCar = car;
        mService = service;

        mImage.sprite = Content.GetIcon(mService.mData.mType + "_Icon");
        mImage.rectTransform.sizeDelta = mImage.sprite.rect.size;

        SetTrend();
    }

    public void SetTrend()
    {
        // Resetting to the normal sprites first lets a reused icon lose an earlier trend
        // highlight.
        mButtonImage.sprite = Content.mButtonServiceNormal;
        mSpriteState.pressedSprite = Content.mButtonServicePressed;
        mButton.spriteState = mSpriteState;

        if (mCar.mOrder.mType == OrderState.Sale)
        {
            switch (mService.mData.mType)
            {
                case ServiceState.PaintColor:
                    if (TrendFit((int)CarPart.Color) == true)
                    {
                        SetTrendFit();
                    }
                    break;

                case ServiceState.PaintDetail:
                    // Detail and graffiti count as matching only if both the shape and its color
                    // match the trend.
                    if (TrendFit((int)CarPart.Detail) == true && TrendFit((int)CarPart.DetailColor) == true)
                    {
                        SetTrendFit();
                    }

                    break;

                case ServiceState.PaintGraffiti:
                    if (TrendFit((int)CarPart.Graffiti) == true && TrendFit((int)CarPart.GraffitiColor) == true)
                    {
                        SetTrendFit();
                    }
                    break;

                case ServiceState.TunningRim:
                    if (TrendFit((int)CarPart.Rim) == true)
                    {
                        SetTrendFit();
                    }
                    break;
                
                case ServiceState.TunningSpoiler:
                    if (TrendFit((int)CarPart.Spoiler) == true)
                    {
                        SetTrendFit();
                    }
                    break;
            }
        }
    }

    void SetTrendFit()
    {
        mButtonImage.sprite = Content.mButtonServiceTrendNormal;
        mSpriteState.pressedSprite = Content.mButtonServiceTrendPressed;
        mButton.spriteState = mSpriteState;
    }

    /// <summary>
    /// True when the car's current value at this part index equals the value in mCar.mTrend at the
    /// same index.
    /// </summary>
    bool TrendFit(int index)
    {
        return mCar.mOrder.mCarView[index] == mCar.mTrend[index];
    }

    public void onClick()
    {
        Audio.PlayOneTime(SoundType.TouchSound);

        Game.DeselectCar();

        switch (mService.mData.mType)
        {
            case ServiceState.PaintColor:

                if (IsClean() == false)
                {
                    return;
                }

                Interface.mPanelCarChoose.Set(mCar, mService);
                break;

            case ServiceState.PaintDetail:

                if (IsClean() == false)
                {
                    return;
                }

                Interface.mPanelCarChoose.Set(mCar, mService);
                break;

            case ServiceState.PaintGraffiti:

                if (IsClean() == false)
                {
                    return;
                }

                Interface.mPanelCarChoose.Set(mCar, mService);
                break;
                
            case ServiceState.TunningSpoiler:

                if (IsClean() == false)
                {
                    return;
                }

                Interface.mPanelCarChoose.Set(mCar, mService);
                break;
            
            // Rims open the choice panel without the dirt check.
            case ServiceState.TunningRim:

                Interface.mPanelCarChoose.Set(mCar, mService);
                break;
            
            // Any other service type starts straight away with -1 for both choice arguments and
            // returns before the choice panel is shown.
            default:
                mCar.StartService(mService, -1, -1);
                return;
        }

        Interface.mPanelCarChoose.Show();
    }

    /// <summary>
    /// A dirt value of 0 means clean; any other value shows the need-wash message and blocks the
    /// choice.
    /// </summary>
    bool IsClean()
    {
        if (mCar.mOrder.mCarView[(int)CarPart.Dirt] != 0)
        {
            Interface.mPanelInfo.ShowInfo(TranslateState.ServiceNeedWash);
            return false;
        }
        return true;
    }
}
