/*
 * Drives the desktop players flow through Play by calling the panel handlers directly, the way a
 * person's clicks would. Each test first builds Ann's saved game with Ann(). It then works the
 * players list and waits in frames or seconds for the loading that follows a change of player. The
 * asserts compare the shown name and cash, the player list and the folders left under the data
 * path.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlayersTests
{
	// A desktop game whose first player, Ann, played the walkthrough through, spent some cash and
	// starts again.
	static void Ann()
	{
		Play.Start("Main", RuntimePlatform.WindowsPlayer);
		Assert.True(Interface.mPanelPlayer.gameObject.activeSelf);
		Type("Ann");
		Tutorial.mCompleted = true;
		// Spending 1000 gives Ann a cash figure a new player cannot have, so a later match of the
		// cash text shows that her own save was loaded.
		Player.SetCash(-1000);
		Game.Save();
		Play.Start("Loading", RuntimePlatform.WindowsPlayer, Play.mData);
		Play.Seconds(1.5f);
	}

	// A name typed into the player panel and its Add button pressed.
	static void Type(string name)
	{
		Interface.mPanelPlayer.transform.Find("Name").GetComponent<InputField>().text = name;
		// Both handlers are called in the order that typing and then pressing Add would call them.
		Interface.mPanelPlayer.OnValueChange();
		Interface.mPanelPlayer.OnAdd();
	}

	static void OnPlayers()
	{
		GameObject.Find("/UI/CanvasInterface").GetComponent<Interface>().OnPlayers();
		Assert.True(Interface.mPanelPlayers.gameObject.activeSelf);
	}

	static PlayerItem Item(string name)
	{
		// Only active rows count. The result is null when no active row shows the name, and the
		// removal test relies on that.
		foreach (Transform item in Interface.mPanelPlayers.transform.Find("Players/Items/Viewport/Panel"))
			if (item.gameObject.activeSelf && item.GetComponent<PlayerItem>().GetName() == name) return item.GetComponent<PlayerItem>();
		return null;
	}

	// The list closed with another player chosen: the game goes through loading to that player's.
	static void Switch(string name)
	{
		OnPlayers();
		Item(name).OnClick();
		Interface.mPanelPlayers.Hide();
		Play.Seconds(3);
	}

	[Fact]
	public void PlayersAreAddedSwitchedAndRemoved()
	{
		Ann();
		int cash = Player.mCash;
		Assert.Equal(Helper.ToNumber(cash), Interface.mCash.text);
		Assert.Equal("Ann", Interface.mPlayer.text);

		OnPlayers();
		Interface.mPanelPlayers.OnAdd();
		Type("Bob");
		Assert.True(Interface.mPanelPlayers.gameObject.activeSelf);
		Assert.Equal(new[] { "Ann", "Bob" }, Player.mPlayers);
		Interface.mPanelPlayers.Hide();
		Play.Seconds(3);
		Assert.Equal("Bob", Interface.mPlayer.text);
		// Bob starts from a new game's cash and walkthrough, so neither matches Ann's.
		Assert.NotEqual(cash, Player.mCash);
		Assert.True(Tutorial.mActive);

		Switch("Ann");
		Assert.Equal("Ann", Interface.mPlayer.text);
		Assert.Equal(Helper.ToNumber(cash), Interface.mCash.text);

		OnPlayers();
		Item("Bob").OnClick();
		Interface.mPanelPlayers.OnRemove();
		Interface.mPanelQuestion.onClickYes();
		Assert.Null(Item("Bob"));
		Interface.mPanelPlayers.Hide();
		Play.Frames(2);
		Assert.Equal(new[] { "Ann" }, Player.mPlayers);
		// Removing a player also deletes that player's folder under the data path.
		Assert.False(Directory.Exists(Path.Combine(Play.mData, "Bob")));
		Assert.Equal(Helper.ToNumber(cash), Interface.mCash.text);
	}

	[Fact]
	public void AnExistingNameIsRefused()
	{
		Ann();
		OnPlayers();
		Interface.mPanelPlayers.OnAdd();
		Type("Ann");
		Assert.True(Interface.mPanelInfo.gameObject.activeSelf);
		Assert.True(Interface.mPanelPlayer.gameObject.activeSelf);
		Assert.Equal(new[] { "Ann" }, Player.mPlayers);
	}

	[Fact]
	public void RemovingThePlayerInPlayLeavesNoSaveOfTheirs()
	{
		Ann();
		OnPlayers();
		Interface.mPanelPlayers.OnAdd();
		Type("Bob");
		Interface.mPanelPlayers.Hide();
		Play.Seconds(3);
		Tutorial.mCompleted = true;
		// Bob's game now differs from a new one (walkthrough done, one spent), so any file left
		// for him would be a real save.
		Player.SetCash(-1);

		OnPlayers();
		// No row is clicked, so the player in play is the one removed, and the game falls back to
		// Ann.
		Interface.mPanelPlayers.OnRemove();
		Interface.mPanelQuestion.onClickYes();
		Interface.mPanelPlayers.Hide();
		Play.Seconds(1.5f);
		Assert.Equal("Ann", Interface.mPlayer.text);
		Assert.False(Directory.Exists(Path.Combine(Play.mData, "Bob")));
	}
}
