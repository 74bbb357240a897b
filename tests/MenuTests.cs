/*
 * Drives the Main Menu scene through the logo and background fades, choosing and confirming a
 * mode, the help boxes and quitting, and checks what the menu sets as it starts: the cursor, the
 * window size and a random fact.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void LogoAndBackgroundFadeThenTheChosenLevelLoads()
	{
		Load("Main Menu");
		Run(2.5f);
		Assert.Equal(1, Get<TweenAlpha>("Logo").value);
		Run(2);
		Assert.Equal(0, Get<TweenAlpha>("Logo").value);
		Assert.Equal(0, Get<TweenAlpha>("Background").value);
		Run(2);
		Assert.Equal(1, Get<TweenAlpha>("Background").value);

		// Before any mode is chosen, ConfirmLoad leaves the menu loaded and the loading screen
		// hidden.
		Send("Menu", "ConfirmLoad");
		Assert.Equal("Main Menu", Application.loadedLevelName);
		Assert.False(Object("Loading").activeSelf);

		Send("Menu", "NormalModeClick");
		Run(0.1f);
		Assert.True(Object("Loading").activeSelf);
		// GetStreamProgressForLevel gives 1 for any registered scene; with that, the bar is
		// expected hidden and Confirm shown.
		Assert.False(Object("Bar").activeSelf);
		Assert.True(Object("Confirm").activeSelf);
		Send("Menu", "ConfirmLoad");
		// Sent outside a frame, the load happens before Send returns.
		Assert.Equal("Normal Mode", Application.loadedLevelName);

		Load("Main Menu");
		Send("Menu", "GardenOfTheMindClick");
		Send("Menu", "ConfirmLoad");
		Assert.Equal("Garden", Application.loadedLevelName);
	}

	[Fact]
	public void HelpBoxesHideTheMenuUntilClosedAndExitQuits()
	{
		Load("Main Menu");
		foreach (string help in new string[] { "Normal", "Garden" })
		{
			Send("Menu", help == "Normal" ? "NormalModehelp" : "GardenOfTheMindHelp");
			Assert.True(Object(help + "Help").activeSelf);
			Assert.False(Object("Background").activeSelf);
			Assert.False(Object("Buttons").activeSelf);

			Send("Menu", "CloseHelp");
			Assert.False(Object(help + "Help").activeSelf);
			Assert.True(Object("Background").activeSelf);
			Assert.True(Object("Buttons").activeSelf);
		}

		Object("Buttons").SetActive(false);
		Send("Menu", "EnableButtons");
		Assert.True(Object("Buttons").activeSelf);

		Send("Menu", "ExitGame");
		Assert.True(Engine.HasQuit);
	}

	[Fact]
	public void StartUpSetsCursorAndWindowAndShowsOneOfSevenFacts()
	{
		// Starting at 640x480 means the 1024x768 checked below was set by the menu, not left over
		// from an earlier test.
		Screen.SetResolution(640, 480, true);
		HashSet<string> facts = new HashSet<string>();
		// 200 loads make it all but certain that each of the seven facts turns up.
		for (int load = 0; load < 200; load++)
		{
			Load("Main Menu");
			string fact = Get<UILabel>("Facts").text;
			Assert.StartsWith("Did you know:\n\n", fact);
			facts.Add(fact);
		}
		Assert.Equal(7, facts.Count);

		Assert.Same(Get<setcursor>("Cursor").cursorTexture, Cursor.texture);
		Assert.Equal(1024, Screen.width);
		Assert.Equal(768, Screen.height);
	}
}
