/*
 * One row in a Facebook score list showing a picture, name and score. The picture stays hidden
 * until FacebookNative.mPictures holds a texture for the score's id. Update retries each frame
 * while it is hidden, and SetTexture then builds a 64 by 64 sprite and shows it.
 */
using UnityEngine;
using UnityEngine.UI;

public class FacebookItem : MonoBehaviour
{
    private Image mIcon;
    private Text mName;
    private Text mCount;

    private FacebookScore mScore;

    void Awake()
    {
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mName = transform.Find("Name").GetComponent<Text>();
        mCount = transform.Find("Count").GetComponent<Text>();
    }

    void Update()
    {
        if (mIcon.gameObject.activeSelf == false)
        {
            SetTexture();
        }
    }

    public void Set(FacebookScore score)
    {
        mIcon.gameObject.SetActive(false);

        mScore = score;
        SetTexture();

        mName.text = mScore.mName;
        mCount.text = Helper.ToNumber(mScore.mCount);
    }

    void SetTexture()
    {
        if (FacebookNative.mPictures.ContainsKey(mScore.mId) == true)
        {
            mIcon.sprite = Sprite.Create(FacebookNative.mPictures[mScore.mId], new Rect(0f, 0f, 64f, 64f), new Vector2(0.5f, 0.5f));
            mIcon.gameObject.SetActive(true);
        }        
    }
}
