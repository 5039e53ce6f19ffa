/*
 * Drives the Loading scene. Awake loads the localisation and, only on the first pass, loads player
 * settings and applies fullscreen or windowed resolution. Update waits about one second and then
 * loads Main when Main.dat exists or the intro has already been shown; otherwise it loads Intro.
 * The flags are static and survive scene changes until Reset clears them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Loading : MonoBehaviour
{
    public static bool mInit = false;
    public static bool mIntro;
    public static bool mTimer;
    public static float mTimerProcess;

    Text mLoading;

    void Awake()
    {
        Localization.Init();
        mLoading = GameObject.Find("/Canvas/Panel/Loading").GetComponent<Text>(); 

        if (Helper.IsDesktop())
        {
            Player.LoadPlayers();
            GameObject.Find("Canvas").GetComponent<CanvasScaler>().referenceResolution = new Vector2(Player.mWindowWidth, Player.mWindowHeight);
        }

        // mInit is static, so the settings load and resolution change happen once per run until
        // Reset is called.
        if (mInit == false)
        {
            mInit = true;
            Player.LoadInit();
            
            if (Player.mFullscreen == true)
            {
                Screen.SetResolution(Screen.currentResolution.width, Screen.currentResolution.height, true);
            }
            else
            {
                Screen.SetResolution(Player.mWindowWidth, Player.mWindowHeight, false);
            }
        }
    }

    void Start()
    {
        mLoading.text = Localization.Get(TranslateState.Loading);
        mTimer = true;
        mTimerProcess = 0f;
    }

    // Запускаем таймер
    void Update()
    {
        if (mTimer == false)
        {
            return;
        }

        // Time.deltaTime accumulates each frame; at 60 fps, roughly 60 frames pass before the
        // scene switches. Clearing mTimer afterwards makes sure the scene is loaded only once.
        if (mTimerProcess < 1f) // Загружаем следующую сцену с задержкой в 1 секунду, с тем чтоб ресурсы подуплись
        {
            mTimerProcess += Time.deltaTime;
        }
        else
        {
            // The intro is shown only when there is no save file and it has not been shown yet.
            mTimer = false;

            // В первый раз необходимо показать вводное видео

            if (Data.FileExists("Main.dat") == true || mIntro == true) // Данные есть или его можно пропустить
            {
                SceneManager.LoadScene("Main");
            }
            else
            {
                // Set before the Intro scene loads, so that when Intro returns to this scene, Main
                // is chosen even without a save file.
                mIntro = true;
                SceneManager.LoadScene("Intro");                
            }
        }
    }

    // Сбросить состояния загрузки
    public static void Reset()
    {
        // Clears both flags, so the next Loading pass reloads settings and may show the intro
        // again.
        mInit = false;
        mIntro = false;
    }
}
