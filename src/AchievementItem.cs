/*
 * Drives one row of the achievements list. Awake caches the medal, icon, percent and count widgets
 * from named children, and Set must then bind an Achievement, which links the achievement back to
 * this row through its mItem field. Highscore achievements show only an icon and the shared high
 * score. The other types show a count and a percentage, and switch between a greyed medal and a
 * finished medal with a top overlay. SetData can be called again to refresh the numbers, and a
 * click swaps the achievements panel for the info panel, which returns here through Close.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class AchievementItem : MonoBehaviour
{
    [NonSerialized]
    public Achievement mAchievement;

    [NonSerialized]
    public string mTitle = string.Empty;
    [NonSerialized]
    public string mInfo = string.Empty;

    [NonSerialized]
    public Image mIcon;

    Image mMedal;
    Image mMedalTop;
    Text mPercent;
    Text mCount;

    /// <summary>
    /// Latches once the finished look is applied, so repeated SetData calls skip SetDone's sprite
    /// and icon work; it is not cleared anywhere in this class.
    /// </summary>
    bool mDone = false;

    void Awake()
    {
        mMedal = transform.Find("Medal").GetComponent<Image>();
        mMedalTop = transform.Find("MedalTop").GetComponent<Image>();

        mIcon = transform.Find("Icon").GetComponent<Image>();

        mPercent = transform.Find("Percent").GetComponent<Text>();
        mCount = transform.Find("Count").GetComponent<Text>();
    }

    public void Set(Achievement achievement)
    {
        mAchievement = achievement;
        // Back-reference from the achievement to this row, set before any display work.
        mAchievement.mItem = this;

        mTitle = Localization.Get(TranslateState.BuildingOfficeAchievement);
        mInfo = Localization.Get(achievement.mData.mInfo);
        
        if (mAchievement.mData.mType == AchievementState.Highscore)
        {
            Content.SetIcon(mIcon, "Achievement_" + AchievementState.Highscore.ToString());

            // Moves the RectTransform pivot to the sprite's own pivot in normalised 0–1 units. For
            // example, a 100×50 sprite with pivot (50, 10) gives (0.5, 0.2), so differently shaped
            // icons line up on their authored anchor point.
            mIcon.rectTransform.pivot = new Vector2(mIcon.sprite.pivot.x / mIcon.sprite.rect.width, mIcon.sprite.pivot.y / mIcon.sprite.rect.height);

            mPercent.gameObject.SetActive(false);
            mMedal.gameObject.SetActive(false);
            mMedalTop.gameObject.SetActive(false);
        }
        else
        {
            mCount.text = achievement.mCount.ToString();
            mPercent.text = Helper.ToPercent(achievement.mCount, achievement.mData.mCount);

            // Unfinished rows get the greyed medal and disabled icon here; finished ones are
            // switched by SetData through SetDone.
            if (!mAchievement.IsDone())
            {
                SetDisabled();
            }
        }

        SetData();
    }

    public void SetData()
    {
        if (mAchievement.mData.mType == AchievementState.Highscore)
        {
            // Highscore rows show the static Achievement.mHighscoreCount, which every row shares,
            // instead of the achievement's own count.
            mCount.text = Helper.ToNumber(Achievement.mHighscoreCount);
        }
        else
        {
            mCount.text = Helper.ToNumber(mAchievement.mCount);

            if (mAchievement.IsDone())
            {
                SetDone();
            }
            else
            {
                mPercent.text = Helper.ToPercent(mAchievement.mCount, mAchievement.mData.mCount);
            }
        }
    }

    public void SetDone()
    {
        if (mDone)
        {
            return;
        }
        mDone = true;

        mPercent.gameObject.SetActive(false);
        mMedalTop.gameObject.SetActive(true);

        mMedal.sprite = Content.mMedalDone;
        Content.SetIcon(mIcon, "Achievement_" + mAchievement.mData.mType.ToString());

        mIcon.rectTransform.pivot = new Vector2(mIcon.sprite.pivot.x / mIcon.sprite.rect.width, mIcon.sprite.pivot.y / mIcon.sprite.rect.height);
    }

    public void SetDisabled()
    {
        mMedalTop.gameObject.SetActive(false);

        mMedal.sprite = Content.mMedalNotDone;

        Content.SetIcon(mIcon, "Achievement_" + mAchievement.mData.mType.ToString() + "Disabled");

        mIcon.rectTransform.pivot = new Vector2(mIcon.sprite.pivot.x / mIcon.sprite.rect.width, mIcon.sprite.pivot.y / mIcon.sprite.rect.height);
    }

    public void onClick()
    {
        Interface.mPanelOfficeAchievements.HideSilent();

        // The info panel gets Close as its callback, so dismissing it reopens the achievements
        // list.
        Interface.mPanelAchievementInfo.SetEvent(new PanelAchievementInfo.EventPreview(Close));
        Interface.mPanelAchievementInfo.Set(this);
        Interface.mPanelAchievementInfo.Show();

        Audio.PlayOneTime(SoundType.TouchSound);
    }

    public void Close()
    {
        Interface.mPanelAchievementInfo.Hide();
        Interface.mPanelOfficeAchievements.Show();
    }
}
