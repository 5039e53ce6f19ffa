using UnityEngine;

/// <summary>
/// Hit shape of a world object: a polygon in the object's local space, tested against world
/// points. A disabled component never reports a hit.
/// </summary>
public class PolygonInput : MonoBehaviour
{
	public Vector2[] mPoints = new Vector2[0];
	private Vector2 mMin = Vector2.zero;
	private Vector2 mMax = Vector2.zero;

	void Awake()
	{
		FindMax();
	}

	/// <summary>
	/// Grows the polygon when the index is past its end; call FindMax after the last point.
	/// </summary>
	public void SetPoint(int index, Vector3 point)
	{
		if (index >= mPoints.Length) System.Array.Resize(ref mPoints, index + 1);
		mPoints[index] = point;
	}

	/// <summary>
	/// Bounding box of the points, checked before the polygon itself.
	/// </summary>
	public void FindMax()
	{
		mMin = mMax = mPoints.Length > 0 ? mPoints[0] : Vector2.zero;
		foreach (Vector2 p in mPoints)
		{
			if (p.x < mMin.x) mMin.x = p.x;
			if (p.y < mMin.y) mMin.y = p.y;
			if (p.x > mMax.x) mMax.x = p.x;
			if (p.y > mMax.y) mMax.y = p.y;
		}
	}

	/// <summary>
	/// x and y are world coordinates. The world is only moved and scaled (zoom and pan), never
	/// rotated, so the point is brought into local space by undoing the position and the scale of
	/// every parent.
	/// </summary>
	public bool Contains(float x, float y)
	{
		if (!enabled) return false;

		float scaleX = 1.0f;
		float scaleY = 1.0f;
		for (Transform t = transform; t != null; t = t.parent)
		{
			scaleX *= t.localScale.x;
			scaleY *= t.localScale.y;
		}
		float localX = (x - transform.position.x) / scaleX;
		float localY = (y - transform.position.y) / scaleY;

		if (localX < mMin.x || localX > mMax.x || localY < mMin.y || localY > mMax.y) return false;

		// Even-odd rule: a ray to the right crosses the outline an odd number of times when the
		// point is inside.
		bool inside = false;
		for (int i = 0, j = mPoints.Length - 1; i < mPoints.Length; j = i++)
		{
			if ((mPoints[i].y > localY) != (mPoints[j].y > localY) && localX < (mPoints[j].x - mPoints[i].x) * (localY - mPoints[i].y) / (mPoints[j].y - mPoints[i].y) + mPoints[i].x)
			{
				inside = !inside;
			}
		}
		return inside;
	}
}
