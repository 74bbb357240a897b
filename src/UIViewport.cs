using UnityEngine;

/// <summary>
/// Attaching this script to a camera will constrain the screen to the rectangle of the specified transforms.
/// </summary>

[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
	/// <summary>
	/// Screen-space source for the markers; when left unassigned, Start replaces it with the main
	/// camera.
	/// </summary>
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
	public float fullSize = 1f;

	Camera mCam;

	void Start ()
	{
		mCam = camera;

		// Fall back to the main camera if the source isn't specified
		if (sourceCamera == null) sourceCamera = Camera.main;
	}

	void LateUpdate ()
	{
		if (topLeft != null && bottomRight != null)
		{
			Vector3 topLeftPos = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 bottomRightPos = sourceCamera.WorldToScreenPoint(bottomRight.position);

			// Screen y grows upward, so the bottom marker gives the rect's y. On a 1024x768
			// screen, markers at (256,576) and (768,192) give x 0.25, y 0.25, width 0.5, height
			// 0.5.
			Rect rect = new Rect(topLeftPos.x / Screen.width, bottomRightPos.y / Screen.height,
				(bottomRightPos.x - topLeftPos.x)/ Screen.width, (topLeftPos.y - bottomRightPos.y) / Screen.height);

			// Scales the orthographic size with the viewport height, so 0.5 of the screen gives
			// half of fullSize.
			float size = fullSize * rect.height;

			if (rect != mCam.rect) mCam.rect = rect;
			if (mCam.orthographicSize != size) mCam.orthographicSize = size;
		}
	}
}
