// Stand-in for the engine's transforms: parent and children, position and scale, no rotation.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal Transform mParent;
		internal List<Transform> mChildren = new List<Transform>();
		internal Vector3 mLocalPosition = Vector3.zero;
		internal Vector3 mLocalScale = Vector3.one;

		public Vector3 localPosition { get { return mLocalPosition; } set { mLocalPosition = value; } }
		public Vector3 localScale { get { return mLocalScale; } set { mLocalScale = value; } }
		public int childCount { get { return mChildren.Count; } }

		public Transform parent
		{
			get { return mParent; }
			set { SetParent(value, true); }
		}

		public Vector3 position
		{
			get { return mParent == null ? mLocalPosition : mParent.TransformPoint(mLocalPosition.x, mLocalPosition.y, mLocalPosition.z); }
			set { mLocalPosition = mParent == null ? value : mParent.Inverse(value); }
		}

		internal Vector3 Scale()
		{
			if (mParent == null) return mLocalScale;
			Vector3 scale = mParent.Scale();
			return new Vector3(scale.x * mLocalScale.x, scale.y * mLocalScale.y, scale.z * mLocalScale.z);
		}

		public Vector3 TransformPoint(float x, float y, float z)
		{
			Vector3 scale = Scale();
			return position + new Vector3(scale.x * x, scale.y * y, scale.z * z);
		}

		internal Vector3 Inverse(Vector3 point)
		{
			Vector3 scale = Scale();
			Vector3 offset = point - position;
			return new Vector3(Divide(offset.x, scale.x), Divide(offset.y, scale.y), Divide(offset.z, scale.z));
		}

		static float Divide(float a, float b) { return b == 0 ? 0 : a / b; }

		public void Translate(Vector3 translation)
		{
			position = position + translation;
		}

		public void SetParent(Transform parent)
		{
			SetParent(parent, true);
		}

		public void SetParent(Transform parent, bool worldPositionStays)
		{
			Vector3 world = position;
			Vector3 scale = Scale();
			bool was = gameObject.activeInHierarchy;
			if (mParent != null) mParent.mChildren.Remove(this);
			mParent = parent;
			if (parent != null) parent.mChildren.Add(this);
			if (worldPositionStays)
			{
				position = world;
				Vector3 parentScale = parent != null ? parent.Scale() : Vector3.one;
				mLocalScale = new Vector3(Divide(scale.x, parentScale.x), Divide(scale.y, parentScale.y), Divide(scale.z, parentScale.z));
			}
			PlayerLoop.Changed(gameObject, was);
		}

		public void DetachChildren()
		{
			foreach (Transform child in mChildren.ToArray()) child.SetParent(null);
		}

		public Transform GetChild(int index)
		{
			return mChildren[index];
		}

		public IEnumerator GetEnumerator()
		{
			return mChildren.ToArray().GetEnumerator();
		}

		// Returns the child at the path, creating blank placeholders for what is not there yet.
		public Transform Find(string name)
		{
			// Unity's Transform.Find returns null for a child that is not there. This stub makes
			// every missing step of the path, so a lookup never gives null.
			Transform found = this;
			foreach (string part in name.Split('/')) found = found.Child(part).transform;
			return found;
		}

		internal GameObject Child(string name)
		{
			foreach (Transform child in mChildren)
				if (child.gameObject.name == name && !child.gameObject.mDestroyed) return child.gameObject;
			GameObject created = new GameObject(name, gameObject.mAsset);
			created.transform.SetParent(this, false);
			return created.gameObject;
		}

		internal Transform Root()
		{
			return mParent == null ? this : mParent.Root();
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition
		{
			get { return localPosition; }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}

		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
	}
}
