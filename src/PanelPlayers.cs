/*
 * Profile list panel. Set builds pooled items from Player.mPlayers and marks the selected one, Add
 * and Remove change both the items and that list, and Select keeps one item highlighted. Hide
 * commits the choice: when the selected name differs from Player.mSelected, it saves the current
 * game, switches the player and reloads through the Loading scene. It saves the player list in
 * every case.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PanelPlayers : Panel 
{	
	Text mTitle;
	Transform mPanel;
	Button mRemove;
	Image mRemoveIcon;
	PlayerItem mSelected;
	List<PlayerItem> mItems = new List<PlayerItem>();

	public override void Awake()
	{
		base.Awake();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mPanel = transform.Find("Players/Items/Viewport/Panel");
		mRemove = transform.Find("Remove").GetComponent<Button>();
		mRemoveIcon = transform.Find("Remove/Icon").GetComponent<Image>();
	}

	public override void Start()
	{
		base.Start();
		mTitle.text = Localization.Get(TranslateState.Players);
	}

	public override void Show()
	{
		base.Show();
		Audio.PlayOneTime(SoundType.TouchSound);
		Interface.SetBlackScreen(true, true);
	}

	public override void Hide()
	{
		base.Hide();
		bool change = false;
		// Relies on mSelected being set, which Set does only when an item matches
		// Player.mSelected, and which Add and Remove always do.
		if (mSelected.GetName() != Player.mSelected)
		{
			change = true;
			// The current game is saved under the old player before the selection switches,
			// unless that player was just removed.
			if (Player.mPlayers.IndexOf(Player.mSelected) != -1) Game.Save();
			Player.mSelected = mSelected.GetName();
			Loading.Reset();
		}
		Player.SavePlayers();

		if (change) UnityEngine.SceneManagement.SceneManager.LoadScene("Loading");
		Interface.SetBlackScreen(false, true);
	}

	public void Set()
	{
		foreach(string item in Player.mPlayers)
		{
			PlayerItem p = AddItem(item);
			if (item == Player.mSelected) Select(p);
		}
		SetRemove();
	}

	public PlayerItem AddItem(string player)
	{
		GameObject item = PoolManager.CreatePlayerItem(mPanel);
		item.GetComponent<PlayerItem>().Set(player);
		item.transform.localScale = Vector3.one;
		mItems.Add(item.GetComponent<PlayerItem>());
		return item.GetComponent<PlayerItem>();
	}

	public void Select(PlayerItem item)
	{
		if (mSelected != null) mSelected.Deselect();
		mSelected = item;
		if (mSelected != null) mSelected.Select();
	}

	public void Add(string player)
	{
		Player.mPlayers.Add(player);
		Select(AddItem(player));
		SetRemove();
	}

	public void SetRemove()
	{
		// With one profile left, removal is disabled; this keeps mItems non-empty for Remove's
		// fallback to mItems[0].
		mRemove.interactable = mItems.Count > 1;
		mRemoveIcon.sprite = mRemove.interactable ? Content.GetIcon("Remove") : Content.GetIcon("Remove_Inactive");
	}

	public void OnAdd()
	{
		HideSilent();
		Interface.mPanelPlayer.Show();
	}

	public void OnRemove()
	{
		HideSilent();
		Interface.mPanelQuestion.Set(Localization.Get(TranslateState.QuestionPlayerRemove, mSelected.GetName()), Remove, Cancel);
		Interface.mPanelQuestion.Show();
	}

	void Remove()
	{
		ShowSilent();
		Interface.mPanelQuestion.Hide();

		// The removed profile's data directory is deleted and its item is returned to the pool.
		// Then the first remaining item is selected, so removing B from A, B, C selects A.
		mItems.Remove(mSelected);
		Player.mPlayers.Remove(mSelected.GetName());
		Data.RemoveDirectory(mSelected.GetName());
		PoolManager.DestroyPlayerItem(mSelected.gameObject);
		SetRemove();
		Select(mItems[0]);
	}

	void Cancel()
	{
		ShowSilent();
		Interface.mPanelQuestion.Hide();
	}
}
