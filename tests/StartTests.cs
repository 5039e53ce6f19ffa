using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class StartTests
{
	[Fact]
	public void FirstStartGoesThroughIntroToANewGame()
	{
		Play.Start("Logos");
		Play.Seconds(3);
		Assert.NotNull(Game.mThis);
		Assert.True(Tutorial.mActive);
		Assert.Single(Building.mList);
		Assert.Equal(BuildingState.Office, Building.mList[0].mData.mType);
		Assert.Equal(Helper.ToNumber(Player.mCash), Interface.mCash.text);
	}
}
