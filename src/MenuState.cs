/*
 * Drives the main menu. A timed intro fades out the developer logo after 3 seconds and starts the
 * background fade after 5 seconds. A mode button sets _LoadLevel to 1 for Normal Mode or 10 for
 * Garden. Update then shows the loading screen and tracks that scene's stream progress, and at 1
 * it shows the confirm button so ConfirmLoad can load the scene. Help buttons swap the menu for a
 * help box, and CloseHelp restores it.
 */
using UnityEngine;

public class MenuState : MonoBehaviour {
	
	public GameObject _GameDevLogo;
	public GameObject _MenuBackGround;
	public GameObject _Buttons;
	public GameObject _LoadingBar;
	public GameObject _LoadingScreen;
	public GameObject _ConfirmLoadButton;
	public GameObject _NormalHelpBox;
	public GameObject _GardenHelpBox;
	
	UISlider _Loading;
	TweenAlpha _DevLogoFade;
	
	TweenAlpha _BackgroundFade;
	
	public float _MenuTimer;
		
		int _LoadLevel;
		
	// Use this for initialization
	void Start () {
	
		// Time scale is global and ComboCounter lowers it or sets it to 0, so it is reset here to
		// let the menu timer and tweens run at normal speed.
		Time.timeScale =1;
		
		Screen.SetResolution(1024,768,false);
		
		_LoadingScreen.SetActive(false);
		
		_DevLogoFade = (TweenAlpha) _GameDevLogo.GetComponent("TweenAlpha");
			
		_BackgroundFade = (TweenAlpha) _MenuBackGround.GetComponent("TweenAlpha");
		
		_Loading = (UISlider) _LoadingBar.GetComponent ("UISlider");

		_DevLogoFade.enabled = true;
		
		// _MenuTimer is public, so this zeroes any inspector value and the intro timing starts
		// from scene start.
		_MenuTimer =0f;
	}
	
	// Update is called once per frame
	void Update () {
		
		// Tracks Normal Mode by default. The Garden branch below overrides this when Garden is chosen.
		_Loading.value = Application.GetStreamProgressForLevel("Normal Mode");
		
		_MenuTimer += Time.deltaTime;
		
		if(_MenuTimer > 3.00f){
			
			_DevLogoFade.PlayReverse();
		}
		
		if(_MenuTimer > 5.00f){
			_BackgroundFade.enabled = true;
		}
		
		// Only 1 and 10 are acted on. The default 0 leaves the loading screen hidden.
		if(_LoadLevel == 1 ){
			
			_LoadingScreen.SetActive(true);
			
			_Loading.value = Application.GetStreamProgressForLevel("Normal Mode");

			// The confirm button appears only once progress reaches exactly 1.
			if(_Loading.value == 1){
				
				_LoadingBar.SetActive(false);
				
				_ConfirmLoadButton.SetActive(true);
				
			}
		}
		
		if(_LoadLevel == 10 ){
	
			_LoadingScreen.SetActive(true);
			
			_Loading.value = Application.GetStreamProgressForLevel("Garden");
			
			if(_Loading.value == 1){
				
				_LoadingBar.SetActive(false);
				
				_ConfirmLoadButton.SetActive(true);
				
			}
		}
		
		
		
	}
	
	
	
	public void NormalModeClick(){
		
		_LoadLevel = 1;

		
	}
	
	public void NormalModehelp(){
		
		_NormalHelpBox.SetActive(true);
		
		_MenuBackGround.SetActive(false);
		
		_Buttons.SetActive(false);
		
		
	}
	
	public void GardenOfTheMindClick(){
		
		_LoadLevel = 10;
		
		
	}
	
	
	public void GardenOfTheMindHelp(){
		
		_GardenHelpBox.SetActive(true);
		
		_MenuBackGround.SetActive(false);
		
		_Buttons.SetActive(false);
		
		
	}
	
	/// <summary>
	/// Nothing loads until a mode click has set _LoadLevel.
	/// </summary>
	public void ConfirmLoad(){
		
		if(_LoadLevel == 1 ){
			Application.LoadLevel("Normal Mode");
		}
		
		if(_LoadLevel == 10){
			
			Application.LoadLevel("Garden");
		}
	}
	
	public void EnableButtons(){
		_Buttons.SetActive(true);	
	}
	
	/// <summary>
	/// Both boxes are hidden because either one may be open.
	/// </summary>
	public void CloseHelp(){
		
		_NormalHelpBox.SetActive(false);

		_GardenHelpBox.SetActive(false);

		
		_MenuBackGround.SetActive(true);
		
		_Buttons.SetActive(true);
		
	}
	
	
	public void ExitGame(){
		
		Application.Quit();	
	}
}
