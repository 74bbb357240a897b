/*
 * Plays a scripted series of video clips on this object's material, moving to the next clip as the
 * player's score rises, in one of four modes picked by Main's _State value. Start caches
 * components from the linked objects. Each frame, Update then checks whether the timer bar has run
 * out, counts idle time between clips, and walks that mode's ladder keyed by _MoviesPlayed. Each
 * rung of the ladder needs both the exact previous step number and a higher score total.
 * MovieStart plays whatever clip sits in movie, so callers assign movie first. StartUpComplete
 * must run before any mode begins, and a run ends by calling PlayReverse on the TweenAlpha of
 * _Blackscreen and raising _GameEnded or _BeatLvl.
 */
using UnityEngine;
 
 
/// <summary>
/// The attribute ensures an AudioSource exists on this object. The audio property plays clip
/// soundtracks through it in MovieStart, GardenoftheMind and the game-over branch.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class MovieScreen : MonoBehaviour {
	// this plays a movie
 
	
	public AudioSource movieAudioPlayer;
	
	/// <summary>
	/// The clip currently shown. Update reads its isPlaying on every frame before any branch
	/// replaces it, so it needs a value assigned in the Inspector before the first frame.
	/// </summary>
	public MovieTexture movie;
	
	/// <summary>
	/// The single clip for mode 1, played by GardenoftheMind; that mode ends as soon as this clip
	/// stops.
	/// </summary>
	public MovieTexture _Scoreattack;
	
	//student 1
	public MovieTexture hiThere;
	public MovieTexture lvl1_1;
	public MovieTexture lvl1_2;
	public MovieTexture lvl1_3;
	public MovieTexture lvl1_4;
	public MovieTexture lvl1_5;
	public MovieTexture lvl1_6;
	public MovieTexture lvl1_7;
	public MovieTexture lvl1_8;
	public MovieTexture lvl1_9;
	public MovieTexture lvl1_10;
	public MovieTexture lvl1_11;
	public MovieTexture lvl1_12;
	public MovieTexture lvl1_13;
	public MovieTexture lvl1_14;
	public MovieTexture lvl1_15;
	public MovieTexture lvl1_16;
	
	//student 2
	public MovieTexture lvl2_1;
	public MovieTexture lvl2_2;
	public MovieTexture lvl2_3;
	public MovieTexture lvl2_4;
	public MovieTexture lvl2_5;
	public MovieTexture lvl2_6;
	public MovieTexture lvl2_7;
	public MovieTexture lvl2_8;
	public MovieTexture lvl2_9;
	public MovieTexture lvl2_10;
	public MovieTexture lvl2_11;
	public MovieTexture lvl2_12;
	public MovieTexture lvl2_13;
	public MovieTexture lvl2_14;
	public MovieTexture lvl2_15;
	public MovieTexture lvl2_16;
	public MovieTexture lvl2_17;
	public MovieTexture lvl2_18;
	public MovieTexture lvl2_19;
	public MovieTexture lvl2_20;
	
	//student 3
	public MovieTexture lvl3_1;
	public MovieTexture lvl3_2;
	public MovieTexture lvl3_3;
	public MovieTexture lvl3_4;
	public MovieTexture lvl3_5;
	public MovieTexture lvl3_6;
	public MovieTexture lvl3_7;
	public MovieTexture lvl3_8;
	public MovieTexture lvl3_9;
	public MovieTexture lvl3_10;
	public MovieTexture lvl3_11;
	public MovieTexture lvl3_12;
	public MovieTexture lvl3_13;
	public MovieTexture lvl3_14;
	
	/// <summary>
	/// A still image placed on the material after a level's last clip stops, while Main's
	/// intro/outro sound plays.
	/// </summary>
	public Texture lvl1_Finished;
	public Texture lvl2_Finished;
	public Texture lvl3_Finished;
	
	//sleutel om te bepalen welk stuk nu speelt
	public int _MoviesPlayed;
	/// <summary>
	/// Set by StartUpComplete; the first step of every mode waits for it, so nothing plays until it
	/// is called.
	/// </summary>
	public bool _start;
	
	//during a level
	public string _ColorLastMatch = "none";
	
	/// <summary>
	/// Played when the timer bar reaches zero in modes 0, 2 and 3. _MoviesPlayed is then set to 99,
	/// so this clip starts only once.
	/// </summary>
	public MovieTexture _GameOver;
	/// <summary>
	/// Raised once the game-over clip has finished; _BeatLvl is raised instead when a level's
	/// sequence completes.
	/// </summary>
	public bool _GameEnded;
	public bool _BeatLvl;
	
	//pointScript
	public GameObject UIComboCounter;
	public GameObject UITimerbar;
	/// <summary>
	/// These components are cached in Start by type name. Each linked GameObject must carry the
	/// named component, otherwise the field stays null and Update throws on its first access.
	/// </summary>
	private ComboCounter _ScoreKeeper;
	public GameObject _MainObject;
	private UISlider _TimerBar;
	private Main _Main;
	public GameObject _Blackscreen;
	private TweenAlpha _FadeOut;
	public GameObject _GoSprite;
	private GoSprit _StartGo;
	public GameObject _ScoreTimerClock;
	private ScoreTimer _Scoretimer;
	
	/// <summary>
	/// Seconds the current clip has been stopped. It resets to zero on any frame the clip plays, so
	/// it measures only the gap since the last clip ended.
	/// </summary>
	private float _TimeSinceLastMovie;
	
	
	// Use this for initialization
	void Start () {
	 	_ScoreKeeper = (ComboCounter)UIComboCounter.GetComponent("ComboCounter");
		_TimerBar = (UISlider)UITimerbar.GetComponent("UISlider");
		_Main = (Main)_MainObject.GetComponent("Main");
		_FadeOut = (TweenAlpha)_Blackscreen.GetComponent("TweenAlpha");
		_StartGo = (GoSprit)_GoSprite.GetComponent("GoSprit");
		_Scoretimer = (ScoreTimer)_ScoreTimerClock.GetComponent("ScoreTimer");
	}
	
	// Update is called once per frame
	void Update () {
		
		// Game over applies only to modes 0, 2 and 3; mode 1 ends on its own when its clip stops.
		// The 99 guard starts the game-over clip once, even though the bar stays at zero on later
		// frames.
		if(_TimerBar.value <= 0 && (_Main._State == 0 || _Main._State == 2 || _Main._State == 3)) 
		{
			
			if(_MoviesPlayed != 99)
			{
				//score wordt ge-updatet
				_ScoreKeeper._ComboMultiplier = 0;
				_MoviesPlayed = 99;
				renderer.material.mainTexture = _GameOver;
				audio.clip = _GameOver.audioClip;
			
				_GameOver.Play();
				audio.Play();
			}
		}
		
		if(_TimerBar.value <= 0 && (_Main._State == 0 || _Main._State == 2 || _Main._State == 3)) 
		{
			// Checked on later frames after the game-over clip stops. While the bar stays empty,
			// the fade, the _GameEnded flag and a combo multiplier of 1 are applied again on every
			// frame.
			if(_MoviesPlayed == 99 && !_GameOver.isPlaying)
			{
				_FadeOut.PlayReverse();
				_GameEnded = true;
				_ScoreKeeper._ComboMultiplier = 1;
			}
		}
		
		if(!movie.isPlaying)
		{
			_TimeSinceLastMovie = _TimeSinceLastMovie + Time.deltaTime;
		}
		else if(movie.isPlaying)
		{
			_TimeSinceLastMovie = 0.0f;
		}
		
		// Between 5 and 6 seconds of idle time, any recorded colour match is cleared. The branch
		// below therefore normally prints only a colour recorded after that window, for example
		// one set at 6.5 seconds of idle time.
		if(_TimeSinceLastMovie > 5f && _TimeSinceLastMovie < 6f)
		{
			_ColorLastMatch = "none";
		}
 		
 		if(_TimeSinceLastMovie > 6f)
 		{
 			// Each of the five known colours is printed once and then cleared; any other value is
 			// left as it is.
 			if(_ColorLastMatch == "red")
			{
				print(_ColorLastMatch);
				_ColorLastMatch = "none";
 			}
			else if(_ColorLastMatch == "blue")
			{
				print(_ColorLastMatch);
				_ColorLastMatch = "none";
			}
			else if(_ColorLastMatch == "green")
			{
				print(_ColorLastMatch);
				_ColorLastMatch = "none";
			}
			else if(_ColorLastMatch == "yellow")
			{
				print(_ColorLastMatch);
				_ColorLastMatch = "none";
			}
			else if(_ColorLastMatch == "white")
			{
				print(_ColorLastMatch);
				_ColorLastMatch = "none";
			}
		}
		
		//deel van student 1
		if(_Main._State == 0)
		{
			// First step of mode 0. With no score yet and _start raised, the hiThere clip plays,
			// the round timer is refilled to its maximum and the combo multiplier is set to 0.
			if(_ScoreKeeper._ScoreTotal == 0 && !movie.isPlaying && _MoviesPlayed == 0 && _start)
			{		
				_MoviesPlayed = 1;
				movie = hiThere;
				MovieStart();
				_Main._Timer = _Main._TimerMax;
				_ScoreKeeper._ComboMultiplier = 0;
			}
			
			else if(_ScoreKeeper._ScoreTotal == 0 && !movie.isPlaying && _MoviesPlayed == 1 && _start)
			{		
				// The step stays at 1. This branch runs on every frame while hiThere has ended and
				// the score is still 0: it sets the multiplier to 1, sets _StartGo._Start and
				// calls StartTimer each time, until the first points lift the score above 0.
				_MoviesPlayed = 1;
				_ScoreKeeper._ComboMultiplier = 1;
				_StartGo._Start = true;
				_Scoretimer.StartTimer();
			}
			
			
			else if(_ScoreKeeper._ScoreTotal > 200 && _MoviesPlayed == 1)
			{
				// Each later rung needs both the exact previous step and a score 200 higher, and
				// only one rung fires per frame. A rung starts its clip even if the previous clip
				// is still playing. For example, a jump from 150 to 650 points plays lvl1_1,
				// lvl1_2 and lvl1_3 on three consecutive frames, each replacing the one before.
				_MoviesPlayed = 2;
				movie = lvl1_1;
				MovieStart();
				

			}
			
			else if(_ScoreKeeper._ScoreTotal > 400 && _MoviesPlayed == 2)
			{
				_MoviesPlayed = 3;
				movie = lvl1_2;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 600 && _MoviesPlayed == 3)
			{
				_MoviesPlayed = 4;
				movie = lvl1_3;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 800 && _MoviesPlayed == 4)
			{
				_MoviesPlayed = 5;
				movie = lvl1_4;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 1000 && _MoviesPlayed == 5)
			{
				_MoviesPlayed = 6;
				movie = lvl1_5;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 1200 && _MoviesPlayed == 6)
			{
				_MoviesPlayed = 7;
				movie = lvl1_6;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 1400 && _MoviesPlayed == 7)
			{
				_MoviesPlayed = 8;
				movie = lvl1_7;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 1600 && _MoviesPlayed == 8)
			{
				_MoviesPlayed = 9;
				movie = lvl1_8;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 1800 && _MoviesPlayed == 9)
			{
				_MoviesPlayed = 10;
				movie = lvl1_9;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2000 && _MoviesPlayed == 10)
			{
				_MoviesPlayed = 11;
				movie = lvl1_10;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2200 && _MoviesPlayed == 11)
			{
				_MoviesPlayed = 12;
				movie = lvl1_11;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2400 && _MoviesPlayed == 12)
			{
				_MoviesPlayed = 13;
				movie = lvl1_12;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2600 && _MoviesPlayed == 13)
			{
				_MoviesPlayed = 14;
				movie = lvl1_13;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2800 && _MoviesPlayed == 14)
			{
				_MoviesPlayed = 15;
				movie = lvl1_14;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 3000 && _MoviesPlayed == 15)
			{
				_MoviesPlayed = 16;
				movie = lvl1_15;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 3200 && _MoviesPlayed == 16)
			{
				// The last clip sets the multiplier to 0 before it plays, and the level's ending
				// keeps it at 0.
				_ScoreKeeper._ComboMultiplier = 0;
				_MoviesPlayed = 17;
				movie = lvl1_16;
				MovieStart();
			}
			
			//einde level
			else if(_ScoreKeeper._ScoreTotal > 3200 && _MoviesPlayed == 17 && !movie.isPlaying)
			{
				// After the last clip stops, the finished image replaces the video. The sound
				// plays through Main's AudioSource, not this object's.
				_MoviesPlayed = 18;
				_ScoreKeeper._ComboMultiplier = 0;
				renderer.material.mainTexture = lvl1_Finished;
				_Main.audio.clip = _Main._IntroOutroSound;
				
				_Main.audio.Play();	
			}
			
			else if(_ScoreKeeper._ScoreTotal > 3200 && _MoviesPlayed == 18 && _Main.audio.time > 3)
			{
				// Once Main's sound has played past 3 seconds, the fade runs and _BeatLvl is
				// raised. Step 19 matches no branch, so mode 0 then stays idle.
				_MoviesPlayed = 19;
				_FadeOut.PlayReverse();
				_BeatLvl = true;
			}
		}
		
		//deel scoreAttack
		if(_Main._State == 1)
		{
			// Mode 1 has no score ladder. Its start step plays the single clip through
			// GardenoftheMind and sets _StartGo._Start.
			if(_ScoreKeeper._ScoreTotal == 0 && !movie.isPlaying && _MoviesPlayed == 0 && _start)
			{		
				_MoviesPlayed = 1;
				GardenoftheMind();
				_StartGo._Start = true;
			}
			
			// This is a separate if rather than an else, so it is also checked in the same frame
			// as the start step. When the clip stops at step 1, the mode ends.
			if(!movie.isPlaying && _MoviesPlayed == 1)
			{
				_MoviesPlayed = 2;
				_FadeOut.PlayReverse();
				_BeatLvl = true;
			}
		}
		
		//deel van student 2
		if(_Main._State == 2)
		{
			// Mode 2 follows the mode 0 pattern, but first sets Main's timer maximum to 25 and
			// then refills the timer from it. Its ladder runs 20 clips in 200-point steps up to
			// 4000, and it ends at steps 22 and 23.
			if(_ScoreKeeper._ScoreTotal == 0 && !movie.isPlaying && _MoviesPlayed == 0 && _start)
			{		
				_MoviesPlayed = 1;
				movie = hiThere;
				MovieStart();
				_Main._TimerMax = 25;
				_Main._Timer = _Main._TimerMax;
				_ScoreKeeper._ComboMultiplier = 0;
			}
			
			else if(_ScoreKeeper._ScoreTotal == 0 && !movie.isPlaying && _MoviesPlayed == 1 && _start)
			{		
				_MoviesPlayed = 1;
				_Main._TimerMax = 25;
				_ScoreKeeper._ComboMultiplier = 1;
				_StartGo._Start = true;
				_Scoretimer.StartTimer();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 200 && _MoviesPlayed == 1)
			{
				_MoviesPlayed = 2;
				movie = lvl2_1;
				MovieStart();				
			}
			
			else if(_ScoreKeeper._ScoreTotal > 400 && _MoviesPlayed == 2)
			{
				_MoviesPlayed = 3;
				movie = lvl2_2;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 600 && _MoviesPlayed == 3)
			{
				_MoviesPlayed = 4;
				movie = lvl2_3;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 800 && _MoviesPlayed == 4)
			{
				_MoviesPlayed = 5;
				movie = lvl2_4;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 1000 && _MoviesPlayed == 5)
			{
				_MoviesPlayed = 6;
				movie = lvl2_5;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 1200 && _MoviesPlayed == 6)
			{
				_MoviesPlayed = 7;
				movie = lvl2_6;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 1400 && _MoviesPlayed == 7)
			{
				_MoviesPlayed = 8;
				movie = lvl2_7;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 1600 && _MoviesPlayed == 8)
			{
				_MoviesPlayed = 9;
				movie = lvl2_8;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 1800 && _MoviesPlayed == 9)
			{
				_MoviesPlayed = 10;
				movie = lvl2_9;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2000 && _MoviesPlayed == 10)		
			{
				_MoviesPlayed = 11;
				movie = lvl2_10;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2200 && _MoviesPlayed == 11)
			{
				_MoviesPlayed = 12;
				movie = lvl2_11;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2400 && _MoviesPlayed == 12)
			{
				_MoviesPlayed = 13;
				movie = lvl2_12;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2600 && _MoviesPlayed == 13)
			{
				_MoviesPlayed = 14;
				movie = lvl2_13;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2800 && _MoviesPlayed == 14)
			{
				_MoviesPlayed = 15;
				movie = lvl2_14;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 3000 && _MoviesPlayed == 15)
			{
				_MoviesPlayed = 16;
				movie = lvl2_15;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 3200 && _MoviesPlayed == 16)
			{
				_MoviesPlayed = 17;
				movie = lvl2_16;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 3400 && _MoviesPlayed == 17)
			{
				_MoviesPlayed = 18;
				movie = lvl2_17;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 3600 && _MoviesPlayed == 18)
			{
				_MoviesPlayed = 19;
				movie = lvl2_18;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 3800 && _MoviesPlayed == 19)
			{
				_MoviesPlayed = 20;
				movie = lvl2_19;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 4000 && _MoviesPlayed == 20)
			{
				_ScoreKeeper._ComboMultiplier = 0;
				_MoviesPlayed = 21;
				movie = lvl2_20;
				MovieStart();
			}
			

			//einde level
			else if(_ScoreKeeper._ScoreTotal > 4000 && _MoviesPlayed == 21 && !movie.isPlaying)
			{
				_MoviesPlayed = 22;
				_ScoreKeeper._ComboMultiplier = 0;
				renderer.material.mainTexture = lvl2_Finished;
				_Main.audio.clip = _Main._IntroOutroSound;
				
				_Main.audio.Play();	
			}
			
			else if(_ScoreKeeper._ScoreTotal > 4000 && _MoviesPlayed == 22 && _Main.audio.time > 3)
			{
				_MoviesPlayed = 23;
				_FadeOut.PlayReverse();
				_BeatLvl = true;
			}
		}
		
		//deel van student 3
		if(_Main._State == 3)
		{
			// Mode 3 repeats the pattern with 14 clips spaced 400 points apart, so the last clip
			// needs more than 5600 points. The timer maximum is left at whatever Main holds.
			if(_ScoreKeeper._ScoreTotal == 0 && !movie.isPlaying && _MoviesPlayed == 0 && _start)
			{		
				_MoviesPlayed = 1;
				movie = hiThere;
				MovieStart();
				_Main._Timer = _Main._TimerMax;
				_ScoreKeeper._ComboMultiplier = 0;
			}
			
			else if(_ScoreKeeper._ScoreTotal == 0 && !movie.isPlaying && _MoviesPlayed == 1 && _start)
			{		
				_MoviesPlayed = 1;
				_ScoreKeeper._ComboMultiplier = 1;
				_StartGo._Start = true;
				_Scoretimer.StartTimer();
			}
			
			
			else if(_ScoreKeeper._ScoreTotal > 400 && _MoviesPlayed == 1)
			{
				// With the step at 1, a score of 401 starts lvl3_1, but exactly 400 does not,
				// because every threshold test is strictly greater.
				_MoviesPlayed = 2;
				movie = lvl3_1;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 800 && _MoviesPlayed == 2)
			{
				_MoviesPlayed = 3;
				movie = lvl3_2;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 1200 && _MoviesPlayed == 3)
			{
				_MoviesPlayed = 4;
				movie = lvl3_3;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 1600 && _MoviesPlayed == 4)
			{
				_MoviesPlayed = 5;
				movie = lvl3_4;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2000 && _MoviesPlayed == 5)
			{
				_MoviesPlayed = 6;
				movie = lvl3_5;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2400 && _MoviesPlayed == 6)
			{
				_MoviesPlayed = 7;
				movie = lvl3_6;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 2800 && _MoviesPlayed == 7)
			{
				_MoviesPlayed = 8;
				movie = lvl3_7;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 3200 && _MoviesPlayed == 8)
			{
				_MoviesPlayed = 9;
				movie = lvl3_8;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 3600 && _MoviesPlayed == 9)
			{
				_MoviesPlayed = 10;
				movie = lvl3_9;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 4000 && _MoviesPlayed == 10)	
			{
				_MoviesPlayed = 11;
				movie = lvl3_10;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 4400 && _MoviesPlayed == 11)
			{
				_MoviesPlayed = 12;
				movie = lvl3_11;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 4800 && _MoviesPlayed == 12)
			{
				_MoviesPlayed = 13;
				movie = lvl3_12;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 5200 && _MoviesPlayed == 13)
			{
				_MoviesPlayed = 14;
				movie = lvl3_13;
				MovieStart();
			}
			
			else if(_ScoreKeeper._ScoreTotal > 5600 && _MoviesPlayed == 14)
			{
				_ScoreKeeper._ComboMultiplier = 0;
				_MoviesPlayed = 15;
				movie = lvl3_14;
				MovieStart();
			}
			
			
			//einde level
			else if(_ScoreKeeper._ScoreTotal > 5600 && _MoviesPlayed == 15 && !movie.isPlaying)
			{
				_MoviesPlayed = 16;
				_ScoreKeeper._ComboMultiplier = 0;
				renderer.material.mainTexture = lvl3_Finished;
				_Main.audio.clip = _Main._IntroOutroSound;
				
				_Main.audio.Play();	
			}
			
			else if(_ScoreKeeper._ScoreTotal > 5600 && _MoviesPlayed == 16 && _Main.audio.time > 3)
			{
				_MoviesPlayed = 17;
				_FadeOut.PlayReverse();
				_BeatLvl = true;
			}
		}
	}
	
	/// <summary>
	/// Plays the mode 1 clip the way MovieStart does. It sets movie itself first, then sets Main's
	/// timer maximum to 20 and refills the timer from it.
	/// </summary>
	public void GardenoftheMind()
	{
		movie = _Scoreattack;
		_Main._TimerMax = 20;
		_Main._Timer = _Main._TimerMax;
		renderer.material.mainTexture = movie;
		audio.clip = movie.audioClip;
		movie.Play();
		audio.Play();	
	}
	
	/// <summary>
	/// Raises the gate that every mode's first step checks. Until this is called, Update does no
	/// more than count idle time and run the timer-bar game over.
	/// </summary>
	public void StartUpComplete()
	{
		_start = true;
	}
	
	/// <summary>
	/// Shows the clip held in movie on this object's material and starts its video and its
	/// soundtrack together; callers must set movie first, because the clip's own audioClip becomes
	/// the source's clip.
	/// </summary>
	public void MovieStart()
	{
		renderer.material.mainTexture = movie;
		audio.clip = movie.audioClip;
		movie.Play();
		audio.Play();	
	}
}
