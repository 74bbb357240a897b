/*
 * Plays the Normal Mode and Garden scenes through SceneTest: it sends the messages that clicks or
 * scene events would send, runs frames of 1/30 s, then checks labels, textures, tweens,
 * Time.timeScale and PlayerPrefs. Messages sent from a test arrive outside a frame, so any Destroy
 * or LoadLevel they cause takes effect before Send returns.
 */
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest
{
	[Fact]
	public void CombosAddUpAndCommitTimesTheMultiplier()
	{
		Load("Normal Mode");
		ComboCounter combo = Get<ComboCounter>("Combo");
		Send("Point1", "DestroyPoints");
		// Object also finds hidden objects, so null here means the point was destroyed, not merely
		// hidden.
		Assert.Null(Object("Point1"));
		Assert.Equal("5", Get<UILabel>("Combo").text);
		Assert.Equal(new Vector3(1.15f, 1.15f, 1), combo.transform.localScale);
		Run(0.25f);
		Assert.Equal(new Vector3(1, 1, 1), combo.transform.localScale);

		combo._ComboMultiplier = 3;
		Run(0.1f);
		Assert.Equal(1f / 3 + 0.25f, Time.timeScale);
		Send("Point2", "DestroyPoints");
		Assert.Equal("10X3", Get<UILabel>("Combo").text);
		Send("Combo", "CommitCombo");
		Run(1.5f);
		Assert.Equal("0", Get<UILabel>("Score").text);
		Run(0.3f);
		Assert.Equal("30", Get<UILabel>("Score").text);
		Assert.Equal("0", Get<UILabel>("Combo").text);
		Assert.Equal(1, combo._ComboMultiplier);

		combo._ComboMultiplier = 0;
		Send("Point3", "DestroyPoints");
		Send("Combo", "CommitCombo");
		Run(2);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(30, combo._ScoreTotal);
		Send("Combo", "ClearCombo");
		Assert.Equal("0", Get<UILabel>("Combo").text);
		Assert.Equal(0, combo._ComboMultiplier);
	}

	[Fact]
	public void StudentLevelPlaysClipsAsTheScoreGrowsUntilBeaten()
	{
		Load("Normal Mode");
		Main main = Get<Main>("Main");
		MovieScreen screen = Get<MovieScreen>("Screen");
		ComboCounter combo = Get<ComboCounter>("Combo");
		Send("Screen", "StartUpComplete");
		Run(1);
		Assert.Equal("hiThere", Showing("Screen"));
		Assert.Equal(0, Time.timeScale);
		// Time.deltaTime is the frame's seconds times timeScale, so with timeScale at 0 Main's
		// timer stands still; the range leaves room for the frames run before the pause.
		Assert.InRange(main._Timer, 29.9f, 30);

		Run(2.1f);
		UISprite go = Get<UISprite>("Go");
		bool blinked = false;
		// This allows at most 45 frames, 1.5 s, for the Go sprite to blink off at least once and
		// then be removed.
		for (int frame = 0; frame < 45 && Object("Go") != null; frame++)
		{
			Run(1 / 30f);
			blinked |= !go.enabled;
		}
		Assert.True(blinked);
		Assert.Null(Object("Go"));
		Assert.True(Get<ScoreTimer>("Clock")._startTimer);

		for (int point = 1; point <= 41; point++)
			Send("Point" + point, "DestroyPoints");
		Send("Combo", "CommitCombo");
		Run(1.2f);
		Assert.Equal("205", Get<UILabel>("Score").text);
		Assert.Equal("lvl1_1", Showing("Screen"));
		combo._ScoreTotal = 401;
		Run(0.1f);
		Assert.Equal("lvl1_2", Showing("Screen"));

		combo._ScoreTotal = 3201;
		Run(1);
		Assert.Equal("lvl1_16", Showing("Screen"));
		Run(3);
		Assert.Equal("lvl1_Finished", Showing("Screen"));
		Assert.Same(main._IntroOutroSound, main.audio.clip);
		Assert.True(main.audio.isPlaying);
		Assert.False(screen._BeatLvl);
		Run(4);
		Assert.True(screen._BeatLvl);
		// Black fades from 1 to 0, so a value of 1 means it played backward to its start, back to
		// black.
		Assert.Equal(1, Get<TweenAlpha>("Black").value);
	}

	[Fact]
	public void TimerRunningOutEndsATimedLevelAfterTheGameOverClip()
	{
		Load("Normal Mode");
		MovieScreen screen = Get<MovieScreen>("Screen");
		Send("Screen", "StartUpComplete");
		Run(3.5f);
		Run(30);
		Assert.Equal("_GameOver", Showing("Screen"));
		Assert.Equal(0, Time.timeScale);
		Assert.False(screen._GameEnded);
		Run(3);
		Assert.True(screen._GameEnded);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void GardenEndsWithItsClipAndKeepsTheBestScore()
	{
		Load("Garden");
		Main main = Get<Main>("Main");
		MovieScreen screen = Get<MovieScreen>("Screen");
		Assert.Equal("1000", Get<UILabel>("BestScore").text);
		Send("Screen", "StartUpComplete");
		Run(0.1f);
		Assert.Equal("_Scoreattack", Showing("Screen"));
		Assert.Equal(20, main._TimerMax);
		Assert.InRange(main._Timer, 19.8f, 20);

		main._Timer = 0;
		Get<ComboCounter>("Combo")._ScoreTotal = 1500;
		Run(0.1f);
		Assert.Equal("_Scoreattack", Showing("Screen"));
		Assert.False(screen._BeatLvl);
		Assert.False(Object("BestScore").activeSelf);
		Run(3);
		Assert.True(screen._BeatLvl);
		Assert.Equal(1500, PlayerPrefs.GetInt("GardenBestScore"));
		Assert.True(Object("BestScore").activeSelf);
	}

	[Fact]
	public void ClockShowsTheBestTimeAndRecordsABetterOne()
	{
		PlayerPrefs.SetFloat("Normal ModeBestTime", 83.456f);
		Load("Normal Mode");
		// 83.456 s reads as minutes, seconds and rounded hundredths; with nothing saved, the label
		// shows 08:20:00, which is 500 s in the same form.
		Assert.Equal("01:23:46", Get<UILabel>("BestTime").text);
		PlayerPrefs.DeleteAll();
		Load("Normal Mode");
		Assert.Equal("08:20:00", Get<UILabel>("BestTime").text);

		ScoreTimer clock = Get<ScoreTimer>("Clock");
		Send("Clock", "StartTimer");
		Run(1);
		// Run(1) is 30 frames of 1/30 s, so about one second; the range absorbs float error.
		Assert.InRange(clock._timer, 0.95f, 1.05f);
		Get<ComboCounter>("Combo")._ComboMultiplier = 3;
		float counted = clock._timer;
		Run(1);
		Assert.Equal(counted, clock._timer);

		Get<MovieScreen>("Screen")._BeatLvl = true;
		Run(0.1f);
		Assert.False(clock._startTimer);
		Assert.True(Object("BestTime").activeSelf);
		Assert.Equal(counted, PlayerPrefs.GetFloat("Normal ModeBestTime"));

		Send("Clock", "MainMenu");
		// A LoadLevel sent outside a frame loads at once, so the level name has already changed.
		Assert.Equal("Main Menu", Application.loadedLevelName);
		Load("Garden");
		Send("Score", "MainMenu");
		Assert.Equal("Main Menu", Application.loadedLevelName);
	}

	[Fact]
	public void ViewportFollowsItsMarkersAndStateManagerGoes()
	{
		// Screen is static and SceneTest does not reset it, so the size is set before loading.
		Screen.SetResolution(1024, 768, false);
		Load("Normal Mode");
		Camera viewport = Get<Camera>("Viewport");
		// With the camera at (512, 384) and orthographicSize 384, one unit is 768 / 768 = 1 pixel,
		// so the markers land at (256, 576) and (768, 192), giving x 256/1024 = 0.25, y 192/768 =
		// 0.25 and a size of 0.5 by 0.5.
		Assert.Equal(new Rect(0.25f, 0.25f, 0.5f, 0.5f), viewport.rect);
		Assert.Equal(0.5f, viewport.orthographicSize);

		Get<UIViewport>("Viewport").topLeft = null;
		viewport.rect = new Rect(0, 0, 1, 1);
		Run(0.1f);
		Assert.Equal(new Rect(0, 0, 1, 1), viewport.rect);

		Load("Main Menu");
		Send("State", "DestroyMe");
		Assert.Null(Object("State"));
	}
}
