/*
 * Carries a customer Car from the start of the down lane to the street entry, waits there, then
 * drives on to the end of the lane and returns to the pool. The state moves from Driving to
 * Waiting to Leaving, and progress runs from 0 to 1 on each leg.
 */
using UnityEngine;
using System;

public class StreetCarNew : MonoBehaviour {
	private Transform 		mCarPosition;
	[NonSerialized]      public CarNewState mState;

	[NonSerialized]      public Car mCar;
	private float 			mTime;
	private float 			mSpeed = 0.1f;

	void Awake () {
		mCarPosition 		= transform.Find("Car");
	}

	public void Set(Car car) {
        // A speed of 0.12–0.16 means each leg takes about 6.3–8.3 seconds.
        mSpeed 				        = UnityEngine.Random.Range(0.12f, 0.16f);

		mState 				        = CarNewState.Driving;
		mCar 		                = car;
		mCar.gameObject.SetActive(true);
		// Parenting to the "Car" child makes the customer car move with the carrier.
		mCar.transform.parent 		= mCarPosition.transform;
		mCar.transform.localPosition= Vector3.zero;
		mCar.transform.localScale	= Vector3.one;
		mCar.SetSortingOrderBase();
		transform.localPosition 	= World.mStreetDownBegin;
	}
		
	private void Update () {
		mTime += Time.deltaTime * mSpeed;

		if(mState == CarNewState.Driving) {
			if(mTime > 1.0f) {
				SetWaiting();
			}else{
				transform.localPosition = Vector3.Lerp(World.mStreetDownBegin, World.mStreetEntry, mTime);
			}
		}else if(mState == CarNewState.Leaving) {
			if(mTime > 1.0f) {
				SetLeft();
			}else{
				transform.localPosition = Vector3.Lerp(World.mStreetEntry, World.mStreetDownEnd, mTime);
			}
		}
	}

	/// <summary>
	/// Called at the end of the Driving leg or directly by Street; disabling the component stops
	/// Update until SetLeave turns it back on.
	/// </summary>
	public void SetWaiting() {
		mTime = 1.0f;
		mCar.SetActive();

		mState    = CarNewState.Waiting;

		enabled   = false;
		transform.localPosition = World.mStreetEntry;

        if (UnityEngine.Random.Range(0, 2) == 0) {
            Audio.PlayOneTime(SoundType.Horn);
        } else {
            Audio.PlayOneTime(SoundType.Horn2);
        }

        if (Tutorial.mActive) {
			Tutorial.SetNext("Wait");
		}
	}

	public void SetLeave() {
		enabled   = true;
		mState 	  = CarNewState.Leaving;
		// Resetting progress makes the Leaving leg start at the entry.
		mTime     = 0.0f;
	}

	public void SetLeft() {
		PoolManager.DestroyStreetNewCar(this.gameObject);
		// Set does not reset progress, so it is cleared here so that the next use starts at the
		// beginning of the lane.
		mTime = 0.0f;
	}
}
