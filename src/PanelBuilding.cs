using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Screen of the selected building (every one but the Office): name, level and speed, one row per
/// service, and the upgrade through PanelUpgrade.
/// </summary>
public class PanelBuilding : Panel
{
	Text mTitle;
	Text mLevel;
	Text mSpeed;
	Transform mItems;
	Button mUpgrade;

	Building mBuilding;
	List<BuildingServiceItem> mServices = new List<BuildingServiceItem>();

	public override void Awake() // Called when the script instance is being loaded.
	{
		base.Awake();
		mTitle = transform.Find("Title").GetComponent<Text>();
		mLevel = transform.Find("Level").GetComponent<Text>();
		mSpeed = transform.Find("Speed").GetComponent<Text>();
		mItems = transform.Find("Items");
		mUpgrade = transform.Find("Upgrade").GetComponent<Button>();
	}

	/// <summary>
	/// Reads the building from Game.mBuildingSelected, so a building must be selected; Hide
	/// deselects it again.
	/// </summary>
	public override void Show()
	{
		mBuilding = Game.mBuildingSelected;
		mTitle.text = Localization.Get(mBuilding.mData.mName);

		// Rows left by a silent hide (the diamond shop) are returned first, so none is doubled.
		ClearServices();

		foreach (BuildingService service in mBuilding.mServices)
		{
			GameObject obj = PoolManager.CreateBuildingService(mItems);
			BuildingServiceItem item = obj.GetComponent<BuildingServiceItem>();
			item.Set(mBuilding, service);
			mServices.Add(item);
		}

		SetData();
		Interface.mPopupBuilding.Hide();
		Interface.SetBlackScreen(true, true);
		// The panel becomes visible 0.18 s later, after the black screen has started to fade in.
		Game.mThis.StartCoroutine(ShowCoroutine());
	}

	IEnumerator ShowCoroutine()
	{
		yield return new WaitForSeconds(0.18f);
		ShowSilent();
	}

	public override void Hide()
	{
		base.Hide();
		ClearServices();
		mBuilding = null;
		Game.DeselectBuilding();
		Interface.SetBlackScreen(false, true);
	}

	void ClearServices()
	{
		foreach (BuildingServiceItem item in mServices)
		{
			PoolManager.DestroyBuildingService(item.gameObject);
		}
		mServices.Clear();
	}

	/// <summary>
	/// Refreshes level, speed, the upgrade button and every service row; call it after a purchase.
	/// </summary>
	public void SetData()
	{
		mLevel.text = Localization.Get(TranslateState.BuildingLevel, mBuilding.mLevel);
		// Speed is the share of a service's bar filled per second: 0.25 shows as 25%.
		mSpeed.text = Mathf.FloorToInt(mBuilding.mSpeed * 100 + 0.5f) + "%";

		// Level 10 is the end of the nine-entry price table; types without a table never upgrade.
		mUpgrade.gameObject.SetActive(mBuilding.mCanUpgrade && mBuilding.mLevel < 10);

		foreach (BuildingServiceItem item in mServices)
		{
			item.Update();
		}
	}

	#region Click
	public void onUpgrade()
	{
		HideSilent();

		Interface.mPanelUpgrade.SetEvents(UpgradeCash, UpgradeDiamonds, UpgradeClose);
		Interface.mPanelUpgrade.Set(mBuilding);
		Interface.mPanelUpgrade.Show();

		Audio.PlayOneTime(SoundType.TouchSound);
	}
	#endregion

	void UpgradeCash()
	{
		Player.SetCash(-Interface.mPanelUpgrade.mCashValue);
		Upgraded();

		Audio.PlayOneTime(SoundType.TouchSound);
	}

	void UpgradeDiamonds()
	{
		Player.SetDiamonds(-Interface.mPanelUpgrade.mDiamondsValue);
		Upgraded();

		Audio.PlayOneTime(SoundType.TouchSound);
	}

	void UpgradeClose()
	{
		Interface.mPanelUpgrade.Hide();
		ShowSilent();

		Audio.PlayOneTime(SoundType.TouchSound);
	}

	/// <summary>
	/// Raises the level, adds points from the cash price, saves, then shows the refreshed panel.
	/// </summary>
	void Upgraded()
	{
		mBuilding.Upgrade();
		Achievement.Set(AchievementState.BuildingUpgrade, 1);
		Player.SetPoints(Helper.CalculatePoints(Interface.mPanelUpgrade.mCashValue));
		Building.Save();
		Player.Save();

		Interface.mPanelUpgrade.Hide();
		SetData();
		ShowSilent();
	}
}
