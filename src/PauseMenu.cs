/*
 * Escape toggles a pause flag. Pausing freezes game time, mutes the audio listener and shows the
 * cursor, and unpausing undoes all three. OnGUI reads the same flag and draws its two buttons only
 * while paused.
 */
using UnityEngine;

public class PauseMenu : MonoBehaviour {
	
	public string level01SceneName;
	public Font pauseMenuFont;
	
	private bool pauseEnabled;
	private bool showGraphicsDropDown;
	
	public void Start() 
	{ 
		pauseEnabled = false;
		
		// Time.timeScale and AudioListener.volume are global and outlast scene loads, so they are
		// reset here in case the scene began while still frozen or muted.
		Time.timeScale = 1;
		AudioListener.volume = 1;		
		Screen.showCursor = false;
	}
	
	public void Update() 
	{ 
		// GetKeyDown is true only on the frame the key goes down, so holding Escape toggles once
		// rather than every frame.
		if (Input.GetKeyDown("escape"))
			if(pauseEnabled) {					
				pauseEnabled = false;
				
				Time.timeScale = 1;
				AudioListener.volume = 1;
				Screen.showCursor = false;
			} else if(!pauseEnabled) {					
				pauseEnabled = true;				
				AudioListener.volume = 0;
				Time.timeScale = 0;
				Screen.showCursor = true;
			}
		
	}//void Update()	
	
	public void OnGUI() 
	{ 
		// The font is set on the shared skin every GUI pass, so boxes and buttons drawn after this
		// also use it.
		GUI.skin.box.font = pauseMenuFont;
		GUI.skin.button.font = pauseMenuFont;
		
		if(pauseEnabled) {
			// Both buttons are 250 wide and centred at Screen.width/2-125; this one opens a web
			// link in the browser.
			if(GUI.Button(new Rect(Screen.width/2-125, Screen.height/2-250, 250, 60),"Rate Game")) {
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.DraviRia.TruckDriving3DSimulator");
			}
			if(GUI.Button(new Rect(Screen.width/2-125, Screen.height/2-150, 250, 50),"Quit Game")) {
				Application.Quit();
			}
		}		
		
	}//void OnGUI()
	public virtual void Main() {
	}
}
