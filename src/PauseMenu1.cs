/*
 * Escape toggles a pause flag that freezes game time, mutes audio and shows the cursor, and
 * unpausing restores all three. While paused, OnGUI shows three buttons: open a web link, load the
 * scene in mainSceneName, or quit.
 */
using UnityEngine;

public class PauseMenu1 : MonoBehaviour {
	
	public string mainSceneName;
	public Font pauseMenuFont;
	
	private bool pauseEnabled;
	private bool showGraphicsDropDown;
	
	public void Start() 
	{ 
		pauseEnabled = false;
		
		// Time.timeScale and AudioListener.volume stay global across scene loads, so this resets
		// them in case the previous scene was left paused.
		Time.timeScale = 1;
		AudioListener.volume = 1;		
		Screen.showCursor = false;
	}
	
	public void Update() 
	{ 
		// GetKeyDown fires only on the press frame, so each Escape press flips the state exactly
		// once.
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
		GUI.skin.box.font = pauseMenuFont;
		GUI.skin.button.font = pauseMenuFont;
		
		if(pauseEnabled) {
							
			
			// Loading a scene leaves Time.timeScale at 0 and volume at 0 if this is pressed while
			// paused, until something in the new scene resets them, as Start here does.
			if(GUI.Button(new Rect(Screen.width/2-125, Screen.height/2-100, 250, 50),"Main Menu")) {				
				Application.LoadLevel(mainSceneName);
			}
			// Top to bottom the buttons run Rate (y from -180 to -120 around centre), Main Menu
			// (-100 to -50), then Quit (-40 to +10).
			if(GUI.Button(new Rect(Screen.width/2-125, Screen.height/2-180, 250, 60),"Rate Game")) {
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.DraviRia.TruckDriving3DSimulator");
			}
			if(GUI.Button(new Rect(Screen.width/2-125, Screen.height/2-40, 250, 50),"Quit Game")) {
				Application.Quit();
			}
		}		
		
	}//void OnGUI()
	public virtual void Main() {
	}
}
