/*
 * Once _Start is true, makes this object's UISprite blink on and off in quarter-second steps, then
 * destroys the object at 1.25 seconds.
 */
using UnityEngine;

public class GoSprit : MonoBehaviour {
	
	float _BlinkTimer;
				UISprite _UISprite;
	public bool _Start;
	// Use this for initialization
	void Start () {
		
		_UISprite = (UISprite) gameObject.GetComponent("UISprite");
		
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
		if(_Start){
			_BlinkTimer += Time.deltaTime;
			
			// Visible from 0 to 0.25, 0.5 to 0.75 and after 1.0 seconds; hidden from 0.25 to 0.5
			// and 0.75 to 1.0.
			if(_BlinkTimer < 0.25f || _BlinkTimer >= 0.50f && _BlinkTimer < 0.75f  || _BlinkTimer > 1.00f){
				_UISprite.enabled = true;
			}
			
			else if(_BlinkTimer >= 0.25f && _BlinkTimer <0.50f || _BlinkTimer >=0.75f && _BlinkTimer < 1.00f ){
				_UISprite.enabled = false;
			}
			
			if(_BlinkTimer >= 1.25f){
				Destroy(gameObject);
			}	
			
		}
		
		
		
		
	}
}
