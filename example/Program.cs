using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Does the Unity player's part: loads the menu, then reads one command a line. "OBJECT METHOD"
/// sends METHOD to that object, as a click or a scene's event does; "wait SECONDS" runs frames of
/// 1/30 s. After each command it prints what a player would see change.
/// </summary>
static class Program
{
	const float _Frame = 1 / 30f;

	static string _Level;

	static Dictionary<GameObject, string[]> _Seen = new Dictionary<GameObject, string[]>();

	static void Main(string[] args)
	{
		if (args.Length > 0)
			Scenes._NormalModeState = int.Parse(args[0]);
		Scenes.Register();
		Application.LoadLevel("Main Menu");
		Tell();
		string line;
		while (!Engine.HasQuit && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			GameObject target = words.Length == 2 ? GameObject.Find(words[0]) : null;
			float seconds;
			if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
			{
				for (int frame = 0; frame < Math.Round(seconds / _Frame); frame++)
					Engine.Frame(_Frame);
			}
			else if (target != null)
				target.SendMessage(words[1]);
			else if (words.Length > 0)
				Console.WriteLine("unknown command: " + line);
			Tell();
		}
	}

	/// <summary>
	/// What a player sees of each object: whether it is shown, its label's text while shown and
	/// not empty, and its renderer's texture.
	/// </summary>
	static Dictionary<GameObject, string[]> Look()
	{
		Dictionary<GameObject, string[]> looks = new Dictionary<GameObject, string[]>();
		foreach (GameObject found in Engine.Objects)
		{
			UILabel label = (UILabel) found.GetComponent("UILabel");
			Renderer renderer = (Renderer) found.GetComponent("Renderer");
			Texture texture = renderer == null ? null : renderer.material.mainTexture;
			looks[found] = new string[] {
				found.activeSelf ? "shown" : "hidden",
				label != null && found.activeSelf && label.text != string.Empty ? label.text : null,
				texture == null ? null : texture.name,
			};
		}
		return looks;
	}

	static void Tell()
	{
		if (Application.loadedLevelName != _Level)
		{
			_Level = Application.loadedLevelName;
			Console.WriteLine("level " + _Level);
		}
		Dictionary<GameObject, string[]> now = Look();
		foreach (KeyValuePair<GameObject, string[]> look in now)
		{
			string[] was;
			if (!_Seen.TryGetValue(look.Key, out was))
				was = new string[] { look.Value[0], null, null };
			string name = look.Key.name;
			if (look.Value[0] != was[0])
				Console.WriteLine(name + " " + look.Value[0]);
			if (look.Value[1] != null && look.Value[1] != was[1])
				Console.WriteLine(name + ": " + look.Value[1].Replace("\n", " "));
			if (look.Value[2] != null && look.Value[2] != was[2])
				Console.WriteLine(name + " shows " + look.Value[2]);
		}
		_Seen = now;
	}
}
