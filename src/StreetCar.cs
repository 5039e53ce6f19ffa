/*
 * Drives one traffic car along its lane from start to end at a random speed, then returns it to
 * the pool.
 */
using UnityEngine;
using System;

public class StreetCar : MonoBehaviour {
	private SpriteRenderer 	mSpriteRenderer;

	private	bool 			mDown;

	private float 			mTime;
	private float 			mSpeed = 0.1f;

	void Awake () {
		mSpriteRenderer = transform.Find("Sprite").GetComponent<SpriteRenderer> ();
	}

	public void Set(bool down) {
		mDown 				        = down;
		mSpriteRenderer.sprite 	    = Content.GetStreetCar(down ? 0 : 1);
		mSpeed 				        = UnityEngine.Random.Range(0.12f, 0.18f);
		transform.localPosition     = mDown ? World.mStreetDownBegin : World.mStreetUpBegin;
	}
		
	private void Update () {
		// Progress runs from 0 to 1, so a speed of 0.12–0.18 means a pass of about 5.6–8.3
		// seconds.
		mTime += Time.deltaTime * mSpeed;

		if(mTime > 1.0f) {
			PoolManager.DestroyStreetCar(this.gameObject);
			// Set does not reset progress, so it is cleared here for the next reuse.
			mTime = 0.0f;
		}

		transform.localPosition = Vector3.Lerp(mDown ? World.mStreetDownBegin : World.mStreetUpBegin, mDown ? World.mStreetDownEnd : World.mStreetUpEnd, mTime);
	}
}
