using UnityEngine;
using Xunit;

public class SmokeTests
{
	[Fact]
	public void TapSelectsTheOffice()
	{
		Play.Saved();
		Building office = Building.mList[0];
		Play.Tap(office.transform.position);
		Assert.Equal(office, Game.mBuildingSelected);
		Play.Tap(office.transform.position + new Vector3(3, 3, 0));
		Assert.Null(Game.mBuildingSelected);
	}
}
