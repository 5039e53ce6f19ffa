using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as the host does, in a fresh data folder, and plays it as a person would.
public static class Play
{
	public static string mData;

	public static void Start(string scene = "Main", RuntimePlatform platform = RuntimePlatform.Android, string data = null)
	{
		PlayerLoop.Reset();
		Fresh();
		Application.platform = platform;
		mData = Application.persistentDataPath = data ?? Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N"));
		Loading.Reset();
		Shapes();
		Host.Register();
		SceneManager.LoadScene(scene);
		Frames(2);
	}

	// Each start is a new run of the program: the game's statics as they were when it was loaded,
	// each collection and array of them new.
	static Dictionary<FieldInfo, object> mStatics;

	static void Fresh()
	{
		if (mStatics == null)
		{
			mStatics = new Dictionary<FieldInfo, object>();
			foreach (Type type in typeof(Game).Assembly.GetTypes())
				if (!type.IsGenericTypeDefinition)
					foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (!field.IsLiteral && !field.IsInitOnly) mStatics[field] = field.GetValue(null);
		}
		foreach (KeyValuePair<FieldInfo, object> item in mStatics)
		{
			object value = item.Value;
			if (value is Array) value = ((Array)value).Clone();
			else if (value != null && !(value is string) && !value.GetType().IsValueType) value = Activator.CreateInstance(value.GetType());
			item.Key.SetValue(null, value);
		}
	}

	// A game saved once its walkthrough is over, started again: the office, the starting money.
	// On desktop the first player, Ann, is added first, and the new run goes through Loading.
	public static void Saved(RuntimePlatform platform = RuntimePlatform.Android)
	{
		Start("Main", platform);
		if (Helper.IsDesktop())
		{
			Interface.mPanelPlayer.transform.Find("Name").GetComponent<UnityEngine.UI.InputField>().text = "Ann";
			Interface.mPanelPlayer.OnAdd();
		}
		Tutorial.mCompleted = true;
		Game.Save();
		Start(Helper.IsDesktop() ? "Loading" : "Main", platform, mData);
		if (Helper.IsDesktop()) Seconds(1.5f);
	}

	// The hit shapes the absent prefabs carry: a unit square around each building and car, and the
	// ground tile's diamond (the placeholder mesh is a unit quad).
	static void Shapes()
	{
		Vector2[] square = { new Vector2(-0.5f, -0.5f), new Vector2(0.5f, -0.5f), new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f) };
		foreach (BuildingState type in Enum.GetValues(typeof(BuildingState))) Shape("Prefabs/Buildings/" + type, square);
		for (int car = 1; car <= 8; car++) Shape("Prefabs/Cars/Car_" + car, square);
		Shape("Prefabs/Ground", new Vector2[] { new Vector2(0, 0.5f), new Vector2(0.5f, 0), new Vector2(0, -0.5f), new Vector2(-0.5f, 0) });
	}

	static void Shape(string path, Vector2[] points)
	{
		Resources.Load<GameObject>(path).GetComponent<PolygonInput>().mPoints = points;
	}

	public static void Frames(int count)
	{
		for (int i = 0; i < count; i++) PlayerLoop.RunFrame();
		Assert.Empty(PlayerLoop.errors);
	}

	public static void Seconds(float seconds)
	{
		Frames((int)Math.Ceiling(seconds / Time.deltaTime));
	}

	// The pointer (a finger on phones, the mouse on desktop) at a world point, for one frame.
	public static void Pointer(Vector3 world, TouchPhase phase)
	{
		Vector3 screen = Camera.main.WorldToScreenPoint(world);
		Vector2 last = Input.mousePosition;
		Input.mousePosition = new Vector3(screen.x, screen.y, 0);
		if (Application.isMobilePlatform)
			Input.SetTouches(new Touch { position = screen, deltaPosition = (Vector2)screen - last, phase = phase });
		else Input.SetMouseButton(0, phase != TouchPhase.Ended);
		Frames(1);
		if (phase == TouchPhase.Ended) Input.SetTouches();
	}

	public static void Tap(Vector3 world)
	{
		Pointer(world, TouchPhase.Began);
		Pointer(world, TouchPhase.Ended);
		Frames(1);
	}

	public static void Drag(Vector3 from, Vector3 to, int steps = 10)
	{
		Pointer(from, TouchPhase.Began);
		for (int i = 1; i <= steps; i++) Pointer(from + (to - from) * ((float)i / steps), TouchPhase.Moved);
		Pointer(to, TouchPhase.Ended);
		Frames(1);
	}
}
