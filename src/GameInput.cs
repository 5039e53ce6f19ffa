/*
 * Reads input from the first touch on mobile and from the mouse elsewhere, converting screen
 * points to world points through the main camera. Two pieces of state persist between calls:
 * mLastPosition for detecting desktop mouse movement, and mZoom and mZoomPosition, which Zoom
 * fills for the caller to read after it returns true.
 */
using UnityEngine;

public class GameInput
{
	/// <summary>
	/// Updated only by IsDeltaPosition on desktop, so it holds the mouse position from the last
	/// time that was called.
	/// </summary>
	public static Vector3 mLastPosition = Vector3.zero;
	public static float mZoom = 0;
	public static Vector3 mZoomPosition = Vector3.zero;
	private static float FLOATZERO = 0.001f;

	public static Vector3 GetPosition()
	{
		// With no touch on mobile the screen origin is returned.
		if (Application.isMobilePlatform) return Input.touchCount > 0 ? (Vector3)Input.GetTouch(0).position : Vector3.zero;
		else return Input.mousePosition;
	}
	
	// Положение курсора в мировых координатах.
	public static Vector3 GetWorldPosition()
	{
		Vector2 position = Vector2.zero;
		if (Application.isMobilePlatform) position = Input.touchCount > 0 ? Input.GetTouch(0).position : Vector2.zero;
		else position = Input.mousePosition;
		
		return Camera.main.ScreenToWorldPoint(new Vector3(position.x, position.y, Camera.main.transform.position.z));	
	}

	// Кнопка нажата.
	public static bool IsDown()
	{
		// The first frame of a touch (Began) does not count as held.
		if (Application.isMobilePlatform) return Input.touchCount > 0 && (Input.GetTouch(0).phase == TouchPhase.Stationary || Input.GetTouch(0).phase == TouchPhase.Moved);
		else return Input.GetMouseButton(0);
	}

	// Кнопка нажата.
	public static bool GetDown()
	{
		if (Application.isMobilePlatform) return Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began;
		return Input.GetMouseButtonDown(0);
	}
	
	// Кнопка поднята.
	public static bool GetUp()
	{
		if (Application.isMobilePlatform)
		{
			// No touches at all counts as released, so a press never stays down after the finger
			// is gone.
			if (Input.touchCount == 0) return true;
			Touch touch = Input.GetTouch(0);
			return touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled;
		}
		else return !Input.GetMouseButton(0);
	}
	
	// Нажат ли элемент интерфейса.
	public static bool GetOverUI()
	{
		if (Application.isMobilePlatform)
		{
			// Reads touch 0 unguarded, so at least one touch must exist; it is called right after
			// GetDown succeeds.
			Touch touch = Input.GetTouch(0);
			// If touch now, near and in UI.
			return touch.phase != TouchPhase.Canceled && UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject(touch.fingerId);
		}
		else return UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject();
	}

	// Значение, не равное нулю.
	public static bool IsDeltaPosition()
	{
		if (Application.isMobilePlatform)
		{
			Touch touch = Input.GetTouch(0);
			// deltaPosition is the touch's pixel movement since the previous frame.
			return Mathf.Abs(touch.deltaPosition.x) > FLOATZERO || Mathf.Abs(touch.deltaPosition.y) > FLOATZERO;
		}
		else
		{
			// На комьютерном входе расчитываем по последней позиции мышки.
			bool isMove = Mathf.Abs(mLastPosition.x - Input.mousePosition.x) > FLOATZERO || Mathf.Abs(mLastPosition.y - Input.mousePosition.y) > FLOATZERO;
			mLastPosition = Input.mousePosition;
			return isMove;
		}
	}
	
	// Получить положение в мире для перетаскивания объекта.
	public static Vector3 GetDragPosition(Transform objToDrag)
	{
		Vector3 objScreen = Camera.main.WorldToScreenPoint(objToDrag.position);

		if (Application.isMobilePlatform)
		{
			Touch touch = Input.GetTouch(0);
			return Camera.main.ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y, objScreen.z));
		}
		else return Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, objScreen.z));
	}
	
	// Зумить. Положение центра зума передаётся в zoomPosition.
	public static bool Zoom()
	{
		if (Application.isMobilePlatform)
		{
			// Pinch is read only with exactly two touches.
			if (Input.touchCount == 2)
			{ 
				Touch t0 = Input.GetTouch(0);
				Touch t1 = Input.GetTouch(1);
				// Find the magnitude of the vector (the distance) between the touches in each frame.
				float prevDistance = (t0.position - t0.deltaPosition - (t1.position - t1.deltaPosition)).magnitude;
				float curDistance  = (t0.position - t1.position).magnitude;
				
				// zoom
				mZoom = curDistance - prevDistance;
				// центр
				mZoomPosition = Camera.main.ScreenToWorldPoint((t0.position + t1.position) / 2f);
				
				return true;
			}
		}
		else 
		{
			// The wheel axis is read every frame and the centre is updated even when the axis is
			// zero, but true is returned only for a nonzero value.
			mZoom = Input.GetAxis("ScrollWheel");
			mZoomPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			if (mZoom != 0) return true;
		}
		
		return false;
	}
}
