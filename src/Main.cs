using UnityEngine;

/// <summary>
/// Holds which level runs (_State: 0, 2 and 3 are the students' levels, 1 is the Garden score
/// attack) and its timer, which it counts down and shows on the timer bar.
/// </summary>
public class Main : MonoBehaviour {
	
	public int _State;
	
	public float _Timer;
	
	public float _TimerMax = 30;
	
	public AudioClip _IntroOutroSound;
	
	public GameObject UITimerbar;
	
	UISlider _TimerBar;
	
	// Use this for initialization
	void Start () {
		
		_TimerBar = (UISlider) UITimerbar.GetComponent("UISlider");
		
		_Timer = _TimerMax;
	}
	
	// Update is called once per frame
	void Update () {
		
		// deltaTime is scaled, so the timer stops while time does.
		_Timer -= Time.deltaTime;
		
		_TimerBar.value = _Timer / _TimerMax;
	}
}
