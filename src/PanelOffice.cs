/*
 * Runs the office menu that leads to the orders, sales, trends, tasks, buildings, licences,
 * advertising and achievements screens. Each button carries a badge showing how many new entries
 * wait behind it. The counts are static, so they outlive the panel instance. Save writes them to
 * "Office.dat" and Load reads them back before pushing them into the badges through the Set
 * methods. Opening a sub-screen hides this panel silently. The shown sub-screens call ShowSilent
 * on this panel when they close, so the menu comes back without its open animation. Static
 * tutorial hooks switch individual buttons on or off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelOffice : Panel
{
    private Text mTitle;                                                                    //Заголовок

    [NonSerialized]
    public Button mButtonOrders;                                                            //Кнопка заказы
    [NonSerialized]
    public Button mButtonSales;                                                             //Кнопка продажи
    [NonSerialized]
    public Button mButtonTrends;                                                            //Кнопка тренды
    [NonSerialized]
    public Button mButtonTasks;                                                             //Кнопка задания
    [NonSerialized]
    public Button mButtonBuildings;                                                         //Кнопка здания
    [NonSerialized]
    public Button mButtonLicences;                                                          //Кнопка лицензии
    [NonSerialized]
    public Button mButtonAdvertising;                                                       //Кнопка реклама
    [NonSerialized]
    public Button mButtonAchievements;                                                      //Кнопка достижения

    /// <summary>
    /// Number labels inside the badges; they are only updated while the count is above zero.
    /// </summary>
    [NonSerialized]
    public Text mOrders;                                                                    //Текст кол-во новых заказов
    [NonSerialized]
    public Text mSales;                                                                     //Текст кол-во новых продаж
    [NonSerialized]
    public Text mLicences;                                                                  //Текст кол-во новых лицензий
    [NonSerialized]
    public Text mBuildings;                                                                 //Текст кол-во новых зданий
    [NonSerialized]
    public Text mAdvertising;                                                               //Текст кол-во новых реклам
    [NonSerialized]
    public Text mTask;                                                                      //Текст кол-во новых заданий

    /// <summary>
    /// Badge objects; an active badge means there is something new behind that button.
    /// </summary>
    [NonSerialized]
    public GameObject mOrdersInfo;                                                          //Выделение заказов    
    [NonSerialized]
    public GameObject mSalesInfo;                                                           //Выделение продажа
    [NonSerialized]
    public GameObject mLicencesInfo;                                                        //Выделение лицензий
    [NonSerialized]
    public GameObject mBuildingsInfo;                                                       //Выделение зданий
    [NonSerialized]
    public GameObject mTrendsInfo;                                                          //Выделение треннов
    [NonSerialized]
    public GameObject mAdvertisingInfo;                                                     //Выделение реклам
    [NonSerialized]
    public GameObject mTaskInfo;                                                            //Выделение заданий

    /// <summary>
    /// These statics are what Save writes and Load restores. Init resets them to zero, and any key
    /// missing from the file keeps that value.
    /// </summary>
    public static int mOrdersCount = 0;                                                     //Количество заказов
    public static int mSalesCount;                                                          //Количество новых продаж
    public static int mLicencesCount;                                                       //Количество новых лицензий
    public static int mBuildingsCount;                                                      //Количество купленных зданий
    public static int mAdvertisingCount;                                                    //Количество новых реклам
    public static int mTaskCount;                                                           //Количество новых заданий
    public static bool mTrendNew;                                                           //Новые тренды

    /// <summary>
    /// Call before Load: Load only overwrites the keys it finds, so without a reset a missing key
    /// keeps a value from earlier.
    /// </summary>
    public static void Init() //Инициализация при старте
    {
        mOrdersCount = 0;
        mSalesCount = 0;
        mLicencesCount = 0;
        mBuildingsCount = 0;
        mAdvertisingCount = 0;
        mTaskCount = 0;
        mTrendNew = false;
    }

    public override void Awake()
    {
        base.Awake();

        mButtonOrders = transform.Find("Orders").GetComponent<Button>();
        mButtonSales = transform.Find("Sales").GetComponent<Button>();
        mButtonTrends = transform.Find("Trends").GetComponent<Button>();
        mButtonTasks = transform.Find("Tasks").GetComponent<Button>();
        mButtonBuildings = transform.Find("Buildings").GetComponent<Button>();
        mButtonLicences = transform.Find("Licences").GetComponent<Button>();
        mButtonAdvertising = transform.Find("Advertising").GetComponent<Button>();
        mButtonAchievements = transform.Find("Achievements").GetComponent<Button>();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mOrders = transform.Find("Orders/Info/Count").GetComponent<Text>();
        mSales = transform.Find("Sales/Info/Count").GetComponent<Text>();
        mLicences = transform.Find("Licences/Info/Count").GetComponent<Text>();
        mBuildings = transform.Find("Buildings/Info/Count").GetComponent<Text>();
        mAdvertising = transform.Find("Advertising/Info/Count").GetComponent<Text>();
        mTask = transform.Find("Tasks/Info/Count").GetComponent<Text>();
        // Every badge starts hidden until a Set method or Load gives it a positive count.
        mOrdersInfo = transform.Find("Orders/Info").gameObject;
        mOrdersInfo.SetActive(false);
        mSalesInfo = transform.Find("Sales/Info").gameObject;
        mSalesInfo.SetActive(false);
        mLicencesInfo = transform.Find("Licences/Info").gameObject;
        mLicencesInfo.SetActive(false);
        mBuildingsInfo = transform.Find("Buildings/Info").gameObject;
        mBuildingsInfo.SetActive(false);
        mTrendsInfo = transform.Find("Trends/Info").gameObject;
        mTrendsInfo.SetActive(false);
        mAdvertisingInfo = transform.Find("Advertising/Info").gameObject;
        mAdvertisingInfo.SetActive(false);
        mTaskInfo = transform.Find("Tasks/Info").gameObject;
        mTaskInfo.SetActive(false);
    }

    public override void Start()
    {
        base.Start();
        mTitle.text = Localization.Get(TranslateState.BuildingOffice);
    }

    /// <summary>
    /// All the count setters store the static value and refresh the matching badge through
    /// SetCount. Other panels call them, for example PanelOfficeBuy.SetBuyCount and
    /// PanelOfficeAdvertising.CountNew.
    /// </summary>
    public void SetOrdersNew(int count) //Установка нового количества заказов
    {
        mOrdersCount = count;
        SetCount(mOrdersInfo, mOrders, mOrdersCount);
    }

    public void SetSalesNew(int count) //Установка нового количества продаж
    {
        mSalesCount = count;
        SetCount(mSalesInfo, mSales, mSalesCount);
    }

    public void SetBuildings(int count) //Установка нового количества зданий
    {
        mBuildingsCount = count;
        SetCount(mBuildingsInfo, mBuildings, mBuildingsCount);
    }

    public void SetLicences(int count) //Установка нового количества лицензий
    {
        mLicencesCount = count;
        SetCount(mLicencesInfo, mLicences, mLicencesCount);
    }

    public void SetAdvertisingNew(int count) //Установка нового количества реклам
    {
        mAdvertisingCount = count;
        SetCount(mAdvertisingInfo, mAdvertising, mAdvertisingCount);
    }

    public void SetTaskNew(int count) //Установка нового количества заданий
    {
        mTaskCount = count;
        SetCount(mTaskInfo, mTask, mTaskCount);
    }

    /// <summary>
    /// Trends have no number, only a flag, so the badge is just shown or hidden.
    /// </summary>
    public void SetTrendsNew(bool state) //Установка признака новых трендов
    {
        mTrendNew = state;
        mTrendsInfo.SetActive(state);
    }

    /// <summary>
    /// Zero or a negative count hides the badge and leaves its old number in place. A count of 3
    /// shows the badge with "3".
    /// </summary>
    void SetCount(GameObject go, Text text, int count) //Установка нового количества
    {
        if (count > 0)
        {
            go.SetActive(true);
            text.text = count.ToString();
        }
        else
        {
            go.SetActive(false);
        }
    }

    public override void Show() //Показать
    {
        // Before opening, the affordable-purchase counts are recalculated, so the buildings and
        // licences badges match the player's current cash and level.
        Interface.mPanelOfficeBuy.SetBuyCount();
        Interface.mPanelOfficeLicences.SetBuyCount();
        Interface.mPopupBuilding.Hide();
        Interface.SetBlackScreen(true, true);
        // The coroutine runs on Game.mThis rather than on this panel. Unity cannot start a
        // coroutine on an inactive GameObject, and this panel may be inactive at this point.
        Game.mThis.StartCoroutine(ShowCoroutine());
        
    }

    IEnumerator ShowCoroutine()
    {
        // The panel appears 0.18 seconds after the black screen is requested.
        yield return new WaitForSeconds(0.18f);
        ShowSilent();
    }

    /// <summary>
    /// Closing the office also deselects the building and removes the black screen. Moving to a
    /// sub-screen uses HideSilent instead, which keeps both in place.
    /// </summary>
    public override void Hide() //Скрыть
    {
        base.Hide();
        Game.DeselectBuilding();
        Interface.SetBlackScreen(false, true);
    }

    /// <summary>
    /// Each tutorial-aware button handler tells the tutorial a button was pressed, so it can go on
    /// to its next step. The achievements and tasks handlers do not do this.
    /// </summary>
    public void ShowOffers() //Обработка нажатия показать заказы
    {
        HideSilent();
        Interface.mPanelOfficeOrders.Show();

        Audio.PlayOneTime(SoundType.TouchSound);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void ShowSales() //Обработка нажатия показать продажи
    {
        HideSilent();
        Interface.mPanelOfficeSales.Show();

        Audio.PlayOneTime(SoundType.TouchSound);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void ShowLicences() //Обработка нажатия показать лицензии
    {
        HideSilent();
        Interface.mPanelOfficeLicences.Show();

        Audio.PlayOneTime(SoundType.TouchSound);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void ShowBuildings() //Обработка нажатия показать здания
    {
        HideSilent();
        Interface.mPanelOfficeBuy.Show();
        Audio.PlayOneTime(SoundType.TouchSound);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void ShowAchievements() //Обработка нажатия показать достижения
    {
        HideSilent();
        Audio.PlayOneTime(SoundType.TouchSound);
        Interface.mPanelOfficeAchievements.Show();
    }

    public void ShowAdvertising() //Обработка нажатия показать рекламы
    {
        HideSilent();
        Interface.mPanelOfficeAdvertising.Show();
        Audio.PlayOneTime(SoundType.TouchSound);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void ShowTasks() //Обработка нажатия показать задания
    {
        HideSilent();
        Interface.mPanelOfficeTasks.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public void ShowTrends() //Обработка нажатия показаь тренды
    {
        HideSilent();
        Interface.mPanelOfficeTrends.Show();
        Audio.PlayOneTime(SoundType.TouchSound);

        if (Tutorial.mActive == true)
        {
            Tutorial.SetNext("Button");
        }
    }
 
    /// <summary>
    /// Turns each menu button and the base panel's cancel button on or off, so a tutorial step can
    /// leave only the expected button usable.
    /// </summary>
    public static void TutorialEvents(bool orders, bool sales, bool trends, bool tasks, bool buildings, bool licences, bool advertising, bool achievements, bool cancel)
    {
        Interface.mPanelOffice.mButtonOrders.interactable = orders;
        Interface.mPanelOffice.mButtonSales.interactable = sales;
        Interface.mPanelOffice.mButtonTrends.interactable = trends;
        Interface.mPanelOffice.mButtonTasks.interactable = tasks;
        Interface.mPanelOffice.mButtonBuildings.interactable = buildings;
        Interface.mPanelOffice.mButtonLicences.interactable = licences;
        Interface.mPanelOffice.mButtonAdvertising.interactable = advertising;
        Interface.mPanelOffice.mButtonAchievements.interactable = achievements;
        Interface.mPanelOffice.mCancel.interactable = cancel; 
    }

    /// <summary>
    /// Nothing is written when Player.CanSave refuses. The key names here must match the case
    /// labels in Load.
    /// </summary>
    public static void Save() //Сохранение
    {
        if (Player.CanSave() == false) return;
        Data.Prepare(); //Начинаем подготовку к сохранению

        Data.AddGroup("Info"); //Добавляем новую группу
        Data.AddData("Orders", mOrdersCount);
        Data.AddData("Sales", mSalesCount);
        Data.AddData("Licences", mLicencesCount);
        Data.AddData("Buildings", mBuildingsCount);
        Data.AddData("Advertising", mAdvertisingCount);
        Data.AddData("Task", mTaskCount);
        Data.AddData("Trend", mTrendNew);

        Data.Save("Office.dat"); //Запись в файл
    }

    public static void Load() //Загрузка
    {
        Data.Load("Office.dat"); //Загрузка из файла

        // Groups and keys with other names are ignored.
        foreach (DataGroup group in Data.mGroups) //Обработка групп
        {
            switch (group.mName)
            {
                case "Info":
                    foreach (DataItem item in group.mItems)
                    {
                        switch (item.GetName())
                        {
                            case "Orders":
                                mOrdersCount = item.GetInt(0);
                                break;

                            case "Sales":
                                mSalesCount = item.GetInt(0);
                                break;

                            case "Licences":
                                mLicencesCount = item.GetInt(0);
                                break;

                            case "Buildings":
                                mBuildingsCount = item.GetInt(0);
                                break;

                            case "Advertising":
                                mAdvertisingCount = item.GetInt(0);
                                break;

                            case "Task":
                                mTaskCount = item.GetInt(0);
                                break;

                            case "Trend":
                                mTrendNew = item.GetBool(0);
                                break;
                        }
                    }
                    break;
            }
        }

        // The loaded values go through the setters so the badges match them. This needs the office
        // panel's Awake to have run, because the badge references are set there.
        Interface.mPanelOffice.SetOrdersNew(mOrdersCount);
        Interface.mPanelOffice.SetSalesNew(mSalesCount);
        Interface.mPanelOffice.SetLicences(mLicencesCount);
        Interface.mPanelOffice.SetBuildings(mBuildingsCount);
        Interface.mPanelOffice.SetAdvertisingNew(mAdvertisingCount);
        Interface.mPanelOffice.SetTaskNew(mTaskCount);
        Interface.mPanelOffice.SetTrendsNew(mTrendNew);
        Building.SetInfo();
    }
}
