/*
 * Stands for one car in the office trends panel. Set() finds the CarView on the first child of
 * "Car", and Set(int[]) stores the car-view array. A click passes this item to the trends panel,
 * plays a touch sound and, during the tutorial, advances the step waiting on "Button".
 */
using UnityEngine;

public class TrendItem : MonoBehaviour
{
	[System.NonSerialized]
	public int[] mCarView;
	
	[System.NonSerialized]
	public CarView mCar;
	
	public void Set()
	{
		mCar = transform.Find("Car").GetChild(0).GetComponent<CarView>();
    }
	
	public void Set(int[] carView)
	{
		mCarView = carView;
	}
	
	// TASKS -------------------------------------------------------------------

	public void onClick()
	{
		Interface.mPanelOfficeTrends.Selected(this);
 
		Audio.PlayOneTime(SoundType.TouchSound); 
		
		if (Tutorial.mActive)
		{
			Tutorial.SetNext("Button");
		}
	}
}
