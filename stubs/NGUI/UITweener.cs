// Stand-in for NGUI's tweens, not NGUI itself: enabling a tween plays it, PlayReverse plays it
// backward, and it disables itself at its end. Tweens run in real time, whatever Time.timeScale is.
using UnityEngine;
using AnimationOrTween;

public abstract class UITweener : MonoBehaviour
{
	public float duration = 1f;

	/// <summary>
	/// 0 at the tween's start, 1 at its end.
	/// </summary>
	public float factor;

	public Direction direction = Direction.Forward;

	void Update ()
	{
		factor += (int) direction * Time.unscaledDeltaTime / duration;
		if (factor >= 1 || factor <= 0)
		{
			factor = factor >= 1 ? 1 : 0;
			enabled = false;
		}
		OnUpdate();
	}

	public void PlayReverse ()
	{
		direction = Direction.Reverse;
		enabled = true;
	}

	protected virtual void OnUpdate ()
	{
	}
}

public class TweenAlpha : UITweener
{
	public float from = 1f;

	public float to = 1f;

	public float value { get { return from + (to - from) * factor; } }
}

public class TweenPosition : UITweener
{
	public Vector3 from;

	public Vector3 to;

	protected override void OnUpdate ()
	{
		transform.position = new Vector3(from.x + (to.x - from.x) * factor, from.y + (to.y - from.y) * factor, from.z + (to.z - from.z) * factor);
	}
}
