using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as the host does, in a fresh data folder, and plays it as a person would.
public static class Play
{
	public static void Start(string scene = "Main", RuntimePlatform platform = RuntimePlatform.Android, string data = null)
	{
		PlayerLoop.Reset();
		Application.platform = platform;
		Application.persistentDataPath = data ?? Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N"));
		Loading.Reset();
		Host.Register();
		SceneManager.LoadScene(scene);
		Frames(2);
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
}
