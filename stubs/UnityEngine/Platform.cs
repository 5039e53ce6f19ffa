// Stand-in for the engine's view of the machine: the application, the screen, time, input and the
// log. Beside the engine's own members each holds the settings the host and the tests give it.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer }

	public enum SystemLanguage { Chinese, English, French, German, Polish, Russian, Spanish }

	public static class Application
	{
		internal static bool mQuit;

		// Host settings: the platform the game runs as, its data folder and the machine's language.
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsPlayer;
		public static string persistentDataPath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "CarService");
		public static SystemLanguage systemLanguage { get; set; } = Language(Environment.GetEnvironmentVariable("LANG"));
		public static bool isMobilePlatform { get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; } }
		// Whether Quit was called, and the last address opened.
		public static bool quitRequested { get { return mQuit; } }
		public static string openedURL { get; private set; }

		public static void Quit() { mQuit = true; }

		public static void OpenURL(string url)
		{
			openedURL = url;
			Debug.Log("OpenURL " + url);
		}

		internal static SystemLanguage Language(string locale)
		{
			string code = (locale ?? "").Length >= 2 ? locale.Substring(0, 2).ToLowerInvariant() : "";
			switch (code)
			{
				case "zh": return SystemLanguage.Chinese;
				case "fr": return SystemLanguage.French;
				case "de": return SystemLanguage.German;
				case "pl": return SystemLanguage.Polish;
				case "ru": return SystemLanguage.Russian;
				case "es": return SystemLanguage.Spanish;
				default: return SystemLanguage.English;
			}
		}
	}

	public static class Screen
	{
		// Host settings: the window and the monitor it is on.
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
		public static bool fullScreen { get; set; }
		public static Resolution currentResolution { get; set; } = new Resolution { width = 1920, height = 1080 };

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public static class Time
	{
		internal static float mTime;
		static float mStep = 1f / 60f;

		// The host sets the frame step; the scripts read it scaled by timeScale.
		public static float deltaTime { get { return mStep * timeScale; } set { mStep = value; } }
		public static float timeScale { get; set; } = 1f;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public enum KeyCode { None, Escape }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
	}

	// Input as a person gives it: the host and the tests set it, the scripts read it.
	public static class Input
	{
		static bool[] mButtons = new bool[3];
		static bool[] mButtonsLast = new bool[3];
		static HashSet<KeyCode> mKeys = new HashSet<KeyCode>();
		static HashSet<KeyCode> mKeysLast = new HashSet<KeyCode>();
		static Dictionary<string, float> mAxes = new Dictionary<string, float>();
		static Touch[] mTouches = new Touch[0];

		public static Vector3 mousePosition { get; set; }
		public static int touchCount { get { return mTouches.Length; } }

		public static bool GetMouseButton(int button) { return mButtons[button]; }
		public static bool GetMouseButtonDown(int button) { return mButtons[button] && !mButtonsLast[button]; }
		public static bool GetKeyDown(KeyCode key) { return mKeys.Contains(key) && !mKeysLast.Contains(key); }

		public static float GetAxis(string axisName)
		{
			float value;
			return mAxes.TryGetValue(axisName, out value) ? value : 0f;
		}

		public static Touch GetTouch(int index)
		{
			if (index < 0 || index >= mTouches.Length) throw new ArgumentException("Index out of bounds.");
			return mTouches[index];
		}

		public static void SetMouseButton(int button, bool down) { mButtons[button] = down; }
		public static void SetKey(KeyCode key, bool down) { if (down) mKeys.Add(key); else mKeys.Remove(key); }
		public static void SetAxis(string axisName, float value) { mAxes[axisName] = value; }
		public static void SetTouches(params Touch[] touches) { mTouches = touches; }

		internal static void EndFrame()
		{
			Array.Copy(mButtons, mButtonsLast, mButtons.Length);
			mKeysLast = new HashSet<KeyCode>(mKeys);
		}

		internal static void Reset()
		{
			mButtons = new bool[3];
			mButtonsLast = new bool[3];
			mKeys.Clear();
			mKeysLast.Clear();
			mAxes.Clear();
			mTouches = new Touch[0];
			mousePosition = Vector3.zero;
			UnityEngine.EventSystems.EventSystem.current.pointerOverUI = false;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		internal static Dictionary<string, Action> mScenes = new Dictionary<string, Action>();
		internal static string mPending;

		// The host registers what each scene holds: the objects that carry the scripts.
		public static void Register(string sceneName, Action build) { mScenes[sceneName] = build; }

		// The scene is built at the end of the frame, after every object not kept is destroyed.
		public static void LoadScene(string sceneName)
		{
			if (!mScenes.ContainsKey(sceneName)) throw new ArgumentException("Scene '" + sceneName + "' is not registered.");
			mPending = sceneName;
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem
	{
		public static EventSystem current { get; } = new EventSystem();

		// Host setting: whether the pointer is over the interface.
		public bool pointerOverUI { get; set; }

		public bool IsPointerOverGameObject() { return pointerOverUI; }
		public bool IsPointerOverGameObject(int pointerId) { return pointerOverUI; }
	}
}
