/*
 * Runs the game loop: Awake finds the move arrows, caches the camera view corners and calls every
 * subsystem's Init, and Start loads saved state, places an office when no buildings exist and sets
 * up the interface. Each frame it advances a one-second clock, applies zoom, then runs a press,
 * drag and release sequence held in static fields. A press records the car, ground or building
 * under the pointer. A drag moves that car, moves the selected building between ground cells, or
 * pans the world. A release turns a short movement into a tap selection and a longer one into a
 * car drop.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class Game : MonoBehaviour 
{
	/// <summary>
	/// Ground polygon under the pointer at press; while a building is being moved it is the cell
	/// the building was last moved from.
	/// </summary>
	public static GameObject mGroundSelected = null;
	public static Car mCarSelected = null;
	public static Car mCarOver = null;
	public static Building mBuildingOver = null;
	public static Building mBuildingSelected = null;
	/// <summary>
	/// Building highlighted as a drop target while a car is dragged over it. This is separate from
	/// mBuildingSelected, and DeselectBuildingMove restores its colours.
	/// </summary>
	public static Building mBuildingSelection = null;
	public static bool mBuildingMoving = false;
	/// <summary>
	/// Building under the pointer at press in move mode; dragging moves the building only when this
	/// equals mBuildingSelected, otherwise the drag pans the world.
	/// </summary>
	public static Building mBuildingMoveSelected = null;

	/// <summary>
	/// True from the press frame until the release frame.
	/// </summary>
	public static bool mInputDown = false;
	/// <summary>
	/// Whether the current press began over UI; while set, the press is ignored by the world until
	/// release.
	/// </summary>
	public static bool mInputOverUI = false;
	/// <summary>
	/// Last world point used to compute drag deltas.
	/// </summary>
	public static Vector3 mMovePosition = Vector3.zero;
	/// <summary>
	/// Total world distance dragged since the press; under 0.1 at release counts as a tap.
	/// </summary>
	public static float mMovedOffset = 0;
	public static Vector3 mInputPosition = Vector3.zero;
	
	// Move arrows
	public static float mLeft = 0;
	public static float mRight = 0;
	public static float mTop = 0;
	public static float mBottom = 0;
	
	public static GameObject mArrowD = null;
	public static GameObject mArrowU = null;
	public static GameObject mArrowL = null;
	public static GameObject mArrowR = null;

	// Time
	public static int mTime = 0;
	/// <summary>
	/// Fraction of a second carried toward the next mTime tick.
	/// </summary>
	public static float mTimeProgress = 0f;

	// Зум
	public static float mZoom = 1.0f;
	public static float mZoomMin = 0.8f;
	public static float mZoomMax = 2.5f;

	// Границы экрана
	static Vector3 mViewLeftBottom = Vector3.zero;
	/// <summary>
	/// Computed once in Awake, so SetWorldLimit clamps against the camera view as it was at that
	/// moment.
	/// </summary>
	static Vector3 mViewRightTop = Vector3.zero;

	// Блокировка.
	static bool mCanDeselect = true;
	/// <summary>
	/// When false, SelectCar does nothing.
	/// </summary>
	static bool mCanSelectCar = true;
	/// <summary>
	/// When false, cars cannot be dragged or highlight drop targets, and edge scrolling stops.
	/// </summary>
	static bool mCanMoveCar = true;

	public static ParticleSystem mSellParticles = null;

	public static Game mThis = null;
	
	void Awake() 
	{
		mThis = this;
		// A reloaded Main (a player switch) starts with the world unzoomed, as the scene holds it.
		mZoom = 1.0f;
		
		// Each arrow is found by absolute scene path, hidden and centred; a missing object makes
		// Find return null and the next call throw.
		mArrowD = GameObject.Find("/UI/MoveArrows/ArrowD");
		mArrowD.SetActive(false);
		mArrowD.transform.localPosition = Vector3.zero;
		mArrowU = GameObject.Find("/UI/MoveArrows/ArrowU");
		mArrowU.SetActive(false);
		mArrowU.transform.localPosition = Vector3.zero;
		mArrowL = GameObject.Find("/UI/MoveArrows/ArrowL");
		mArrowL.SetActive(false);
		mArrowL.transform.localPosition = Vector3.zero;
		mArrowR = GameObject.Find("/UI/MoveArrows/ArrowR");
		mArrowR.SetActive(false);
		mArrowR.transform.localPosition = Vector3.zero;
		
		// Calculate camera view borders.
		mViewLeftBottom = Camera.main.ViewportToWorldPoint(Vector3.zero);
		mViewRightTop = Camera.main.ViewportToWorldPoint(Vector3.one);
		
		// World particles
		mSellParticles = GameObject.Find("World/Particles").GetComponent<ParticleSystem>();
		
		// Static times init
		Content.Init();
		// Every static Init here runs in Awake, before any Load call in Start.
		Player.Init();
		Audio.Init();
		Localization.Init();
		PoolManager.Init();
		WorldPoolManager.Init();
		World.Init();
		Licence.Init();
		LicenceData.Init();
		AchievementData.Init();
		Task.Init();
		TaskData.Init();
		Building.Init();
		BuildingData.Init();
		BuildingService.Init();
		BuildingServiceData.Init();
		BuyData.Init();
		Car.Init();
		CarOrder.Init();
		CarServiceData.Init();
		Advertising.Init();
		AdvertisingData.Init();
		Street.Init();
		Trend.Init();
		Payment.Init();

		PanelOffice.Init();
		
		Tutorial.Init();
		
		// On desktop the interface canvas scales from the player's window size instead of its
		// authored resolution.
		if (Helper.IsDesktop()) GameObject.Find("UI/CanvasInterface").GetComponent<CanvasScaler>().referenceResolution = new Vector2(Player.mWindowWidth, Player.mWindowHeight);
		
		if (Helper.IsEditor()) Debug.Log(Application.persistentDataPath);
	}
	
	void Start() 
	{
		// Start runs after every Awake, so saved data is loaded only once all subsystems are
		// initialised.
		WorldPoolManager.Set();
		
		Native.Load();
		World.Load();
		Player.Load();
		Player.LoadPlayers();
		Building.Load();
		
		Achievement.Load();
		Task.Load();
		Licence.Load();
		Trend.Load();
		
		Car.Load();
		CarOrder.Load();

		Advertising.Load();

		PanelOffice.Load();
		
		BuyData.SetLevels();
		
		// No buildings after loading means a fresh game: an office is placed at 0,0 and the
		// tutorial begins.
		if (Building.mList.Count == 0)
		{
			Building.Add(BuildingState.Office, 0, 0);
			Tutorial.Start();
		}
		
		Interface.Init();
		
		Interface.CheckShowDone();

		Interface.mPanelOfficeLicences.Set();
		Interface.mPanelOfficeBuy.Set();
		Interface.mPanelOfficeTrends.Set();
		Interface.mPanelOfficeAchievements.Set();
		Interface.mPanelOfficeAdvertising.Set();
		Interface.mPanelDiamonds.Set();
		Interface.mPanelPlayers.Set();

		Native.Init();
	}

	void OnApplicationPause(bool pause)
	{
		// Saving happens when the app is paused, not when it resumes.
		if (pause) Save();
	}

	void OnApplicationQuit()
	{
		// Clearing selections first ends building move mode through EndMove before state is
		// written, unless deselection is locked.
		DeselectBuilding();
		DeselectCar();
		
		Save();
	}
	
	public static void Save()
	{
		Native.Save();
		World.Save();
		Player.Save();
		Building.Save();
		Achievement.Save();
		Task.Save();
		Licence.Save();
		Trend.Save();
		Car.Save();
		CarOrder.Save();
		Advertising.Save();
		PanelOffice.Save();
	}

	void Update() 
	{
		// The clock advances even while an interface panel blocks world input below.
		UpdateTime();
		
		if (Tutorial.mActive) Tutorial.Update();

		Native.AdMobeUpdate();
		
		if (Input.GetKeyDown(KeyCode.Escape)) Interface.mPanelQuit.Show();
		
		// While a panel is open or ShowDone reports true, zoom and world input are skipped for the
		// frame.
		if (Interface.mActive || Interface.ShowDone()) return;
		
		// Зум
		if (GameInput.Zoom())
		{
			// A pinch delta is in pixels, so 0.01 turns a 20 px spread into +0.2 zoom; the return
			// skips dragging for that frame.
			if (Application.isMobilePlatform) 
			{
				// The offset is the zoom centre relative to the world origin, which Zoom uses to
				// keep that point fixed.
				Zoom(GameInput.mZoom * 0.01f, GameInput.mZoomPosition - World.mWorld.transform.position);
				return;
			}
			else Zoom(GameInput.mZoom * Time.deltaTime * 100, GameInput.mZoomPosition - World.mWorld.transform.position);
		}
		
		// Игровое управление.
		if (mInputDown)
		{
			// Отжали инпут.
			if (GameInput.GetUp())
			{
				// Release: the press ends, the drop-target highlight is cleared, then the movement
				// decides between a tap and a drop.
				mInputDown = false;
				
				DeselectBuildingMove();
				
				// Если инпут не над интерфейсом.
				if (!mInputOverUI)
				{
					// Вернуть машинке базовый слой.
					if (mCarOver != null) mCarOver.SetSortingOrder(1);

					// Тап по объекту.
					if (mMovedOffset < 0.1f)
					{
						// Тап по машинке.
						if (mCarOver != null)
						{
							// A tapped car is snapped back to its local origin before it is
							// selected.
							mCarOver.gameObject.transform.localPosition = Vector3.zero;
							SelectCar(mCarOver, false);
							Tutorial.SetNext("DropCar");
						}
						else
						{
							// Блокировка двигания зданий.
							if (mBuildingMoving && mBuildingMoveSelected == mBuildingSelected) return;
							
							// A tap that hits no car selects the first building containing the
							// pointer, or clears both selections when none does.
							mBuildingOver = GetBuilding();
							if (mBuildingOver != null) SelectBuilding(mBuildingOver, true);
							else 
							{
								// Убрать выделение с объектов.
								DeselectCar();
								DeselectBuilding();
							}
						}
					}
					// Bронули машинку.
					else if (mCarOver != null && mCarOver.mService == null) MoveCar();
				}
				else mInputOverUI = false;
			}
			// Есть ли движение входа.
			else if (!mInputOverUI)
			{
				// The drag branches run only on frames where the pointer actually moved.
				if (GameInput.IsDeltaPosition()) 
				{
					mInputPosition = GameInput.GetWorldPosition();
					
					// Перетаскивание машинки.
					if (mCarOver != null && mCarOver.mService == null && mCanMoveCar)
					{
						// The car moves by the same world delta as the pointer, and that distance
						// also counts toward mMovedOffset.
						mMovedOffset += (mInputPosition - mMovePosition).magnitude;
						mCarOver.transform.Translate(mInputPosition - mMovePosition);
						mMovePosition = mInputPosition;
						
						// Автомобиль над грядкой для его перемещения.
						mBuildingOver = GetBuilding();

						// Refreshing mBuildingOver each frame lets the release know where the car
						// was dropped.
						Tutorial.SetNext("DragCar");
					}
					else if (mBuildingMoving && mBuildingMoveSelected != null && mBuildingMoveSelected == mBuildingSelected)
					{
						GameObject groundOver = GetGround();
						// The building moves only when the pointer enters a different ground
						// polygon; updating mGroundSelected makes the next move start from the new
						// cell.
						if (groundOver != null && mGroundSelected != null && mGroundSelected != groundOver)
						{
							mBuildingSelected.Move(mGroundSelected, groundOver);
							mGroundSelected = groundOver;
						}
					}
					else 
					{
						// Передвинуть мир.
						MoveWorld();
					}
					
					// Автомобиль над грядкой - выделить грядку.
					if (mBuildingOver != null && mCarOver != null && mCanMoveCar) SelectedBuildingMove(mBuildingOver);
					else DeselectBuildingMove();
				}

				// Edge scrolling runs every frame a free car is held, even without pointer
				// movement.
				if (mCarOver != null && mCarOver.mService == null) MoveWorldDrag(mCarOver.transform);
			}
		}
		else if (!mInputOverUI && GameInput.GetDown())
		{
			// Press: the over-UI state is sampled once here and kept for the whole press.
			mInputDown = true;
			mInputOverUI = GameInput.GetOverUI();
			// Both positions start at the press point, so the first drag delta is measured from
			// there.
			mInputPosition = mMovePosition = GameInput.GetWorldPosition();
			mMovedOffset = 0;
			if (!mInputOverUI)
			{
				// Cars are tested before ground, so a car standing on a building takes the press.
				mCarOver = GetCar();
				if (mCarOver != null) 
				{
					DeselectCar();
					DeselectBuilding();
					if (mCarOver != null) mCarOver.SetSortingOrderBase();
				}
				else 
				{
					// With no car hit, the press remembers its ground cell and, in move mode, the
					// building under it.
					mGroundSelected = GetGround();
					// Блокировка двигания зданий.
					if (mBuildingMoving) mBuildingMoveSelected = GetBuilding();
				}
			}
		}
	}
	
	// Выделить грядку, над которой машинка.
	void SelectedBuildingMove(Building building)
	{
		// Не выделять дырку, нет смысла.
		if (building.mData.mType == BuildingState.Parking || mCarOver.mService != null || mMovedOffset < 0.1f) return;
		
		// The highlight is skipped for parking, for a car in service and for movement still short
		// of a drag.
		DeselectBuildingMove();
		mBuildingSelection = building;
		// Highlighted parts turn orange; the plot sprite keeps its current alpha.
		if (mBuildingSelection.mInside) mBuildingSelection.mInside.color = new Color(1f, 0.776f, 0.044f, 1f);
		// Plot
		if (mBuildingSelection.mSpriteRenderer) mBuildingSelection.mSpriteRenderer.color = new Color(1f, 0.776f, 0.044f, building.mSpriteRenderer.color.a);
		
		// In the tutorial, dragging over a target re-enables car selection so the drop can select
		// the car.
		if (Tutorial.mActive) UnlockSelectCar();
	}
	
	void DeselectBuildingMove()
	{
		// Nothing is highlighted, so there is nothing to restore.
		if (mBuildingSelection == null) return;
		
		if (mBuildingSelection.mInside) mBuildingSelection.mInside.color = new Color(1f, 1f, 1f, 1f);
		// Plot
		if (mBuildingSelection.mSpriteRenderer) mBuildingSelection.mSpriteRenderer.color = new Color(1f, 1f, 1f, mBuildingSelection.mSpriteRenderer.color.a);
		mBuildingSelection = null;
	}
	
	// Зум.
	private void Zoom(float zoom, Vector3 offset)
	{
		// Zoom is refused when it is zero or already at the limit in its direction.
		if (zoom == 0)  return;
		if (zoom > 0 && mZoom >= mZoomMax || zoom < 0 && mZoom <= mZoomMin) return;
		
		offset.z = 0;
		// Dividing by the old scale turns the screen-space offset into the world's local units.
		offset /= mZoom;
		mZoom += zoom;
		
		// Overshoot is clamped and zoom becomes the step actually applied. From 2.4 with +0.3 the
		// scale becomes 2.7, so it goes back to 2.4, zoom becomes 0.1 and the scale ends at 2.5.
		if (mZoom > mZoomMax) 
		{
			mZoom -= zoom;
			zoom = mZoomMax - mZoom;
			mZoom = mZoomMax;
		}
		else if (mZoom < mZoomMin) 
		{
			mZoom -= zoom;
			zoom = mZoomMin - mZoom;
			mZoom = mZoomMin;
		}
		
		// Shifting by offset times the applied step keeps the world point under the zoom centre in
		// place while the scale changes.
		World.mWorld.transform.position -= offset * zoom;
		World.mWorld.transform.localScale = new Vector3(mZoom, mZoom, 1.0f);
		
		SetWorldLimit();
		
		// Popups are scaled by the inverse of the zoom so they keep their on-screen size; at zoom
		// 2 their scale is 0.005.
		Vector3 scale = new Vector3(1 / mZoom * 0.01f, 1 / mZoom * 0.01f, 0.01f);
		Interface.mPopupBuilding.transform.localScale = scale;
		Interface.mPopupCar.transform.localScale = scale;
	}

	// Время.
	private void UpdateTime() 
	{
		// Game time stands still during the tutorial.
		if (Tutorial.mActive) return;
		
		mTimeProgress += Time.deltaTime;
		if (mTimeProgress >= 1f)
		{
			mTime ++;
			// Subtracting 1 keeps the remainder; at most one tick happens per frame, so a long
			// frame is caught up over the following frames.
			mTimeProgress -= 1f;
			Player.mTime ++;
			// Обновить надписи, связанные со временем.
			Interface.mPanelOfficeOrders.UpdateTime();
			Interface.mPanelOfficeSales.UpdateTime();
			Interface.mPanelOfficeAdvertising.UpdateTime();
			Interface.mPanelOfficeTrends.UpdateTime();
			Interface.mPanelOfficeTasks.UpdateTime();
		}
	}
	
	// Двигать весь мир.
	private void MoveWorld()
	{
		// The world follows the pointer by the delta since the last frame, and the distance counts
		// toward tap detection.
		mMovedOffset += (mInputPosition - mMovePosition).magnitude;
		World.mWorld.transform.Translate(mInputPosition - mMovePosition);
		mMovePosition = mInputPosition;
		SetWorldLimit();
	}
	
	private void SetWorldLimit()
	{
		// Each offset is positive when that view edge lies beyond the world's limit marker,
		// leaving a gap at that side.
		float offsetUp = mViewRightTop.y - World.mLimitUp.transform.position.y;
		float offsetDown = World.mLimitDown.transform.position.y - mViewLeftBottom.y;
		float offsetRight = mViewRightTop.x - World.mLimitRight.transform.position.x;
		float offsetLeft = World.mLimitLeft.transform.position.x - mViewLeftBottom.x;

		// The world is corrected only when one side has a gap and the other has room to spare, and
		// it moves by the smaller amount. With up 0.5 and down -2 it moves up 0.5; with up 3 and
		// down -1 it moves only 1.
		if (offsetUp > 0 && offsetDown < 0 || offsetUp < 0  && offsetDown > 0)
			World.mWorld.transform.Translate(new Vector3(0, Mathf.Abs(offsetUp) < Mathf.Abs(offsetDown) ? offsetUp : -offsetDown, 0));
		if (offsetRight > 0 && offsetLeft < 0 || offsetRight < 0 && offsetLeft > 0 )
			World.mWorld.transform.Translate(new Vector3(Mathf.Abs(offsetRight) < Mathf.Abs(offsetLeft) ? offsetRight : -offsetLeft, 0, 0));
	}
	
	// Двигать мир за объектом.
	private void MoveWorldDrag(Transform dragObject)
	{
		// Edge scrolling starts only after 0.2 units of drag, so a tap near the screen edge does
		// not scroll.
		if (mMovedOffset < 0.2f || !mCanMoveCar) return;

		Vector3 inputPosition = Camera.main.ScreenToViewportPoint(Input.mousePosition);
		Vector3 currentWorldPosition = World.mWorld.transform.position;
		Vector3 worldPosition = World.mWorld.transform.position;
		
		// Within 15% of a screen edge the world scrolls 10 units per second away from that edge,
		// moving the view toward it.
		if (inputPosition.x > 0.85f) worldPosition += Vector3.left * Time.deltaTime * 10;
		else if (inputPosition.x < 0.15f) worldPosition += Vector3.right * Time.deltaTime * 10;
		if (inputPosition.y > 0.85f) worldPosition += Vector3.down * Time.deltaTime * 10;
		else if (inputPosition.y < 0.15f) worldPosition += Vector3.up * Time.deltaTime * 10;
		
		World.mWorld.transform.position = new Vector3(worldPosition.x, worldPosition.y, 0);
		
		SetWorldLimit();
		
		// The dragged object is shifted by the opposite of the world's final move, clamp included,
		// so it stays under the pointer.
		dragObject.position += currentWorldPosition - World.mWorld.transform.position;
	}

	// Получить объект в положении.
	private Building GetBuilding()
	{
		// Buildings are tested in list order and the first hit wins.
		Vector3 position = GameInput.GetWorldPosition();
		foreach (Building item in Building.mList)
			if (item.Input(position.x, position.y)) return item;
		return null;
	}
	
	// Получить объект в положении.
	private Car GetCar()
	{
		// Cars are tested in list order and the first hit wins.
		Vector3 position = GameInput.GetWorldPosition();
		foreach (Car item in Car.mList)
			if (item.Input(position.x, position.y)) return item;
		return null;
	}

	// Получить под объект в положении.
	private GameObject GetGround()
	{
		// Returns the first ground polygon containing the pointer, or null.
		Vector3 position = GameInput.GetWorldPosition();
		foreach (PolygonInput item in World.mGroundInputs)
			if (item.Contains(position.x, position.y)) return item.gameObject;
		return null;
	}
	
	// Выделить автомобиль.
	private static void SelectCar(Car car, bool building)
	{
		// Re-selecting the current car, or selecting while locked, does nothing.
		if (mCarSelected == car || !mCanSelectCar) return;
		
		DeselectCar();
		DeselectBuilding();
		if (car != null) 
		{
			mCarSelected = car;
			// Если не паркинг.
			if(!building || building && (car.mBuilding != null && car.mBuilding.mData.mType != BuildingState.Parking)) mCarSelected.ShowUI();
		}
		
		if (Tutorial.mActive) Tutorial.SetNext("Select");
	}
	
	// Убрать выделение.
	public static void DeselectCar()
	{
		// Locking deselection keeps the car selected and its popup visible.
		if (mCarSelected == null || !mCanDeselect) return;
		
		Interface.mPopupCar.Hide();
		mCarSelected = null;
		
		if (Tutorial.mActive) Tutorial.SetNext("Deselect");
	}
	
	// Переместить автомобиль к объекту.
	private void MoveCar()
	{
		// Dropping on the office, on empty space, or on the car's own building returns the car to
		// where it was.
		if (mBuildingOver != null && mCarOver.mBuilding != mBuildingOver && mBuildingOver.mData.mType != BuildingState.Office)
		{
			// К зданию не привязана машинка.
			if (mBuildingOver.mCanSetCar)
			{
				// A free building takes the car; an occupied one swaps it in unless its current
				// car is in service, in which case the dropped car snaps back.
				mBuildingOver.SetCar(mCarOver);
				SelectCar(mCarOver, true);
			}
			else if (mBuildingOver.mCar.mService == null)
			{
				mBuildingOver.ChangeCar(mCarOver);
				SelectCar(mCarOver, true);
			}
			// К зданию привязана уже машинка на обслуживании - сделать возврат машинки.
			else mCarOver.transform.localPosition = Vector3.zero;
		}
		else mCarOver.transform.localPosition = Vector3.zero;
		
		// A car left without a building goes back to its base sorting order.
		if (mCarOver.mBuilding == null) mCarOver.SetSortingOrderBase();
		
		if (Tutorial.mActive) Tutorial.SetNext("DropCar");
	}
	
	// Выделить объект.
	public static void SelectBuilding(Building obj, bool showUI)
	{
		// Re-selecting the same building does nothing, and no tutorial step is sent.
		if (mBuildingSelected == obj) return;

		DeselectCar();
		DeselectBuilding();
		if (obj != null)
		{
			mBuildingSelected = obj;
			mBuildingSelected.Select();
			if (showUI) mBuildingSelected.ShowUI();
		}
		
		if (Tutorial.mActive) Tutorial.SetNext("Select");
	}
	
	// Убрать выделение.
	public static void DeselectBuilding()
	{
		// Deselecting ends move mode and re-enables the input on the building's car that
		// MoveBuilding disabled.
		if (mBuildingSelected == null || !mCanDeselect) return;
		
		Interface.mPopupBuilding.Hide();
		if (mBuildingMoving) 
		{
			mBuildingSelected.EndMove();
			mBuildingMoving = false;
		}
		if (mBuildingSelected.mCar) mBuildingSelected.mCar.mInput.enabled = true;
		mBuildingSelected.Deselect();
		mBuildingSelected = null;

		if (Tutorial.mActive) Tutorial.SetNext("Deselect");
	}

	/// <summary>
	/// Requires a selected building; disabling its car's input lets presses hit the building
	/// instead of the car.
	/// </summary>
	public static void MoveBuilding()
	{
		if (mBuildingSelected.mCar) mBuildingSelected.mCar.mInput.enabled = false;
		mBuildingMoving = true;
		mBuildingSelected.BeginMove();
	}
	
	// Залочить дисэлект.
	public static void LockDeselect()
	{
		mCanDeselect = false;
	}
	
	// Разлочить дисэлект.
	public static void UnlockDeselect()
	{
		mCanDeselect = true;
	}
	
	/// <summary>
	/// Lock and unlock pairs only flip the flags that Update, SelectCar and the deselect methods
	/// check.
	/// </summary>
	public static void LockSelectCar()
	{
		mCanSelectCar = false;
	}
	
	public static void UnlockSelectCar()
	{
		mCanSelectCar = true;
	}

	public static void LockMoveCar()
	{
		mCanMoveCar = false;
	}
	
	public static void UnlockMoveCar()
	{
		mCanMoveCar = true;
	}
}
