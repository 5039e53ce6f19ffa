/*
 * One name entry in the players list. Clicking it passes the item to the players panel, Select and
 * Deselect mark it by turning the name yellow or white, and GetName reads back the displayed text.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerItem : MonoBehaviour 
{
    Text mName;
    [System.NonSerialized]
    public RectTransform mRect;

    private void Awake()
    {
        mName = transform.Find("Name").GetComponent<Text>();
        mRect = GetComponent<RectTransform>();
    }

    public void Set(string name)
    {
        mName.text = name;
    }

    #region Button
    public void OnClick()
    {
        Interface.mPanelPlayers.Select(this);
    }
    #endregion

    public void Select()
    {
        mName.color = Color.yellow;
    }

    public void Deselect()
    {
        mName.color = Color.white;
    }

    public string GetName()
    {
        return mName.text;
    }
}
