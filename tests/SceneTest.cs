using System;
using UnityEngine;
using Xunit;

// The engine's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Loads the example's own scenes, sends messages to their objects and runs frames, as the
/// player does.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Engine.HasQuit = false;
		Scenes._NormalModeState = 0;
		Scenes.Register();
	}

	/// <summary>
	/// Loads the scene and runs its first frames.
	/// </summary>
	protected static void Load(string scene)
	{
		Application.LoadLevel(scene);
		Run(0.1f);
	}

	protected static void Run(float seconds)
	{
		for (int frame = 0; frame < Math.Round(seconds * 30); frame++)
			Engine.Frame(1 / 30f);
	}

	/// <summary>
	/// The scene's object of that name, shown or hidden.
	/// </summary>
	protected static GameObject Object(string name)
	{
		return Engine.Objects.Find(found => found.name == name);
	}

	protected static T Get<T>(string name) where T : Component
	{
		return (T) Object(name).GetComponent(typeof(T));
	}

	protected static void Send(string name, string method)
	{
		Object(name).SendMessage(method);
	}

	protected static string Showing(string name)
	{
		return Get<Renderer>(name).material.mainTexture.name;
	}
}
