using UnityEngine;

public class setcursor : MonoBehaviour {
	
	public Texture2D cursorTexture;
	public CursorMode cursorMode;
	
	/// <summary>
	/// Zero puts the hotspot at the top-left corner of cursorTexture.
	/// </summary>
	private Vector2 cursorSpot = Vector2.zero;
	
	// Use this for initialization
	void Start () {
	Cursor.SetCursor(cursorTexture, cursorSpot, cursorMode);

	// Fixed 1024 by 768 windowed; false means not full screen.
	Screen.SetResolution(1024,768,false);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
