// The player loop that the engine runs: scene objects, the order of the scripts' calls, frames,
// destruction and scene loads. The host runs it one frame at a time.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		internal static List<GameObject> mObjects = new List<GameObject>();
		internal static List<MonoBehaviour> mScripts = new List<MonoBehaviour>();
		internal static List<Object> mDestroy = new List<Object>();
		internal static bool mLoading;

		// Exceptions thrown by the scripts' calls: logged, as the engine does, and kept for the host.
		public static List<Exception> errors = new List<Exception>();

		internal static void Error(Exception e)
		{
			errors.Add(e);
			Console.Error.WriteLine(e);
		}

		internal static void Added(Component component, bool wake = true, bool carried = false)
		{
			MonoBehaviour script = component as MonoBehaviour;
			if (script == null) return;
			mScripts.Add(script);
			if (wake && !mLoading && (carried || component.gameObject.activeInHierarchy)) Wake(script);
		}

		static void Wake(MonoBehaviour script)
		{
			if (script.mDestroyed) return;
			if (!script.mAwake)
			{
				script.mAwake = true;
				script.Call("Awake");
			}
			if (script.enabled && script.gameObject.activeInHierarchy) script.Call("OnEnable");
		}

		// Awake (the first time) and OnEnable for every script under an object that became active.
		internal static void Wake(GameObject root)
		{
			if (!root.activeInHierarchy) return;
			foreach (Component component in root.mComponents.ToArray())
				if (component is MonoBehaviour) Wake((MonoBehaviour)component);
			foreach (Transform child in root.transform.mChildren.ToArray()) Wake(child.gameObject);
		}

		static void Sleep(GameObject root)
		{
			if (!root.mActive) return;
			foreach (Component component in root.mComponents.ToArray())
			{
				MonoBehaviour script = component as MonoBehaviour;
				if (script == null || !script.mAwake) continue;
				script.mRoutines.Clear();
				if (script.enabled) script.Call("OnDisable");
			}
			foreach (Transform child in root.transform.mChildren.ToArray()) Sleep(child.gameObject);
		}

		internal static void Changed(GameObject target, bool was)
		{
			if (target.mAsset || mLoading) return;
			bool now = target.activeInHierarchy;
			if (now && !was) Wake(target);
			else if (was && !now)
			{
				bool active = target.mActive;
				target.mActive = true;
				Sleep(target);
				target.mActive = active;
			}
		}

		// One frame: Start before a script's first Update, Update, coroutines, Invoke, then the
		// objects destroyed this frame and a scene load asked for.
		public static void RunFrame()
		{
			Load();
			for (bool started = true; started; )
			{
				started = false;
				foreach (MonoBehaviour script in mScripts.ToArray())
					if (!script.mStarted && script.mAwake && !script.mDestroyed && script.isActiveAndEnabled)
					{
						script.mStarted = true;
						started = true;
						script.Call("Start");
					}
			}
			foreach (MonoBehaviour script in mScripts.ToArray())
				if (script.mStarted && !script.mDestroyed && script.isActiveAndEnabled && script.Has("Update")) script.Call("Update");
			foreach (MonoBehaviour script in mScripts.ToArray())
			{
				foreach (Routine routine in script.mRoutines.ToArray()) routine.Step();
				script.mRoutines.RemoveAll(item => item.mDone);
				foreach (KeyValuePair<string, float> item in script.mInvokes.ToArray())
					if (item.Value <= Time.mTime && !script.mDestroyed)
					{
						script.mInvokes.Remove(item);
						script.Call(item.Key);
					}
			}
			EndFrame();
			Time.mTime += Time.deltaTime;
			Input.EndFrame();
		}

		static void EndFrame()
		{
			foreach (Object item in mDestroy.ToArray()) Destroy(item);
			mDestroy.Clear();
			Load();
		}

		static void Load()
		{
			string scene = SceneManager.mPending;
			if (scene == null) return;
			SceneManager.mPending = null;
			foreach (GameObject item in mObjects.ToArray())
				if (item.transform.mParent == null && !item.transform.Root().gameObject.mKeep) Destroy(item);
			Debug.Log("Scene " + scene);
			mLoading = true;
			try
			{
				SceneManager.mScenes[scene]();
			}
			finally
			{
				mLoading = false;
			}
			foreach (MonoBehaviour script in mScripts.ToArray())
				if (!script.mAwake && script.gameObject.activeInHierarchy) Wake(script);
		}

		static void Destroy(Object target)
		{
			if (target.mDestroyed) return;
			GameObject go = target as GameObject;
			if (go == null)
			{
				Component component = (Component)target;
				MonoBehaviour script = component as MonoBehaviour;
				if (script != null && script.mAwake && script.isActiveAndEnabled) script.Call("OnDisable");
				target.mDestroyed = true;
				component.gameObject.mComponents.Remove(component);
				mScripts.Remove(script);
				return;
			}
			if (go.activeInHierarchy) Sleep(go);
			if (go.transform.mParent != null) go.transform.mParent.mChildren.Remove(go.transform);
			go.transform.mParent = null;
			Forget(go);
		}

		static void Forget(GameObject go)
		{
			go.mDestroyed = true;
			mObjects.Remove(go);
			foreach (Component component in go.mComponents)
			{
				component.mDestroyed = true;
				if (component is MonoBehaviour) mScripts.Remove((MonoBehaviour)component);
			}
			foreach (Transform child in go.transform.mChildren) Forget(child.gameObject);
		}

		// The application going to or coming from the background.
		public static void Pause(bool pause)
		{
			foreach (MonoBehaviour script in mScripts.ToArray())
				if (script.isActiveAndEnabled) script.Call("OnApplicationPause", pause);
		}

		// Sent to every script when the application quits.
		public static void Quit()
		{
			foreach (MonoBehaviour script in mScripts.ToArray())
				if (script.isActiveAndEnabled) script.Call("OnApplicationQuit");
		}

		// Destroys every object, kept ones too, and forgets the input and the loaded resources.
		public static void Reset()
		{
			foreach (GameObject item in mObjects.ToArray())
				if (item.transform.mParent == null) Destroy(item);
			mDestroy.Clear();
			SceneManager.mPending = null;
			Resources.mLoaded.Clear();
			Input.Reset();
			Application.mQuit = false;
			errors.Clear();
		}
	}
}
