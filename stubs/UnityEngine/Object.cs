// Stand-in for the engine's object model: objects, game objects, components and behaviours.
// There are no scene files: the scene comes into being as the scripts reach for it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string mName = "";
		internal bool mDestroyed;

		public virtual string name { get { return mName; } set { mName = value; } }

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.mDestroyed; }

		public static void Destroy(Object o)
		{
			if (o) PlayerLoop.mDestroy.Add(o);
		}

		public static void DontDestroyOnLoad(Object o)
		{
			GameObject go = o is Component ? ((Component)o).gameObject : o as GameObject;
			// Unity only keeps root objects and warns about any other, but this marks the root of
			// whatever object it is given.
			if (go != null) go.transform.Root().gameObject.mKeep = true;
		}

		public static Object Instantiate(Object original)
		{
			if (original is GameObject) return Clone.Tree((GameObject)original);
			if (original is Component) return Clone.Tree(((Component)original).gameObject).GetComponent(original.GetType());
			Object copy = (Object)original.MemberwiseClone();
			copy.name = original.name + "(Clone)";
			return copy;
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Instantiate((Object)original);
		}

		internal Object CopyFields() { return (Object)MemberwiseClone(); }
	}

	public class GameObject : Object
	{
		internal List<Component> mComponents = new List<Component>();
		internal bool mActive = true;
		internal bool mAsset;
		internal bool mKeep;
		Transform mTransform;

		public GameObject(string name) : this(name, false) {}

		internal GameObject(string name, bool asset)
		{
			this.name = name;
			mAsset = asset;
			// Unity gives a new object a plain Transform; here every object gets a RectTransform.
			mTransform = new RectTransform();
			mTransform.mGameObject = this;
			mComponents.Add(mTransform);
			if (!asset) PlayerLoop.mObjects.Add(this);
		}

		internal GameObject(string name, Transform transform)
		{
			this.name = name;
			mTransform = transform;
			PlayerLoop.mObjects.Add(this);
		}

		public Transform transform { get { return mTransform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return mActive; } }
		public bool activeInHierarchy
		{
			get { return mActive && !mAsset && !mDestroyed && (mTransform.mParent == null || mTransform.mParent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (mActive == value) return;
			bool was = activeInHierarchy;
			mActive = value;
			PlayerLoop.Changed(this, was);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		// A script the absent prefab would have carried wakes when first asked for, as it would
		// have woken when the prefab was instantiated, even where the object is inactive now.
		internal Component AddComponent(Type type, bool carried = false)
		{
			Component component = (Component)Activator.CreateInstance(type, true);
			component.mGameObject = this;
			mComponents.Add(component);
			if (!mAsset) PlayerLoop.Added(component, true, carried);
			return component;
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		// A component the absent scene or prefab would have carried is added when first asked for.
		internal Component GetComponent(Type type)
		{
			foreach (Component component in mComponents)
				if (type.IsInstanceOfType(component)) return component;
			// Unity gives null when no component matches; here one is always made, and a request
			// for Renderer gets a SpriteRenderer.
			if (type == typeof(Renderer)) type = typeof(SpriteRenderer);
			return AddComponent(type, true);
		}

		public static GameObject Find(string name)
		{
			// Unlike Unity, which looks only at active objects and gives null when none match,
			// this also finds inactive ones and builds any object or child on the path that is
			// missing.
			string[] parts = name.Trim('/').Split('/');
			GameObject found = null;
			foreach (GameObject item in PlayerLoop.mObjects)
				if (item.transform.mParent == null && item.name == parts[0] && !item.mDestroyed) { found = item; break; }
			if (found == null && !name.StartsWith("/"))
				foreach (GameObject item in PlayerLoop.mObjects)
					if (item.name == parts[0] && !item.mDestroyed) { found = item; break; }
			if (found == null) found = new GameObject(parts[0]);
			for (int i = 1; i < parts.Length; i++) found = found.transform.Child(parts[i]);
			return found;
		}
	}

	public class Component : Object
	{
		internal GameObject mGameObject;

		public GameObject gameObject { get { return mGameObject; } }
		public Transform transform { get { return mGameObject.transform; } }
		public override string name { get { return mGameObject.name; } set { mGameObject.name = value; } }

		public T GetComponent<T>() { return mGameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		bool mEnabled = true;

		public bool enabled
		{
			get { return mEnabled; }
			set
			{
				if (mEnabled == value) return;
				mEnabled = value;
				MonoBehaviour script = this as MonoBehaviour;
				if (script != null && script.mAwake && gameObject.activeInHierarchy) script.Call(value ? "OnEnable" : "OnDisable");
			}
		}

		public bool isActiveAndEnabled { get { return mEnabled && gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool mAwake;
		internal bool mStarted;
		internal List<Routine> mRoutines = new List<Routine>();
		internal List<KeyValuePair<string, float>> mInvokes = new List<KeyValuePair<string, float>>();
		static Dictionary<string, MethodInfo> mMethods = new Dictionary<string, MethodInfo>();

		public void Invoke(string methodName, float time)
		{
			mInvokes.Add(new KeyValuePair<string, float>(methodName, Time.mTime + time));
		}

		public bool IsInvoking(string methodName)
		{
			return mInvokes.Exists(item => item.Key == methodName);
		}

		public void StartCoroutine(IEnumerator routine)
		{
			Routine item = new Routine { mSteps = routine };
			mRoutines.Add(item);
			item.Step();
		}

		internal static MethodInfo Method(Type type, string name)
		{
			string key = type.FullName + ":" + name;
			MethodInfo method;
			if (mMethods.TryGetValue(key, out method)) return method;
			for (Type t = type; method == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= 1) { method = m; break; }
			mMethods[key] = method;
			return method;
		}

		internal bool Has(string name) { return Method(GetType(), name) != null; }

		internal void Call(string name, params object[] args)
		{
			MethodInfo method = Method(GetType(), name);
			if (method == null) return;
			try
			{
				object result = method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : args, null);
				if (result is IEnumerator) StartCoroutine((IEnumerator)result);
			}
			catch (Exception e)
			{
				PlayerLoop.Error(e);
			}
		}
	}

	internal class Routine
	{
		public IEnumerator mSteps;
		public float mWait;
		public bool mDone;

		public void Step()
		{
			if (mDone || Time.mTime < mWait) return;
			try
			{
				if (!mSteps.MoveNext()) { mDone = true; return; }
			}
			catch (Exception e)
			{
				mDone = true;
				PlayerLoop.Error(e);
				return;
			}
			WaitForSeconds wait = mSteps.Current as WaitForSeconds;
			mWait = wait != null ? Time.mTime + wait.mSeconds : Time.mTime + 0.0001f;
		}
	}

	public class WaitForSeconds
	{
		internal float mSeconds;

		public WaitForSeconds(float seconds) { mSeconds = seconds; }
	}

	// Instantiate: clones a hierarchy with its components, rebinding references inside it.
	static class Clone
	{
		public static GameObject Tree(GameObject original)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = Copy(original, map);
			copy.name = original.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Value is MonoBehaviour) Rebind(pair.Key, pair.Value, map);
			copy.transform.mLocalPosition = original.transform.position;
			if (copy.activeInHierarchy) PlayerLoop.Wake(copy);
			return copy;
		}

		static GameObject Copy(GameObject original, Dictionary<Object, Object> map)
		{
			Transform transform = (Transform)original.transform.CopyFields();
			transform.mParent = null;
			transform.mChildren = new List<Transform>();
			GameObject copy = new GameObject(original.name, transform);
			transform.mGameObject = copy;
			copy.mActive = original.mActive;
			copy.mComponents.Add(transform);
			map[original] = copy;
			map[original.transform] = transform;
			foreach (Component component in original.mComponents)
			{
				if (component is Transform) continue;
				Component clone = component is MonoBehaviour ? (Component)Activator.CreateInstance(component.GetType(), true) : (Component)component.CopyFields();
				clone.mGameObject = copy;
				if (clone is Behaviour) ((Behaviour)clone).enabled = ((Behaviour)component).enabled;
				if (clone is Engine) ((Engine)clone).Cloned();
				copy.mComponents.Add(clone);
				map[component] = clone;
				PlayerLoop.Added(clone, false);
			}
			foreach (Transform child in original.transform.mChildren)
			{
				GameObject childCopy = Copy(child.gameObject, map);
				childCopy.transform.mParent = transform;
				transform.mChildren.Add(childCopy.transform);
			}
			return copy;
		}

		// Script fields are copied as the engine serialises them: public ones, references into the
		// copied hierarchy pointing at their copies, arrays and lists copied.
		static void Rebind(Object original, Object copy, Dictionary<Object, Object> map)
		{
			// Unity also copies private fields marked SerializeField, which are left at their
			// defaults here. Unity copies serialisable plain classes by value, while here the copy
			// shares them with the original.
			for (Type t = original.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					if (field.IsDefined(typeof(NonSerializedAttribute), false)) continue;
					object value = field.GetValue(original);
					Object reference = value as Object;
					Object mapped;
					if (reference != null && map.TryGetValue(reference, out mapped)) value = mapped;
					else if (value is Array) value = ((Array)value).Clone();
					else if (value is IList) value = Activator.CreateInstance(value.GetType(), value);
					field.SetValue(copy, value);
				}
		}
	}

	// The engine's own components that hold state needing a fresh copy when cloned.
	internal interface Engine
	{
		void Cloned();
	}
}
