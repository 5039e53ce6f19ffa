using System;
using System.IO;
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
		Application.platform = platform;
		mData = Application.persistentDataPath = data ?? Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N"));
		Loading.Reset();
		Shapes();
		Host.Register();
		SceneManager.LoadScene(scene);
		Frames(2);
	}

	// A game saved once its walkthrough is over, started again: the office, the starting money.
	public static void Saved(RuntimePlatform platform = RuntimePlatform.Android)
	{
		Start("Main", platform);
		if (Helper.IsDesktop()) Interface.mPanelPlayer.ShowFirst();
		Tutorial.mCompleted = true;
		Game.Save();
		Player.SavePlayers();
		Start("Main", platform, mData);
	}

	// The hit shapes the absent prefabs carry: a unit square around each building and car.
	static void Shapes()
	{
		foreach (BuildingState type in Enum.GetValues(typeof(BuildingState))) Shape("Prefabs/Buildings/" + type);
		for (int car = 1; car <= 8; car++) Shape("Prefabs/Cars/Car_" + car);
	}

	static void Shape(string path)
	{
		PolygonInput input = Resources.Load<GameObject>(path).GetComponent<PolygonInput>();
		input.mPoints = new Vector2[] { new Vector2(-0.5f, -0.5f), new Vector2(0.5f, -0.5f), new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f) };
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
