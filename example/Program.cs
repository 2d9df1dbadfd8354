// The example plays the Unity engine's part: it builds the scene and runs a frame per typed line.
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static MonoBehaviour[] BuildScene()
	{
		// The quit flag is static, so a new scene clears it; without this, a run after an escape
		// would stop at once.
		Application.quitCalled = false;
		MonoBehaviour[] scene =
		{
			new SelectModeSceneController(), new StatsController(), new TerrainController { roadWidth = 6 },
			new AudioController { buttonClick = new AudioClip { name = "click" } },
			new PersonController { ForwardMovingSpeed = 10 }, new WineController(), new WineController(),
			new MainMenuController { buttonsPos = new Vector2(0, 200), buttonsSize = new Vector2(200, 60), buttonsPaddingY = 80 },
		};
		// Indexes 5 and 6 are the two wine controllers, at distances 5 and 20 from the origin.
		scene[5].transform.position = new Vector3(3, 0, 4);
		scene[6].transform.position = new Vector3(0, 0, 20);
		// Every component's Awake runs before any Start, as in Unity.
		Call(scene, "Awake");
		Call(scene, "Start");
		return scene;
	}

	// A line is "click X Y", "escape", "loading", "staff" or empty.
	public static void Frame(MonoBehaviour[] scene, string line)
	{
		string[] words = line.Split(' ');
		// Any line but a click clears the click point, so a button counts as pressed only in the
		// frame of its click.
		Input.clickPoint = words[0] == "click" ? new Vector2(float.Parse(words[1]), float.Parse(words[2])) : null;
		Input.keyDown = line == "escape" ? KeyCode.Escape : KeyCode.None;
		Application.isLoadingLevel = line == "loading";
		if (line == "staff")
		{
			PersonController.Instance.powerUp = PowerUp.PowerUpType.GoldenStaff;
		}
		Call(scene, "Update");
		Call(scene, "OnGUI");
		Console.WriteLine($"{SelectModeSceneController.Instance.uiType} {scene[5].transform.position} {scene[6].transform.position}");
	}

	static void Call(MonoBehaviour[] scene, string method)
	{
		foreach (MonoBehaviour o in scene)
		{
			// Only non-public instance methods are looked up, and a component without the method
			// is skipped.
			o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(o, null);
		}
	}

	static void Main()
	{
		MonoBehaviour[] scene = BuildScene();
		string line;
		// Stops at the end of input or once a component calls Application.Quit.
		while (!Application.quitCalled && (line = Console.ReadLine()) != null)
		{
			Frame(scene, line);
		}
	}
}
