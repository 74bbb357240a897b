using System.Reflection;
using UnityEngine;

/// <summary>
/// The game's three scenes, built as Unity would load them: each object with its scripts and the
/// inspector values a scene would hold. Movies and textures are blank placeholders.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Main._State in Normal Mode: 0, 2 or 3, one student's level each.
	/// </summary>
	public static int _NormalModeState;

	public static void Register()
	{
		Engine.Scenes["Main Menu"] = MainMenu;
		Engine.Scenes["Normal Mode"] = () => Level("Normal Mode", _NormalModeState);
		Engine.Scenes["Garden"] = () => Level("Garden", 1);
	}

	static void MainMenu()
	{
		MenuState menu = new GameObject("Menu").AddComponent<MenuState>();
		menu._GameDevLogo = Fade("Logo", 0, 1, false);
		menu._MenuBackGround = Fade("Background", 0, 1, false);
		menu._Buttons = new GameObject("Buttons");
		menu._LoadingScreen = new GameObject("Loading");
		menu._LoadingBar = Add<UISlider>("Bar").gameObject;
		menu._ConfirmLoadButton = Hidden(new GameObject("Confirm"));
		menu._NormalHelpBox = Hidden(new GameObject("NormalHelp"));
		menu._GardenHelpBox = Hidden(new GameObject("GardenHelp"));

		Add<UILabel>("Facts").gameObject.AddComponent<BobRossFacts>();
		Add<setcursor>("Cursor").cursorTexture = new Texture2D("cursor");
		Add<StateManager>("State");
	}

	static void Level(string name, int state)
	{
		Main main = Add<Main>("Main");
		main.gameObject.AddComponent<AudioSource>();
		main._State = state;
		main._IntroOutroSound = new AudioClip("IntroOutro", 5);
		main.UITimerbar = Add<UISlider>("Timer").gameObject;

		ComboCounter combo = Label("Combo", "0").AddComponent<ComboCounter>();
		combo.gameObject.tag = "Combo";
		combo._NGUICombo = combo.gameObject;
		combo._NGUIScore = Label("Score", "0");

		GameObject screen = new GameObject("Screen");
		screen.AddComponent<Renderer>();
		MovieScreen movies = screen.AddComponent<MovieScreen>();
		foreach (FieldInfo field in typeof(MovieScreen).GetFields())
		{
			if (field.FieldType == typeof(MovieTexture))
				field.SetValue(movies, new MovieTexture(field.Name, 3));
			else if (field.FieldType == typeof(Texture))
				field.SetValue(movies, new Texture(field.Name));
		}
		movies.UIComboCounter = combo.gameObject;
		movies.UITimerbar = main.UITimerbar;
		movies._MainObject = main.gameObject;
		// Fades from black as the level opens; playing it backward fades to black again.
		movies._Blackscreen = Fade("Black", 1, 0, true);
		movies._GoSprite = Add<UISprite>("Go").gameObject;
		movies._GoSprite.AddComponent<GoSprit>();

		ScoreTimer clock = Label("Clock", "").AddComponent<ScoreTimer>();
		clock._MovieObject = screen;
		clock._LevelName = name;
		clock._HighScoreDisplay = Hidden(Label("BestTime", ""));
		clock._ClockDisplayBackground = Add<UISprite>("ClockBack").gameObject;
		clock._ComboCounterObject = combo.gameObject;
		Move(clock.gameObject, new Vector3(900, 740, 0));
		movies._ScoreTimerClock = clock.gameObject;

		for (int point = 1; point <= 50; point++)
			Add<PointObjectScript>("Point" + point);

		Camera camera = Add<Camera>("Camera");
		camera.gameObject.tag = "MainCamera";
		// One unit a pixel on a 1024x768 screen.
		camera.orthographicSize = 384;
		camera.transform.position = new Vector3(512, 384, 0);
		UIViewport viewport = Add<UIViewport>("Viewport");
		viewport.topLeft = new GameObject("TopLeft").transform;
		viewport.topLeft.position = new Vector3(256, 576, 0);
		viewport.bottomRight = new GameObject("BottomRight").transform;
		viewport.bottomRight.position = new Vector3(768, 192, 0);

		if (state == 1)
		{
			GardenScore score = combo._NGUIScore.AddComponent<GardenScore>();
			score._MovieObject = screen;
			score._HighScoreDisplay = Hidden(Label("BestScore", ""));
			score._ScoreBackGround = Add<UISprite>("ScoreBack").gameObject;
			score._ScoreLabel = Label("Caption", "Score");
			score.UIComboCounter = combo.gameObject;
			Move(score.gameObject, new Vector3(100, 740, 0));
		}
	}

	static T Add<T>(string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	static GameObject Label(string name, string text)
	{
		UILabel label = Add<UILabel>(name);
		label.text = text;
		return label.gameObject;
	}

	static GameObject Hidden(GameObject hidden)
	{
		hidden.SetActive(false);
		return hidden;
	}

	/// <summary>
	/// A TweenAlpha from one alpha to another; enabled, it plays as the scene opens.
	/// </summary>
	static GameObject Fade(string name, float from, float to, bool enabled)
	{
		TweenAlpha fade = Add<TweenAlpha>(name);
		fade.from = from;
		fade.to = to;
		fade.enabled = enabled;
		return fade.gameObject;
	}

	/// <summary>
	/// A TweenPosition, not playing yet, that moves the object from where it stands to the
	/// screen's centre.
	/// </summary>
	static void Move(GameObject moved, Vector3 from)
	{
		TweenPosition tween = moved.AddComponent<TweenPosition>();
		moved.transform.position = from;
		tween.from = from;
		tween.to = new Vector3(512, 384, 0);
		tween.enabled = false;
	}
}
