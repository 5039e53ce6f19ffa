/*
 * Shows a trend entry: a window bar and an icon tinted with a given colour. The second Set
 * highlights the window only when both the item and its colour are correct.
 */
using UnityEngine;
using UnityEngine.UI;

public class TrendInfoItem : MonoBehaviour
{
	private Image mWindow;
	private Image mItem;
	
	private void Awake()
	{
		mWindow = transform.Find("TopWindow").GetComponent<Image>(); 
		mItem = transform.Find("Item").GetComponent<Image>();
	}
	
	// TASKS -------------------------------------------------------------------
	
	public void Set(Sprite icon, Color color)
	{
		mWindow.sprite = Content.mWindowBar;
        mItem.sprite = icon;
		mItem.color = color;
        mItem.SetNativeSize();
	}
	
	public void Set(bool correctItem, bool correctColor)
    {
		// A single wrong part, item or colour, keeps the plain bar.
		if (correctItem && correctColor)
		{
			mWindow.sprite = Content.mWindowBarActive;
		}
		else
        {
			mWindow.sprite = Content.mWindowBar;
		}
	}
}
