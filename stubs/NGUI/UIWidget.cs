// Stand-in for NGUI's widgets, not NGUI itself: only what the game's scripts set. Nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public int depth;
}

public class UILabel : UIWidget
{
	public string text = string.Empty;
}

public class UISprite : UIWidget
{
}

public class UISlider : MonoBehaviour
{
	float _Value = 1f;

	/// <summary>
	/// Kept within 0..1.
	/// </summary>
	public float value
	{
		get { return _Value; }
		set { _Value = value < 0 ? 0 : value > 1 ? 1 : value; }
	}
}
