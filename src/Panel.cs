using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Base panel: active in the scene so Interface can find it, hidden in Start unless something
/// showed it first. Show and Hide are what subclasses extend; ShowSilent and HideSilent only switch
/// the object on and off.
/// </summary>
public class Panel : MonoBehaviour
{
	[NonSerialized]
	public RectTransform mRect;
	[NonSerialized]
	public Animator mAnimator;
	[NonSerialized]
	public Button mCancel;
	private bool mShown = false;

	public virtual void Awake()
	{
		mRect = gameObject.GetComponent<RectTransform>();
		mAnimator = gameObject.GetComponent<Animator>();
		// Not every panel has a cancel button.
		Transform cancel = transform.Find("Cancel");
		if (cancel != null) mCancel = cancel.GetComponent<Button>();
	}

	public virtual void Start()
	{
		// A panel shown before its first frame (tutorial, first player) stays open.
		if (!mShown) gameObject.SetActive(false);
	}

	public virtual void Show()
	{
		ShowSilent();
	}

	public virtual void Hide()
	{
		HideSilent();
	}

	public void ShowSilent()
	{
		mShown = true;
		gameObject.SetActive(true);
	}

	public void HideSilent()
	{
		gameObject.SetActive(false);
	}
}
