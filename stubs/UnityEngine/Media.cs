// Stand-in for the Unity engine, not Unity itself: textures, sound and cameras hold only what the
// game's scripts use. Nothing is drawn or heard; movies and sound run by the frames' real time.
namespace UnityEngine
{
	public class Texture : Object
	{
		public Texture(string name)
		{
			this.name = name;
		}
	}

	public class Texture2D : Texture
	{
		public Texture2D(string name) : base(name)
		{
		}
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class AudioClip : Object
	{
		public float length;

		public AudioClip(string name, float length)
		{
			this.name = name;
			this.length = length;
		}
	}

	/// <summary>
	/// A movie with its sound track, an AudioClip of the same length.
	/// </summary>
	public class MovieTexture : Texture
	{
		public float duration;

		public AudioClip audioClip;

		float _PlayedAt = float.NegativeInfinity;

		public MovieTexture(string name, float duration) : base(name)
		{
			this.duration = duration;
			audioClip = new AudioClip(name, duration);
		}

		/// <summary>
		/// Plays from the start.
		/// </summary>
		public void Play()
		{
			_PlayedAt = Engine.Now;
		}

		public bool isPlaying { get { return Engine.Now - _PlayedAt < duration; } }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		float _PlayedAt = float.NegativeInfinity;

		public void Play()
		{
			_PlayedAt = Engine.Now;
		}

		public bool isPlaying { get { return clip != null && Engine.Now - _PlayedAt < clip.length; } }

		/// <summary>
		/// Seconds into the clip while it plays, else 0.
		/// </summary>
		public float time { get { return isPlaying ? Engine.Now - _PlayedAt : 0; } }
	}

	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0, 0, 1, 1);

		public float orthographicSize = 5;

		/// <summary>
		/// The camera on the active object tagged "MainCamera".
		/// </summary>
		public static Camera main
		{
			get
			{
				GameObject[] tagged = GameObject.FindGameObjectsWithTag("MainCamera");
				return tagged.Length == 0 ? null : (Camera) tagged[0].GetComponent(typeof(Camera));
			}
		}

		/// <summary>
		/// The orthographic projection of a camera that fills the screen.
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 eye = transform.position;
			float pixelsPerUnit = Screen.height / (2 * orthographicSize);
			return new Vector3((position.x - eye.x) * pixelsPerUnit + Screen.width / 2f, (position.y - eye.y) * pixelsPerUnit + Screen.height / 2f, position.z - eye.z);
		}
	}
}
