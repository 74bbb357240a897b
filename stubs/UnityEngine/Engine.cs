// Stand-in for the Unity engine, not Unity itself. Engine is the stand-in's own frame loop and
// scene list, doing the Unity player's part; the rest are the static services the scripts call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// The objects of the loaded scene.
		/// </summary>
		public static List<GameObject> Objects = new List<GameObject>();

		/// <summary>
		/// Each scene is a builder under its name; loading a scene runs it.
		/// </summary>
		public static Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

		public static bool HasQuit;

		/// <summary>
		/// Real seconds that the frames have run.
		/// </summary>
		internal static float Now;

		static bool _InFrame;

		static List<Action> _AtFrameEnd = new List<Action>();

		/// <summary>
		/// Runs one frame of that many real seconds: Start on each script not started yet, then
		/// every Update, then every LateUpdate; what was destroyed or loaded happens at its end.
		/// </summary>
		public static void Frame(float seconds)
		{
			Now += seconds;
			Time.unscaledDeltaTime = seconds;
			Time.deltaTime = seconds * Time.timeScale;
			_InFrame = true;
			Run("Start", true);
			Run("Update", false);
			Run("LateUpdate", false);
			_InFrame = false;
			List<Action> due = _AtFrameEnd;
			_AtFrameEnd = new List<Action>();
			foreach (Action action in due)
				action();
		}

		/// <summary>
		/// At the frame's end while a frame runs, else at once.
		/// </summary>
		internal static void Later(Action action)
		{
			if (_InFrame)
				_AtFrameEnd.Add(action);
			else
				action();
		}

		static void Run(string method, bool starting)
		{
			foreach (GameObject found in Objects.ToArray())
			{
				if (!found.activeSelf)
					continue;
				foreach (Component component in found.components.ToArray())
				{
					MonoBehaviour script = component as MonoBehaviour;
					// Start once before the script's first Update; a script that has not started
					// gets no Update.
					if (script == null || !script.enabled || script.started == starting)
						continue;
					script.started = true;
					script.Call(method);
				}
			}
		}

		internal static void Load(string name)
		{
			Action build;
			if (!Scenes.TryGetValue(name, out build))
			{
				Console.Error.WriteLine("Level '" + name + "' couldn't be loaded: it is not in the build");
				return;
			}
			Objects.Clear();
			Application.loadedLevelName = name;
			build();
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel(string name)
		{
			Engine.Later(() => Engine.Load(name));
		}

		public static float GetStreamProgressForLevel(string levelName)
		{
			return Engine.Scenes.ContainsKey(levelName) ? 1 : 0;
		}

		public static void Quit()
		{
			Engine.HasQuit = true;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }

		public static float unscaledDeltaTime { get; internal set; }

		public static float timeScale = 1;
	}

	public static class Screen
	{
		public static int width = 640;

		public static int height = 480;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public enum CursorMode
	{
		Auto,
		ForceSoftware,
	}

	public static class Cursor
	{
		public static Texture2D texture;

		public static Vector2 hotspot;

		public static CursorMode mode;

		public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode mode)
		{
			Cursor.texture = texture;
			Cursor.hotspot = hotspot;
			Cursor.mode = mode;
		}
	}

	public static class Random
	{
		static System.Random _Random = new System.Random();

		/// <summary>
		/// The integer form excludes max.
		/// </summary>
		public static int Range(int min, int max)
		{
			return _Random.Next(min, max);
		}
	}

	/// <summary>
	/// Kept in memory; Save writes them to a plain text file in the working directory, which the
	/// next run reads back.
	/// </summary>
	public static class PlayerPrefs
	{
		const string _File = "PlayerPrefs.txt";

		static Dictionary<string, string> _Values;

		static Dictionary<string, string> Values
		{
			get
			{
				if (_Values == null)
				{
					_Values = new Dictionary<string, string>();
					if (File.Exists(_File))
					{
						foreach (string line in File.ReadAllLines(_File))
						{
							string[] pair = line.Split('\t');
							_Values[pair[0]] = pair[1];
						}
					}
				}
				return _Values;
			}
		}

		/// <summary>
		/// 0 for a key that was never set.
		/// </summary>
		public static int GetInt(string key)
		{
			string text;
			int value;
			Values.TryGetValue(key, out text);
			int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
			return value;
		}

		public static float GetFloat(string key)
		{
			string text;
			float value;
			Values.TryGetValue(key, out text);
			float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value.ToString("R", CultureInfo.InvariantCulture);
		}

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in Values)
				lines.Add(pair.Key + "\t" + pair.Value);
			File.WriteAllLines(_File, lines);
		}

		public static void DeleteAll()
		{
			Values.Clear();
		}
	}
}
