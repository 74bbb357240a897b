using UnityEngine;

public class GardenScore : MonoBehaviour {
	///  the goal of this script:
	/// 
	///  to keep upto date with the players score, display this score in a garishly scaled label
	///  check that the player beat the level and then display all the post level stuff, kind of fanfare.
	///  at the post level point, check to make sure that if the player has passed a high score replace that high score.
	/// create a main menu option.  
	
	
	/// <summary>
	/// The score display.
	/// </summary>
	public UILabel _ScoreDisplay;
		
		/// <summary>
		/// The movie object.
		/// </summary>
		public GameObject _MovieObject;
		
		/// <summary>
		/// The movie script.
		/// 
		/// call up the movie screen script to see if the player has beat the level or not
		/// </summary>
		public MovieScreen _MovieScript;
		
		/// <summary>
		/// The lv ls high score.
		/// 
		/// for this score to carry over every time the player makes it to the end of the level
		/// review if the score is better and if so replace it.
		/// </summary>
		public int _LvLBestScore;
		
		/// <summary>
		/// The high score display.
		/// </summary>
		public GameObject _HighScoreDisplay;
		
		/// <summary>
		/// The score back ground.
		/// </summary>
		public GameObject _ScoreBackGround;
		
		/// <summary>
		/// The score label.
		/// </summary>
		public GameObject _ScoreLabel;
		
		/// <summary>
		/// The score label sprite.
		/// </summary>
		public UILabel _ScoreLabelSprite;

	
		/// <summary>
		/// The best score display.
		/// </summary>
		public UILabel _BestScoreDisplay;
		
		/// <summary>
		/// The score background sprite.
		/// </summary>
		UISprite _ScoreBackGroundSprite;
		
		/// <summary>
		/// The tweener.
		/// 
		/// this tween will indicate to the player the score has been settled and move 
		/// the ui to the center of the screen in an over exaggerated 
		/// way.
		/// 
		/// </summary>
		TweenPosition _Tweener;
		
		/// <summary>
		/// The U IC ombo counter.
		/// </summary>
		public GameObject UIComboCounter;
		
		/// <summary>
		/// The score keeper.
		/// 
		/// call up the score keeper script to get the update score and combo score.
		/// 
		/// </summary>
		ComboCounter _ScoreKeeper;
	
	// Use this for initialization
	void Start () {
	
		// Overwrites any labels set in the inspector; the same applies to the other lookups below.
		_ScoreDisplay = (UILabel) gameObject.GetComponent("UILabel");
				
		_MovieScript = (MovieScreen) _MovieObject.GetComponent("MovieScreen");		
		
		// load the best score saved for this level
		_LvLBestScore = PlayerPrefs.GetInt("GardenBestScore");
	
		_Tweener = (TweenPosition) gameObject.GetComponent("TweenPosition");
		
		_ScoreKeeper = (ComboCounter) UIComboCounter.GetComponent("ComboCounter");
		
		_ScoreLabelSprite = (UILabel) _ScoreLabel.GetComponent("UILabel");
		
		_ScoreBackGroundSprite = (UISprite) _ScoreBackGround.GetComponent("UISprite");
	
		_BestScoreDisplay = (UILabel) _HighScoreDisplay.GetComponent("UILabel");
		
		// A missing or near-zero save shows 1000 instead. A run must then beat 1000 before
		// anything is stored.
		if(_LvLBestScore <= 1){
			_LvLBestScore = 1000;
		}
	
		_BestScoreDisplay.text = _LvLBestScore.ToString();
	
	}
	
	// Update is called once per frame
	void Update () {
		
		/// if the player beat the level
		
		
		if(_MovieScript._BeatLvl){
			
			// Runs on every frame while _BeatLvl stays true, not once.
			_Tweener.enabled = true;
			
			_HighScoreDisplay.SetActive(true);
			
			// Labels at depth 6 draw over the background sprite at 5.
			_ScoreDisplay.depth = 6;
			
			_ScoreBackGroundSprite.depth = 5;
			
			_ScoreLabelSprite.depth = 6;
			
			/// verify to see if the players score was higher.
			if(_ScoreKeeper._ScoreTotal > _LvLBestScore){
				PlayerPrefs.SetInt("GardenBestScore", _ScoreKeeper._ScoreTotal);
				PlayerPrefs.Save();
			}
		}
	
		
		
	}//end of update function
	
	public void MainMenu(){
		// The scene name must match the build settings exactly.
		Application.LoadLevel("Main Menu");
		
	}
	
	
	///  GardenScore class close
}
