/*
 * Dialog for typing a new player profile name, with the add button enabled only while the field is
 * non-empty. ShowFirst opens it without a cancel button so the first profile must be created.
 * Otherwise OnAdd rejects a name already in the list and returns to the players panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelPlayer : Panel 
{
	Text mTitle;
	InputField mName;
	Button mAdd;
	Image mAddIcon;
	bool mFirst;

	public override void Awake()
	{
		base.Awake();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mName = transform.Find("Name").GetComponent<InputField>();
		mAdd = transform.Find("Add").GetComponent<Button>();
		mAddIcon = transform.Find("Add/Icon").GetComponent<Image>();
	}

	public override void Start()
	{
		base.Start();
		mTitle.text = Localization.Get(TranslateState.PlayerAdd);
	}

	public override void Show()
	{
		base.Show();
		// Each opening starts with an empty, focused field and a disabled add button.
		mName.text = string.Empty;
		mName.Select();
		OnValueChange();
	}

	public void ShowFirst()
	{
		mFirst = true;
		mCancel.gameObject.SetActive(false);
		Show();
		Interface.SetBlackScreen(true, true);
	}

	public void OnValueChange()
	{
		if (mName.text == string.Empty)
		{
			mAdd.interactable = false;
			mAddIcon.sprite = Content.GetIcon("Ok_Inactive");
		}
		else
		{
			mAdd.interactable = true;
			mAddIcon.sprite = Content.GetIcon("Ok");
		}
	}

	public void OnAdd()
	{
		if (mFirst)
		{
			mFirst = false;
			mCancel.gameObject.SetActive(true);
			// The first profile skips the duplicate check and becomes the selected player, with
			// its data path set and the list saved right away.
			Interface.mPanelPlayers.Add(mName.text);
			Interface.mPlayer.text = mName.text;
			Player.mSelected = mName.text;
			Data.SetPath(mName.text);
			Player.SavePlayers();
			Tutorial.SetNext("Player");
			Hide();
			Interface.SetBlackScreen(false, true);
		}
		else
		{
			// The check is an exact string match, so names that differ only in letter case are
			// accepted.
			if (Player.mPlayers.IndexOf(mName.text) != -1) Interface.mPanelInfo.ShowInfo(TranslateState.InfoPlayerExist);
			else 
			{
				Interface.mPanelPlayers.Add(mName.text);
				Hide();
				Interface.mPanelPlayers.ShowSilent();
			}
		}
	}

	public void OnCancel()
	{
		Hide();
		Interface.mPanelPlayers.ShowSilent();
	}
}
