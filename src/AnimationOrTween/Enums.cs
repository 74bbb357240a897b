/// <summary>
/// Empty type; nothing in this file uses it.
/// </summary>
internal class TweenVersionMarker
{
}

namespace AnimationOrTween
{
	/// <summary>
	/// What to do with the target when playing starts.
	/// </summary>
	
	public enum EnableCondition
	{
		DoNothing,
		EnableThenPlay,
	}

	/// <summary>
	/// What to do with the target when the period has ended.
	/// </summary>
	
	public enum DisableCondition
	{
		/// <summary>
		/// The values match Direction, -1 for reverse and 1 for forward, so a direction can be
		/// compared with these numbers.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	/// <summary>
	/// What sort of trigger should be applied to an animation or tween.
	/// </summary>

	public enum Trigger
	{
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}

	/// <summary>
	/// Direction the animation is supposed to be playing.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Toggle is 0, between the two real directions, so the sign gives the direction.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
