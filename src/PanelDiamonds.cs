/*
 * Diamond shop laid out as a horizontal row: Set adds one item for each Payment flagged as
 * diamonds, and Add lays each one out after the items already there.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class PanelDiamonds : Panel {

	private Text mTitle;
	[NonSerialized]
	public Transform mItems;
	[NonSerialized]
	public RectTransform mRectItems;

	public override void Awake(){
		base.Awake();

		mTitle = transform.Find("Title").GetComponent<Text>();
		mItems = transform.Find("Items/Viewport/Panel");
		mRectItems = mItems.GetComponent<RectTransform>();
	}

	public override void Start(){
		base.Start();
		mTitle.text = Localization.Get(TranslateState.Diamonds);
	}

	/// <summary>
	/// Adds items without removing earlier ones, so each call appends another full set.
	/// </summary>
	public void Set(){
		foreach(Payment p in Payment.mList){
			if(p.mDiamonds){
				Add(p);
			}
		}
	}

	public override void Show(){
		base.Show();
		Interface.SetBlackScreen(true,true);
	}

	public override void Hide(){
		base.Hide();
		Interface.SetBlackScreen(false,true);
	}

	/// <summary>
	/// Each item is a new prefab instance. Its x is (childCount - 1) * (width + 20) and the
	/// container grows to match, e.g. width 150 puts the second item at 170 in a 340-wide
	/// container.
	/// </summary>
	public void Add(Payment data){
		GameObject obj = Instantiate(Resources.Load("Prefabs/UI/DiamondItem")) as GameObject;
		obj.gameObject.transform.SetParent(mItems);
		obj.GetComponent<DiamondItem>().Set(data);
		RectTransform rect = obj.GetComponent<RectTransform>();
		rect.localPosition = new Vector3((mItems.childCount - 1) * (rect.sizeDelta.x + 20.0f),0.0f,0.0f);
		rect.localScale = Vector3.one;
		mRectItems.sizeDelta = new Vector2(mItems.childCount * (rect.sizeDelta.x + 20.0f),mRectItems.sizeDelta.y);
	}
}
