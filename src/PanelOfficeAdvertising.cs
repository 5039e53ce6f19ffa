/*
 * Manages the list of advertising offers shown in the office. It creates pooled list items for
 * Advertising objects, removes those whose time has run out, and triggers new offers through a
 * countdown. Offers added while the panel is closed are marked new, and their number feeds the
 * office's advertising badge. Closing the panel clears those marks. A hint text appears when the
 * list is empty.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelOfficeAdvertising : Panel
{
    private Text mTitle;                                        //Текст заголовок
    private Text mInfo;                                         //Текст информация
    private Text mInfoBillboardNeed;                            //Текст информация по рекламе
    private Transform mPanel;                                   //Панель для рекламы

    [NonSerialized]
    public ScrollRect mScrollRect;                              //Скроллинг рекламы

    [NonSerialized]
    public List<AdvertisingItem> mItems = new List<AdvertisingItem>(); //Список объектов

    public override void Awake()
    {
        base.Awake();

        mInfo = transform.Find("Info").GetComponent<Text>();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mInfoBillboardNeed = transform.Find("InfoBillboardNeed").GetComponent<Text>();
        mPanel = transform.Find("Items/Viewport/Panel");
        mScrollRect = transform.Find("Items").GetComponent<ScrollRect>();
    }

    public override void Start()
    {
        base.Start();
        mInfo.text = Localization.Get(TranslateState.BuildingOfficeAdvertisingInfo);
        mTitle.text = Localization.Get(TranslateState.BuildingOfficeAdvertising);
    }

    /// <summary>
    /// Only items whose advertising is on a billboard are started.
    /// </summary>
    public void Set() //Установить
    {
        foreach (AdvertisingItem item in mItems)
        {
            if (item.mAdvertising.IsBillboard() == true)
            {
                item.Run();
            }
        }
    }

    public void UpdateTime() //Обновление счетчика
    {
        // Runs backwards because Remove takes entries out of mItems while the loop is still going.
        for (int i = mItems.Count - 1; i >= 0; i--)
        {
            if (mItems[i].UpdateTime() == false)
            {
                Remove(mItems[i].mAdvertising);
            }
        }

        // No new offers while there are no billboards, or once there are at least two offers per
        // billboard. With 3 billboards, generation stops at 6 items and the countdown is not
        // decremented.
        if (World.mBillboardsCount == 0 || mItems.Count >= World.mBillboardsCount * 2)
        {
            return;
        }

        // Each call that passes the cap check counts down Advertising.mGenerate, and Generate runs
        // once it reaches zero or below.
        Advertising.mGenerate--;

        if (Advertising.mGenerate > 0)
        {
            return;
        }

        Advertising.Generate();
    }

    public void AddTutorialAdvertising() //Добавить рекламу в обучении
    {
        Advertising.GenerateTutorial();
    }

    public AdvertisingItem Add(Advertising advertising) //Добавить
    {
        GameObject go = PoolManager.CreateAdvertisingItem(mPanel);
        go.transform.localScale = Vector3.one;
        AdvertisingItem advertisingItem = go.GetComponent<AdvertisingItem>();
        advertisingItem.Set(advertising);
        mItems.Add(advertisingItem);

        // Offers that arrive while the panel is hidden count as new and raise the office badge
        // right away. Offers added while it is open are not marked.
        if (gameObject.activeInHierarchy == false)
        {
            advertisingItem.mNew = true;
            CountNew();
        }

        SetBillboardInfo();
        return advertisingItem;
    }

    public void CountNew() //Пересчет новых реклам
    {
        int count = 0;

        foreach (AdvertisingItem item in mItems)
        {
            if (item.mNew == true)
            {
                count++;
            }
        }

        Interface.mPanelOffice.SetAdvertisingNew(count);
    }

    public void Remove(Advertising advertising) //Удалить
    {
        // The advertising is removed from the global list even if no list item refers to it.
        Advertising.mList.Remove(advertising);

        foreach (AdvertisingItem item in mItems)
        {
            if (item.mAdvertising == advertising)
            {
                // The billboard is freed before the item goes back to the pool, so the billboard
                // can be used by a later offer.
                if (item.mBillboard != null)
                {
                    item.mBillboard.Release();
                    item.mAdvertising.ReleaseBillboard();
                    item.mBillboard = null;
                }

                PoolManager.DestroyAdvertisingItem(item.gameObject);
                mItems.Remove(item);
                SetBillboardInfo();
                CountNew();
                // The break is needed because mItems was just changed inside its own foreach.
                break;
            }
        }
    }

    /// <summary>
    /// The hint shows only for an empty list. It reads BillboardNeed when the world has no
    /// billboards, and BillboardAdNeed otherwise.
    /// </summary>
    void SetBillboardInfo() //Установить информацию о билбордах
    {
        if (mItems.Count > 0)
        {
            mInfoBillboardNeed.gameObject.SetActive(false);
        }
        else
        {
            mInfoBillboardNeed.gameObject.SetActive(true);

            if (World.mBillboardsCount == 0)
            {
                mInfoBillboardNeed.text = Localization.Get(TranslateState.BillboardNeed);
            }
            else
            {
                mInfoBillboardNeed.text = Localization.Get(TranslateState.BillboardAdNeed);
            }
        }
    }

    public override void Show() //Показать
    {
        base.Show();
        SetBillboardInfo();
        Interface.mPanelOffice.HideSilent();
    }

    public override void Hide() //Скрыть
    {
        base.Hide();

        // Closing counts as having seen every offer, so the badge drops to zero through CountNew.
        foreach (AdvertisingItem item in mItems)
        {
            item.mNew = false;
        }

        CountNew();
        Interface.mPanelOffice.ShowSilent();

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("Button");
        }
    }

    public static void TutorialEvents(bool scroll, bool cancel, bool text)
    {
        Interface.mPanelOfficeAdvertising.mScrollRect.enabled = scroll;
        Interface.mPanelOfficeAdvertising.mCancel.interactable = cancel;
        Interface.mPanelOfficeAdvertising.mInfo.enabled = text;
    }
}
