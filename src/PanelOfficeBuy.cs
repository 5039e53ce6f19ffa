/*
 * Lists the purchases from BuyData.mList and reports how many of them the player can afford to the
 * office's buildings badge. Set fills the list, skipping ground and fence entries that the world
 * already has in their upgraded form. Remove takes a bought entry off the list. The static
 * tutorial hooks limit which item buttons, scrolling, cancel and info text are usable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelOfficeBuy : Panel
{

    private Text mTitle;                                        //Заголовок
    private Text mInfo;                                         //Информация

    [NonSerialized]
    public List<BuyItem> mItems = new List<BuyItem>();         //Список покупок
    [NonSerialized]
    public ScrollRect mScrollRect;                              //Панель покупок
    [NonSerialized]
    public Transform mPanel;                                    //Панель покупок
    [NonSerialized]
    public RectTransform mRectPanel;                            //Панель покупок

    public override void Awake()
    {
        base.Awake();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mScrollRect = transform.Find("Items").GetComponent<ScrollRect>();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mPanel = transform.Find("Items/Viewport/Panel");
        mRectPanel = mPanel.GetComponent<RectTransform>();

        if (Tutorial.mActive == true)
        {
            for (int i = 0; i < Interface.mPanelOfficeBuy.mItems.Count; i++)
            {
                Interface.mPanelOfficeBuy.mItems[i].mButton.interactable = false;
            }
        }
    }

    public override void Start()
    {
        base.Start();
        mInfo.text = Localization.Get(TranslateState.BuildingOfficeBuyInfo);
        mTitle.text = Localization.Get(TranslateState.BuildingOfficeBuy);
        SetBuyInfo();
    }

    public void SetBuyInfo() //Установка информации по продажам
    {
        foreach (BuyItem buy in mItems)
        {
            buy.SetBuyInfo();
        }
    }

    /// <summary>
    /// Appends without clearing, so the list should be filled only once.
    /// </summary>
    public void Set() //Установить
    {
        foreach (BuyData buy in BuyData.mList)
        {
            // Ground is not offered once the world ground is asphalt, and the fence is not offered
            // once it is Fence2.
            if (buy.mType == BuyState.Ground && World.mGroundType == GroundState.Asphalt) continue;
            if (buy.mType == BuyState.Fence && World.mFenceType == FenceState.Fence2) continue;
            Add(buy);
        }

        SetBuyCount();
    }

    public void Add(BuyData buy) //Добавить
    {
        GameObject go = Instantiate(Resources.Load("Prefabs/UI/BuyItem")) as GameObject;
        // SetParent keeps the world transform, so the scale is reset to one afterwards.
        go.gameObject.transform.SetParent(mPanel);
        go.GetComponent<BuyItem>().Set(buy);
        go.transform.localScale = Vector3.one;
        mItems.Add(go.GetComponent<BuyItem>());
    }

    /// <summary>
    /// Counts every purchase on offer that the player can afford at the current level.
    /// </summary>
    public void SetBuyCount() //Установить кол-во доступных покупок
    {
        int count = 0;

        foreach (BuyItem item in mItems)
        {
            BuyData buy = item.mBuy;
            // An item counts only if both limits are met. With 500 cash at level 3, an item
            // costing 400 at level 2 counts, while one costing 600 does not.
            if (Player.mCash >= buy.mCash && Player.mLevel >= buy.mLevel)
            {
                count++;
            }
        }

        Interface.mPanelOffice.SetBuildings(count);
    }

    public void Remove(BuyData data) //Удалить
    {
        foreach (BuyItem buy in mItems)
        {
            // Only the first matching entry is removed; the break also stops the foreach after
            // mItems has been changed.
            if (buy.mBuy == data)
            {
                Destroy(buy.gameObject);
                mItems.Remove(buy);
                break;
            }
        }
    }

    public override void Hide() //Скрыть
    {
        base.Hide();
        Interface.mPanelOffice.ShowSilent();
    }

    /// <summary>
    /// Only the item at index btnUnlock stays clickable. A value of -1, or any index past the end,
    /// disables every item button.
    /// </summary>
    public static void TutorialEvents(int btnUnlock, bool cancel, bool scroll, bool text)
    {
        Interface.mPanelOfficeBuy.mCancel.interactable = cancel;
        Interface.mPanelOfficeBuy.mScrollRect.enabled = scroll;
        Interface.mPanelOfficeBuy.mInfo.enabled = text;
        
        for (int i = 0; i < Interface.mPanelOfficeBuy.mItems.Count; i++)
        {
            if (i == btnUnlock)
            {
                Interface.mPanelOfficeBuy.mItems[i].mButton.interactable = true;
            }
            else
            {
                Interface.mPanelOfficeBuy.mItems[i].mButton.interactable = false;
            }
        }
    }

    public static void TutorialEventsUnlock()
    {
        Interface.mPanelOfficeBuy.mScrollRect.enabled = true;
        Interface.mPanelOfficeBuy.mCancel.interactable = true;
        Interface.mPanelOfficeBuy.mInfo.enabled = true;
        
        // Enables items whose level the player has reached. Items above that level are left as
        // they were, not disabled.
        for (int i = 0; i < Interface.mPanelOfficeBuy.mItems.Count; i++)
        {
            if (Interface.mPanelOfficeBuy.mItems[i].mBuy.mLevel <= Player.mLevel)
            {
                Interface.mPanelOfficeBuy.mItems[i].mButton.interactable = true;
            }
        }
    }
}
