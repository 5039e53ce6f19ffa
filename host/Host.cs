// The start: does the part of the engine's player. It registers what each scene holds (the
// objects carrying the scripts that no script looks up itself), loads the logo scene and runs
// frames until the game quits or the given seconds have passed.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host
{
	public static void Register()
	{
		// The logo video and the intro animation can't play here: they end at once.
		SceneManager.Register("Logos", () => new GameObject("Logos").AddComponent<Logos>().LoadLoading());
		SceneManager.Register("Loading", () => new GameObject("Loading").AddComponent<Loading>());
		SceneManager.Register("Intro", () => new GameObject("Intro").AddComponent<Intro>().Finished());
		SceneManager.Register("Main", () =>
		{
			// Street starts before Game: its Start empties the queue of new cars that Game's Start loads.
			GameObject.Find("/World/Street").AddComponent<Street>();
			new GameObject("Game").AddComponent<Game>();
			new GameObject("WorldPool").AddComponent<WorldPoolManager>();
			// The car popup's icons of the other buildings, in the order PopupCar uses them.
			foreach (string icon in new[] { "Workshop", "Wash", "Paint", "Tunning" }) GameObject.Find("/UI/CanvasCar/Panel/ServicesInfo/" + icon).AddComponent<UnityEngine.UI.Image>();
			GameObject.Find("/UI/CanvasInterface").AddComponent<Interface>();
			GameObject.Find("/UI/CanvasInterface/PanelCredits").AddComponent<PanelCredits>();
			GameObject.Find("/UI/CanvasInterface/PanelRank").AddComponent<PanelRank>();
			GameObject.Find("/UI/CanvasInterface/PanelRecommended").AddComponent<PanelRecommended>();
		});
	}

	public static int Main(string[] args)
	{
		float seconds = float.MaxValue;
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--platform") Application.platform = (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), args[++i]);
			else if (args[i] == "--data") Application.persistentDataPath = args[++i];
			else seconds = float.Parse(args[i], System.Globalization.CultureInfo.InvariantCulture);
		}

		Register();
		SceneManager.LoadScene("Logos");
		for (float time = 0; time < seconds && !Application.quitRequested; time += Time.deltaTime) PlayerLoop.RunFrame();
		PlayerLoop.Quit();
		return PlayerLoop.errors.Count == 0 ? 0 : 1;
	}
}
