/*
 * Drives the example scene frame by frame with scripted input lines and checks the printed output:
 * menu clicks, store buttons, quitting, the loading label and the staff's pull on wine. Each Run
 * builds a new scene and captures all console output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
	static string Run(params string[] lines)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		MonoBehaviour[] scene = Program.BuildScene();
		foreach (string line in lines)
		{
			Program.Frame(scene, line);
		}
		// Dropping carriage returns lets the expected strings use plain newlines on any platform.
		return output.ToString().Replace("\r", "");
	}

	[Fact]
	public void MenuButtonsSwitchScreenWithClickSound()
	{
		string output = Run("click 400 160", "click 400 240", "click 400 320", "click 10 10");
		Assert.Equal(3, output.Split("sound click").Length - 1);
		Assert.Matches("(?s)LocationMenu.*OptionsMenu.*StatsMenu.*StatsMenu", output);
	}

	[Fact]
	public void MoreGamesOpenTheStores()
	{
		Assert.Contains("(300, 370, 200, 60)\nopen https://itunes.apple.com/", Run("click 400 400"));
		Assert.Contains("(300, 450, 200, 60)\nopen https://play.google.com/", Run("click 400 470"));
	}

	[Fact]
	public void EscapeQuits()
	{
		Run("");
		Assert.False(Application.quitCalled);
		Run("escape");
		Assert.True(Application.quitCalled);
	}

	[Fact]
	public void LoadingDrawsOnlyTheGreenLabel()
	{
		// On the 800 by 480 screen, a 200 by 50 rect centred on both axes starts at (300, 215).
		Assert.Equal("label Loading... (300, 215, 200, 50) Color { r = 0, g = 1, b = 0 }\nMainMenu (3, 0, 4) (0, 0, 20)\n", Run("loading"));
	}

	[Fact]
	public void GoldenStaffPullsOnlyNearWine()
	{
		string output = Run("", "staff");
		Assert.Contains("MainMenu (3, 0, 4) (0, 0, 20)\n", output);
		// The runner stays at the origin, so the wine at distance 5 moves 0.3 toward it, from (3,
		// 0, 4) to (2.82, 0, 3.76), while the one at 20 stays put.
		Assert.EndsWith("MainMenu (2.82, 0, 3.76) (0, 0, 20)\n", output);
	}
}
