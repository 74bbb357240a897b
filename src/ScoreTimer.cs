using UnityEngine;

public class ScoreTimer : MonoBehaviour
{
	public float _minutes;
	public float _seconds;
	public float _milliseconds;
	public float _timer;
	
	public bool _startTimer;
	
	public UILabel _ClockDisplay;
	
	public GameObject _MovieObject;
	public MovieScreen _MovieScript;
	
	public string _LevelName;
	public float _LvLBestTime;
	
	public GameObject _HighScoreDisplay;
	public GameObject _ClockDisplayBackground;
	private UISprite _ClockBackGroundSprite;
	
	public UILabel _BestTimeDisplay;

	public GameObject _ComboCounterObject;
	public ComboCounter _ComboCounter;
	
	private TweenPosition _Tweener;
	
	// Use this for initialization
	void Start () 
	{
		_ClockDisplay = (UILabel)gameObject.GetComponent("UILabel");
		
		_MovieScript = (MovieScreen)_MovieObject.GetComponent("MovieScreen");
		
		_LvLBestTime = PlayerPrefs.GetFloat(_LevelName+"BestTime");
		
		_Tweener = (TweenPosition)gameObject.GetComponent("TweenPosition");
		_ClockBackGroundSprite = (UISprite)_ClockDisplayBackground.GetComponent("UISprite");
		
		_BestTimeDisplay = (UILabel)_HighScoreDisplay.GetComponent("UILabel");
		
		_ComboCounter = (ComboCounter)_ComboCounterObject.GetComponent("ComboCounter");

		
		//put an arbitrary amount in the _LvLBestTime if the var is empty
		if(_LvLBestTime <= 1)
		{
			_LvLBestTime = 500;
		}
		
		_minutes = Mathf.Floor(_LvLBestTime/60);
		// Remainder after whole minutes, e.g. 83.456 gives 1 minute and 23.456 seconds, shown as
		// "23".
		_seconds = _LvLBestTime%60;
		// Hundredths of a second: 83.456 gives 8345.6 % 100 = 45.6, shown as "46".
		_milliseconds = (_LvLBestTime*100)%100;
		
		_BestTimeDisplay.text = _minutes.ToString("00") +":"+ _seconds.ToString("00") +":"+ _milliseconds.ToString("00");
		
		
		
		// Cleared so the clock label starts at 00:00:00 rather than showing the best time.
		_minutes = 0;
		_seconds = 0;
		_milliseconds = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		_ClockDisplay.text = _minutes.ToString("00") +":"+ _seconds.ToString("00") +":"+ _milliseconds.ToString("00");
		
		// Checked every frame, so once the level is beaten StopTimer runs again each frame,
		// re-saving whenever the time still beats the best time.
		if(_MovieScript._BeatLvl)
		{
			StopTimer();
		}
		
		if(_startTimer && _ComboCounter._ComboMultiplier == 1)
		{
			// Accumulates only while running and no combo multiplier other than 1 is active, so
			// combo time is left out of the recorded time.
			_timer = _timer + Time.deltaTime;
		}
		
		_minutes = Mathf.Floor(_timer/60);
		_seconds = _timer%60;
		_milliseconds = (_timer*100)%100;
	}
	
	public void StartTimer()
	{
		_startTimer = true;
	}
	
	public void StopTimer()
	{
		_startTimer = false;
		
		_HighScoreDisplay.SetActive(true);
		
		//move the clock to the center of the screen, and enlarge it
		_Tweener.enabled = true;
		
		//move the clock text to the front.
		_ClockDisplay.depth = 6;
		_ClockBackGroundSprite.depth = 5;
		
		//if time is better than the best time, record
		if(_timer < _LvLBestTime)
		{
			// The key is per level, so each level keeps its own best time.
			PlayerPrefs.SetFloat(_LevelName+"BestTime", _timer);
			PlayerPrefs.Save();
		}
	}
	
	public void MainMenu()
	{
		Application.LoadLevel("Main Menu");
	}
}
