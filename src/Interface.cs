/*
 * Caches references to the game's on-screen counters, panels, dimming overlays and top-bar buttons
 * into static fields in Awake, so other code can reach them through the class without a scene
 * lookup. Static helpers then refresh the counters from Player and Street, dim the screen and lock
 * the top-bar buttons, and run a queue of info messages and reward notices. AddInfo queues
 * messages, CheckShowDone raises a flag when any task, advertising or achievement has a reward to
 * show, and ShowDone shows one item per call. Every static member stays null until Awake has run,
 * so nothing here may be used before that.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Interface : MonoBehaviour
{
    // Значения интерфейса: наличка,баллы,уровень,баллы для повышения
    public static Text mCash, mDiamonds, mLevel, mPoints, mPlayer, mQueueCount;
    /// <summary>
    /// These two GameObjects are driven through their own Animator components in SetQueue and
    /// SetAdvertising.
    /// </summary>
    public static GameObject mQueue, mAdvertising;

    // Панели
    public static PopupCar mPopupCar; // Подсказки для машины
    public static PopupBuilding mPopupBuilding; // Подсказки для строений
    public static PanelBuilding mPanelBuilding; // Панель строения
    public static PanelOffice mPanelOffice; // Панель офиса
    public static PanelOfficeOrders mPanelOfficeOrders; // Панель заказов
    public static PanelOfficeSales mPanelOfficeSales; // Панель продажи
    public static PanelOfficeLicences mPanelOfficeLicences; // Панель лицензии
    public static PanelOfficeTrends mPanelOfficeTrends; // Панель моды
    public static PanelOfficeBuy mPanelOfficeBuy; // Панель покупки строений
    public static PanelOfficeAchievements mPanelOfficeAchievements; // Панель награды
    public static PanelOfficeAdvertising mPanelOfficeAdvertising; // Панель рекламы
    public static PanelOfficeTasks mPanelOfficeTasks; // Панель заданий
    public static PanelCar mPanelCar; // Панель покупки машины на складе
    public static PanelCarChoose mPanelCarChoose; // Панель выбора машины для заказа
    public static PanelOrderFinished mPanelOrderFinished; // Панель окончания заказа
    public static PanelSaleFinished mPanelSaleFinished; // Панель окончания продажи
    public static PanelOptions mPanelOptions; // Панель настроек
    public static PanelOptionsBar mPanelOptionsBar; // Панель кнопок
    public static PanelTaskInfo mPanelTaskInfo; // Панель описания задачи
    public static PanelTrendInfo mPanelTrendInfo; // Панель описания моды
    public static PanelAchievementInfo mPanelAchievementInfo; // Панель описания награды
    public static PanelQuestion mPanelQuestion; // Панель вопроса
    public static PanelWarning mPanelWarning; // Панель предупреждения
    public static PanelBuy mPanelBuy; // Панель покупки
    public static PanelBuyCar mPanelBuyCar; // Панель продажи
    public static PanelDiamonds mPanelDiamonds; // Панель покупки алмазов
    public static PanelUpgrade mPanelUpgrade; // Панель повышения уровня
    public static PanelInfo mPanelInfo; // Панель информации
    public static PanelDone mPanelDone; // Награда за выполнение заданий
    public static PanelQuit mPanelQuit; // Панель выхода

    // Затемнение
    public static Image mBlackScreen, mBlackQuitScreen;
    public static Animator mBlackScreenAnimator, mBlackQuitScreenAnimator;
    /// <summary>
    /// True while SetBlackScreen has dimmed the screen and false after it undims it.
    /// </summary>
    public static bool mActive = false;

    // Кнопки
    public static Button mButtonOptions, mButtonDiamonds, mButtonAdvertising, mButtonPlayer, mButtonExit;

    // Диалоги
    public static PanelFacebook mPanelFacebook;
    public static PanelPlayers mPanelPlayers;
    public static PanelPlayer mPanelPlayer;

    // Естькакие-то готовые сообщения
    public static bool mShowDone;

    // Список сообщений информации
    public static List<TranslateState> mInfos;

    // Debug строка
    public static Text mDebug;

    void Awake()
    {
        // GameObject.Find with an absolute path only returns active objects, so each of these
        // elements must be active in the scene when Awake runs, or GetComponent is called on null
        // and throws.
        mCash = GameObject.Find("/UI/CanvasInterface/Cash/Count").GetComponent<Text>();
        mDiamonds = GameObject.Find("/UI/CanvasInterface/Diamonds/Count").GetComponent<Text>();
        mLevel = GameObject.Find("/UI/CanvasInterface/Level/Index").GetComponent<Text>();
        mPoints = GameObject.Find("/UI/CanvasInterface/Level/Points").GetComponent<Text>();
        mPlayer = GameObject.Find("/UI/CanvasInterface/Player/Name").GetComponent<Text>();
        mQueue = GameObject.Find("/UI/CanvasInterface/Queue").gameObject;
        mQueueCount = GameObject.Find("/UI/CanvasInterface/Queue/Count").GetComponent<Text>();
        mAdvertising = GameObject.Find("/UI/CanvasInterface/Advertising");

        mPopupCar = GameObject.Find("/UI/CanvasCar").GetComponent<PopupCar>();
        mPopupBuilding = GameObject.Find("/UI/CanvasBuilding").GetComponent<PopupBuilding>();
        mPanelBuilding = GameObject.Find("/UI/CanvasInterface/PanelBuilding").GetComponent<PanelBuilding>();
        mPanelOffice = GameObject.Find("/UI/CanvasInterface/PanelOffice").GetComponent<PanelOffice>();
        mPanelOfficeOrders = GameObject.Find("/UI/CanvasInterface/PanelOfficeOrders").GetComponent<PanelOfficeOrders>();
        mPanelOfficeSales = GameObject.Find("/UI/CanvasInterface/PanelOfficeSales").GetComponent<PanelOfficeSales>();
        mPanelOfficeLicences = GameObject.Find("/UI/CanvasInterface/PanelOfficeLicences").GetComponent<PanelOfficeLicences>();
        mPanelOfficeTrends = GameObject.Find("/UI/CanvasInterface/PanelOfficeTrends").GetComponent<PanelOfficeTrends>();
        mPanelOfficeBuy = GameObject.Find("/UI/CanvasInterface/PanelOfficeBuy").GetComponent<PanelOfficeBuy>();
        mPanelOfficeAchievements = GameObject.Find("/UI/CanvasInterface/PanelOfficeAchievements").GetComponent<PanelOfficeAchievements>();
        mPanelOfficeAdvertising = GameObject.Find("/UI/CanvasInterface/PanelOfficeAdvertising").GetComponent<PanelOfficeAdvertising>();
        mPanelOfficeTasks = GameObject.Find("/UI/CanvasInterface/PanelOfficeTasks").GetComponent<PanelOfficeTasks>();
        mPanelCar = GameObject.Find("/UI/CanvasInterface/PanelCar").GetComponent<PanelCar>();
        mPanelCarChoose = GameObject.Find("/UI/CanvasInterface/PanelCarChoose").GetComponent<PanelCarChoose>();
        mPanelOrderFinished = GameObject.Find("/UI/CanvasInterface/PanelOrderFinished").GetComponent<PanelOrderFinished>();
        mPanelSaleFinished = GameObject.Find("/UI/CanvasInterface/PanelSaleFinished").GetComponent<PanelSaleFinished>();
        mPanelTrendInfo = GameObject.Find("/UI/CanvasInterface/PanelTrendInfo").GetComponent<PanelTrendInfo>();
        mPanelAchievementInfo = GameObject.Find("/UI/CanvasInterface/PanelAchievementInfo").GetComponent<PanelAchievementInfo>();
        mPanelQuestion = GameObject.Find("/UI/CanvasInterface/PanelQuestion").GetComponent<PanelQuestion>();
        mPanelWarning = GameObject.Find("/UI/CanvasInterface/PanelWarning").GetComponent<PanelWarning>();
        mPanelBuy = GameObject.Find("/UI/CanvasInterface/PanelBuy").GetComponent<PanelBuy>();
        mPanelBuyCar = GameObject.Find("/UI/CanvasInterface/PanelBuyCar").GetComponent<PanelBuyCar>();
        mPanelDiamonds = GameObject.Find("/UI/CanvasInterface/PanelDiamonds").GetComponent<PanelDiamonds>();
        mPanelUpgrade = GameObject.Find("/UI/CanvasInterface/PanelUpgrade").GetComponent<PanelUpgrade>();
        mPanelOptions = GameObject.Find("/UI/CanvasInterface/PanelOptions").GetComponent<PanelOptions>();
        mPanelOptionsBar = GameObject.Find("/UI/CanvasInterface/PanelOptionsBar").GetComponent<PanelOptionsBar>();
        mPanelTaskInfo = GameObject.Find("/UI/CanvasInterface/PanelTaskInfo").GetComponent<PanelTaskInfo>();
        mPanelInfo = GameObject.Find("/UI/CanvasInterface/PanelInfo").GetComponent<PanelInfo>();
        mPanelDone = GameObject.Find("/UI/CanvasInterface/PanelDone").GetComponent<PanelDone>();
        mPanelQuit = GameObject.Find("/UI/CanvasInterface/PanelQuit").GetComponent<PanelQuit>();

        // The overlay starts disabled, is stretched to the screen's pixel size and centred, and
        // SetBlackScreen turns it on later; the Animator is fetched once here and reused for every
        // fade.
        mBlackScreen = GameObject.Find("UI/CanvasInterface/BlackScreen").GetComponent<Image>();
        mBlackScreen.gameObject.SetActive(false);
        mBlackScreen.rectTransform.sizeDelta = new Vector2(Screen.width, Screen.height);
        mBlackScreen.rectTransform.localPosition = Vector3.zero;
        mBlackScreenAnimator = mBlackScreen.GetComponent<Animator>();

        mBlackQuitScreen = GameObject.Find("UI/CanvasInterface/BlackQuitScreen").GetComponent<Image>();
        mBlackQuitScreen.gameObject.SetActive(false);
        mBlackQuitScreen.rectTransform.sizeDelta = new Vector2(Screen.width, Screen.height);
        mBlackQuitScreen.rectTransform.localPosition = Vector3.zero;
        mBlackQuitScreenAnimator = mBlackQuitScreen.GetComponent<Animator>();

        mButtonOptions = GameObject.Find("/UI/CanvasInterface/PanelOptionsBar/OptionsButton").GetComponent<Button>();
        mButtonDiamonds = GameObject.Find("/UI/CanvasInterface/Diamonds").GetComponent<Button>();
        mButtonAdvertising = GameObject.Find("/UI/CanvasInterface/Advertising/AdvertisingButton").GetComponent<Button>();
        mButtonPlayer = GameObject.Find("/UI/CanvasInterface/Player").GetComponent<Button>();
        mButtonExit = GameObject.Find("/UI/CanvasInterface/Exit").GetComponent<Button>();

        mPanelFacebook = GameObject.Find("/UI/CanvasInterface/PanelFacebook").GetComponent<PanelFacebook>();
        mPanelPlayers = GameObject.Find("/UI/CanvasInterface/PanelPlayers").GetComponent<PanelPlayers>();
        mPanelPlayer = GameObject.Find("/UI/CanvasInterface/PanelPlayer").GetComponent<PanelPlayer>();

        // Only cash and diamonds are filled at this point; level and points wait for Init.
        mCash.text = Helper.ToNumber(Player.mCash);
        mDiamonds.text = Helper.ToNumber(Player.mDiamonds);
        // Moves the queue indicator 130 world units to the left of its scene position, once for
        // each time this Awake runs.
        mQueue.transform.position = mQueue.transform.position + new Vector3(-130f, 0f, 0f);

        // transform.Find looks only among this object's children, unlike the absolute
        // GameObject.Find paths above; the text is visible only when Helper.IsEditor returns true,
        // and DebugLog writes into it.
        mDebug = transform.Find("Debug").GetComponent<Text>();
        mDebug.gameObject.SetActive(Helper.IsEditor());

        // On desktop the player name is shown and the diamond counter is hidden; on other
        // platforms the player and exit widgets are hidden. The hidden buttons stay referenced,
        // and SetBlackScreen still sets their interactable flag.
        if (Helper.IsDesktop())
        {
            mPlayer.text = Player.mSelected;
            GameObject.Find("/UI/CanvasInterface/Diamonds").SetActive(false);
        }
        else
        {
            GameObject.Find("/UI/CanvasInterface/Player").SetActive(false);
            GameObject.Find("/UI/CanvasInterface/Exit").SetActive(false);
        }

        // Both fields are static and outlive a scene reload, so the flag and the message queue are
        // reset here each time the scene starts.
        mShowDone = false;
        mInfos = new List<TranslateState>();
    }

    void Start()
    {
        // Start runs after every Awake, so the canvas scale is read once the interface is set up
        // and handed to Tutorial.
        Tutorial.SetScale(GameObject.Find("/UI/CanvasInterface").GetComponent<RectTransform>().localScale);
    }

    // Инициализируем интерфейс игрока
    public static void Init()
    {
        // Must be called after Awake has cached the Text fields; level points are formatted from
        // the current points and the level-up threshold.
        mCash.text = Helper.ToNumber(Player.mCash);
        mDiamonds.text = Helper.ToNumber(Player.mDiamonds);
        mPoints.text = Helper.ToLevelPoints(Player.mPoints, Player.mPointsLevelUp);
        mLevel.text = Player.mLevel.ToString();

        SetQueue();
    }

    // Проверить есть ли машины в очереди
    public static void SetQueue()
    {
        // The Animator's "state" bool is true while new cars wait. The count text is only
        // rewritten when the queue is non-empty, so at zero the last number stays in the text.
        mQueue.GetComponent<Animator>().SetBool("state", (Street.mCarsNew.Count > 0));

        if (Street.mCarsNew.Count > 0)
        {
            mQueueCount.text = Street.mCarsNew.Count.ToString();
        }
    }

    // Показать или скрыть информацию о рекламе
    public static void SetAdvertising(bool state)
    {
        // The first child's button is made clickable only while the advertising indicator is
        // shown.
        mAdvertising.GetComponent<Animator>().SetBool("state", state);
        mAdvertising.transform.GetChild(0).GetComponent<Button>().interactable = state;
    }

    // Нажалась кнопка рекламы
    public void onAdvertisingClick()
    {
        // Dims the screen and asks the question with a yes and a no callback; both handlers undim
        // the screen and hide the panel again.
        SetBlackScreen(true);
        mPanelQuestion.Set(TranslateState.AdvertisingMore, new PanelQuestion.EventQuestion(onAdvertisingYes), new PanelQuestion.EventQuestion(onAdvertisingNo));
        mPanelQuestion.Show();
    }

    // Показывается видео продолжительностью 30 секунд
    void onAdvertisingYes()
    {
        SetBlackScreen(false);
        // The advertising indicator is hidden and its button locked before the native call is
        // made.
        SetAdvertising(false);

        mPanelQuestion.Hide();
        Native.AdMobeShowMore();
    }

    // Нет, спасибо
    void onAdvertisingNo()
    {
        SetBlackScreen(false);
        mPanelQuestion.Hide();
    }

    // Задать состояние черного экрана
    public static void SetBlackScreen(bool state)
    {
        // Same as the two-argument form, with the options bar left as it is.
        SetBlackScreen(state, false);
    }

    // Задать состояние черного экрана
    public static void SetBlackScreen(bool state, bool hideOptions)
    {
        mActive = state;

        // The overlay object is activated even when state is false, so that its Animator can play
        // the fade-out; this method never deactivates it.
        mBlackScreen.gameObject.SetActive(true);
        mBlackScreenAnimator.SetBool("Fade", state);

        // While the tutorial is active, the buttons keep their state and the options bar is not
        // hidden even when hideOptions is true; TutorialEvents controls the buttons in that phase.
        if (Tutorial.mActive == false)
        {
            mButtonOptions.interactable = !state;
            mButtonDiamonds.interactable = !state;
            mButtonAdvertising.interactable = !state;
            mButtonPlayer.interactable = !state;
            mButtonExit.interactable = !state;

            if (hideOptions == true)
            {
                mPanelOptionsBar.Hide();
            }
        }
    }

    // Показать панель алмазов
    public static void ShowDiamonds()
    {
        // Any selected building or car is deselected before the diamonds panel opens; unlike
        // OnBuyDiamonds, no touch sound is played here.
        Game.DeselectBuilding();
        Game.DeselectCar();

        mPanelDiamonds.ShowSilent();
    }

    // Показать панель алмазов
    public void OnBuyDiamonds()
    {
        mPanelDiamonds.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
    }

    // Показать панель игроков
    public void OnPlayers()
    {
        mPanelPlayers.Show();
        Audio.PlayOneTime(SoundType.TouchSound);
    }

    // Показать награду или информацию если они есть
    public static bool ShowDone()
    {
        // If the info panel is already visible, nothing is consumed and false is returned, so the
        // caller can try again later.
        if (mPanelInfo.gameObject.activeInHierarchy)
        {
            return false;
        }

        // Queued messages come first and are shown in the order they were added. For example, with
        // [A, B] queued, the first call shows A, the second shows B, and the third goes on to the
        // reward check.
        if (mInfos.Count > 0)
        {
            mPanelInfo.ShowInfo(mInfos[0]);

            // Once the advertising message has been shown, Player.mAdvertisingInfo is set.
            if (mInfos[0] == TranslateState.Advertising)
            {
                Player.mAdvertisingInfo = true;
            }

            mInfos.RemoveAt(0);
            return true;
        }

        if (mShowDone)
        {
            // The flag is cleared before the search, so only one reward is shown per
            // CheckShowDone. Tasks are checked before advertising, and advertising before
            // achievements; the first pending item wins.
            mShowDone = false;

            foreach (Task task in Task.mList)
            {
                if (task.mShowDone == true)
                {
                    mPanelDone.Show(task);
                    return true;
                }
            }

            foreach (Advertising advertising in Advertising.mList)
            {
                if (advertising.mShowDone == true)
                {
                    mPanelDone.Show(advertising);
                    return true;
                }
            }

            foreach (Achievement achievement in Achievement.mList)
            {
                if (achievement.mShowDone == true)
                {
                    mPanelDone.Show(achievement);
                    return true;
                }
            }
        }

        return false;
    }

    // Проверяем, где-то собиралась награда
    public static void CheckShowDone()
    {
        // The flag is recomputed from scratch on each call. The loops do not stop early, and the
        // result is true if any item in the three lists has mShowDone set.
        mShowDone = false;

        foreach (Task task in Task.mList)
        {
            if (task.mShowDone == true)
            {
                mShowDone = true;
            }
        }

        foreach (Advertising advertising in Advertising.mList)
        {
            if (advertising.mShowDone == true)
            {
                mShowDone = true;
            }
        }

        foreach (Achievement achievement in Achievement.mList)
        {
            if (achievement.mShowDone == true)
            {
                mShowDone = true;
            }
        }
    }

    // Добавляем информацию в очередь
    public static void AddInfo(TranslateState info)
    {
        // A message that is already queued is not added again; repeat calls with the same value
        // leave a single entry.
        if (mInfos.IndexOf(info) != -1)
        {
            return;
        }

        mInfos.Add(info);
    }

    // Обработка панелей обучения
    public static void TutorialEvents(bool mainInterface)
    {
        // Sets four of the top-bar buttons to the given state; the exit button is not touched
        // here.
        mButtonOptions.interactable = mainInterface;
        mButtonDiamonds.interactable = mainInterface;
        mButtonAdvertising.interactable = mainInterface;
        mButtonPlayer.interactable = mainInterface;
    }

    // Выводим строку для отладки продакшен версии
    public static void DebugLog(string str)
    {
        // Replaces the previous text rather than appending to it.
        mDebug.text = str;
    }
}
