using UnityEngine;

public class ComboCounter : MonoBehaviour {
	 /// <summary>
	 /// 1 means no bonus and 0 pauses time. At commit, values above 1 multiply the combo, so 15 at
	 /// X3 adds 45.
	 /// </summary>
	 public int _ComboMultiplier =1;
	
	int _Combo;
	
	UILabel _ComboLabel;
	
	UILabel _ScoreLabel;
	
	public GameObject _NGUICombo;
	
	public GameObject _NGUIScore;
	
	bool _Scaledup;
	
	float _ScaledTimer;
	
	string _MultiplierLabel;
	
	public int _ScoreTotal;
	
	float _CommitWait;
	
	bool _ReadyToCommit;
	
	// Use this for initialization
	void Start () {
		
		 _ComboLabel = (UILabel) _NGUICombo.GetComponent("UILabel");
		
		_ScoreLabel = (UILabel) _NGUIScore.GetComponent("UILabel");
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// update text to describe combo mulitplier
		if(_ComboMultiplier ==1){
			_MultiplierLabel = string.Empty;
			Time.timeScale =1;
		}else if(_ComboMultiplier >1){
			_MultiplierLabel = "X" + _ComboMultiplier;
			// Slows time as the multiplier grows: X2 gives 0.75, X4 gives 0.5. It never drops
			// below 0.25.
			Time.timeScale = (1.00f / _ComboMultiplier) + 0.25f;
		}
		
		
		if(_ComboMultiplier == 0 ){
			_MultiplierLabel = string.Empty;
			Time.timeScale = 0f;
		}
		
		
		// reset combo counter size
		_ScaledTimer += Time.deltaTime;
		
		// Only resets after AddCombo. The 0.2 s is scaled time.
		if(_Scaledup & _ScaledTimer >0.20f){
			gameObject.transform.localScale = new Vector3(1,1,1);
			
			_Scaledup = false;
		
		}
		
		
		// commit the combo to the score after a short wait
		
		if(_ReadyToCommit){
			// deltaTime is scaled, so the 1 s wait stretches with slow motion. At a multiplier of
			// 0 it never advances.
			_CommitWait += Time.deltaTime;
			
			if(_CommitWait >= 1f){
		
			_ScoreTotal += (_Combo * _ComboMultiplier);
				
		
			_ScoreLabel.text = _ScoreTotal.ToString ();
		
			// reset combo
			
			_Combo = 0;
		
			_ComboLabel.text = _Combo.ToString();
				
			_CommitWait = 0.0f;	
			 _ComboMultiplier =1;
			
			_ReadyToCommit = false;
		
			}
		}
		
		
	}
	
	
	/// <summary>
	/// The suffix comes from _MultiplierLabel as set in the last Update, not from the current
	/// multiplier.
	/// </summary>
	public void AddCombo(){
		
		// make combo value increase by five
		_Combo += 5;
		
		// reset UI transform scale
		gameObject.transform.localScale = new Vector3(1,1,1);
		
		// update combo counter label
		_ComboLabel.text = _Combo.ToString() + _MultiplierLabel;
		
		// enlarge the text to show it being changed
		gameObject.transform.localScale = new Vector3(1.15f,1.15f,1);
		
		//let the resize trigger reset the transform by returning to its original size.
		_Scaledup = true;
		
		_ScaledTimer = 0f;
	}
	
	/// <summary>
	/// Leaves the multiplier and any pending commit as they are.
	/// </summary>
	public void ClearCombo(){
		_Combo = 0;
		
		_ComboLabel.text = _Combo.ToString();
	}
	
	
	/// <summary>
	/// Calling this again before the wait ends does not restart the wait.
	/// </summary>
	public void CommitCombo(){
		_ReadyToCommit = true;
	}
	
}
