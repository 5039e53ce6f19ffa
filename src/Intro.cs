/*
 * Runs the intro scene. Awake loads the localisation, fits the canvas to the window on desktop,
 * clears the caption and loads five sound clips from Resources. The public methods are then called
 * from outside: SetNextText shows the next translated intro line, ClearText empties the caption,
 * PlaySound plays a clip by name, and Finished switches to the Loading scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Intro : MonoBehaviour
{
    private Text mText;
    private int mState;
    private AudioSource mAudio;
    private AudioClip mWelding;
    private AudioClip mSnore;
    private AudioClip mPurse;
    private AudioClip mHappy;
    private AudioClip mCry;

    void Awake()
    {
        Localization.Init();

        if (Helper.IsDesktop())
        {
            // On desktop the canvas is scaled against the stored window size rather than the
            // scene's default.
            GameObject.Find("Canvas").GetComponent<CanvasScaler>().referenceResolution = new Vector2(Player.mWindowWidth, Player.mWindowHeight);
        }

        mText = transform.Find("IntroText").GetComponent<Text>();
        mText.text = string.Empty;
        // The text index starts at TranslateState.IntroText1 and counts up, so intro lines must be
        // consecutive entries in TranslateState.
        mState = (int)TranslateState.IntroText1;
        mAudio = GameObject.Find("Sound").GetComponent<AudioSource>();
        mWelding = Resources.Load<AudioClip>("Music/SoundsIntro/Welding"); // Сварка
        mSnore = Resources.Load<AudioClip>("Music/SoundsIntro/Snore"); // Захрапел
        mPurse = Resources.Load<AudioClip>("Music/SoundsIntro/Purse"); // Колокольчик
        mHappy = Resources.Load<AudioClip>("Music/SoundsIntro/Happy"); // Весел
        mCry = Resources.Load<AudioClip>("Music/SoundsIntro/Cry"); // Плач
    }

    // Вводное видео закончилось
    public void Finished()
    {
        SceneManager.LoadScene("Loading");
    }

    // Воспроизвести звуковой файл
    public void PlaySound(string name)
    { 
        // A name that matches none of the cases plays nothing.
        switch(name)
        {
            case "Welding":
                mAudio.PlayOneShot(mWelding);
                break;

            case "Snore":
                mAudio.PlayOneShot(mSnore);
                break;

            case "Purse":
                mAudio.PlayOneShot(mPurse);
                break;

            case "Happy":
                mAudio.PlayOneShot(mHappy);
                break;

            case "Cry":
                mAudio.PlayOneShot(mCry);
                break;
        }
    }

    public void SetNextText()
    {
        // The current line is shown first and the index moves on afterwards; nothing here checks
        // that the next entry is still an intro line.
        mText.text = Localization.Get((TranslateState)mState);
        mState++;
    }

    public void ClearText()
    {
        mText.text = string.Empty;
    }
}
