/*
 * Spawns traffic on two lanes, each driven by a countdown that restarts at a random 3–10 seconds.
 * The down lane also delivers customer cars. NewCar queues a Car and arms the state, the next down
 * tick spawns a StreetCarNew carrying the head of the queue, and GotNewCar removes that head and
 * sends the carrier away. The state is static, so Init and the instance's Start both reset it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Street : MonoBehaviour {
	private static     float        mLastCarUp = 1.00f;
	private static     float        mLastCarDown = 1.00f;

	public 	static GameObject   mCarNew;
	/// <summary>
	/// No means plain traffic, and Ready means the next down tick sends a customer car; in any
	/// other state the down lane spawns nothing.
	/// </summary>
	public 	static CarNewState  mCarNewState;
	public  static List<Car>    mCarsNew;

	public 		    	static 	void 	Init() {
		mLastCarUp 	    = 1.00f;
		mLastCarDown    = 1.00f;
		mCarNew         = null;
		mCarNewState    = CarNewState.No;
		mCarsNew        = new List<Car>();
	}

	private void Start () {
		mLastCarUp 	    = Rand();
		mLastCarDown 	= Rand();
		mCarNew 		= null;
		mCarNewState    = CarNewState.No;
		mCarsNew        = new List<Car>();
	}

	private void Update () {

		mLastCarDown -= Time.deltaTime;
		if(mLastCarDown < 0.0f) {
			mLastCarDown = Rand();

			// While a customer car is driving or waiting, the down timer still restarts but spawns
			// nothing.
			if(mCarNewState == CarNewState.No) {
				CreateCar(true);
			}else if(mCarNewState == CarNewState.Ready) {
				CreateCarNew(CarNewState.Driving);
			}
		}

		mLastCarUp -= Time.deltaTime;
		if(mLastCarUp < 0.0f) {
			mLastCarUp = Rand();

			CreateCar(false);
		}
	}

	public void CreateCar(bool down) {
		GameObject car = PoolManager.CreateStreetCar(this.transform);
		car.transform.localScale = Vector3.one;
		car.GetComponent<StreetCar>().Set(down);
	}

	/// <summary>
	/// Does nothing, and leaves the state unchanged, when the queue is empty; it shows the head of
	/// the queue without removing it, and the Waiting state places the car straight at the entry.
	/// </summary>
	public void CreateCarNew(CarNewState state) {
		if(mCarsNew.Count == 0) {
			return;
		}

		mCarNewState = state;
		mCarNew      = PoolManager.CreateStreetNewCar(this.transform);
		mCarNew.transform.localScale = Vector3.one;
		mCarNew.GetComponent<StreetCarNew>().Set(mCarsNew[0]);

		if(state == CarNewState.Waiting) {
			mCarNew.GetComponent<StreetCarNew>().SetWaiting();
		}
	}

	private static float Rand() {
		return UnityEngine.Random.Range(3.0f, 10.0f);
	}

	public static void NewCar(Car car) {
		mCarsNew.Add(car);

		if(mCarNewState == CarNewState.No) {
			// Halving gives 1.5–5 seconds, so the first queued car arrives sooner; if a car is
			// already on its way, the new one simply waits in the queue.
			mLastCarDown = Rand() * 0.5f;
			mCarNewState = CarNewState.Ready;
		}
	}

	/// <summary>
	/// Does nothing until a carrier has been spawned. If more cars are queued the state returns to
	/// Ready, so the next down tick brings the next one.
	/// </summary>
	public static void GotNewCar() {
		if(mCarNew == null) {
			return;
		}

		mCarsNew.RemoveAt(0);

		Interface.SetQueue();

		mCarNew.GetComponent<StreetCarNew>().SetLeave();
		mCarNewState = (mCarsNew.Count > 0) ? CarNewState.Ready : CarNewState.No;
	}
}
