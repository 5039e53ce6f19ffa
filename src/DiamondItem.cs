/*
 * One diamond pack in the shop. Set shows its icon and count and links the Payment back to this
 * item, SetPrice fills the price text separately, and onBuy closes the diamonds panel and starts a
 * native purchase by the pack's id.
 */
using UnityEngine;
using UnityEngine.UI;

public class DiamondItem : MonoBehaviour
{
    private Text mCount;
    private Text mPrice;
    private Image mIcon;

    private Payment mData;

    void Awake()
    {
        mCount = transform.Find("Count").gameObject.GetComponent<Text>();
        mPrice = transform.Find("Price").gameObject.GetComponent<Text>();
        mIcon = transform.Find("Icon").gameObject.GetComponent<Image>();
    }

    public void Set(Payment data)
    {
        mData = data;
        mData.mItem = this;

        mIcon.sprite = Content.GetIcon(mData.mType.ToString());
        mIcon.SetNativeSize();
        mCount.text = Helper.ToNumber(mData.mCount);
    }

    public void SetPrice(string price)
    {
        mPrice.text = price;
    }

    public void onBuy()
    {
        Interface.mPanelDiamonds.Hide();
        UnityNative.Purchase(mData.mId);
    }
}
