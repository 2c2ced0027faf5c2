/*
 * Escape toggles a pause flag that freezes game time, mutes audio and shows the cursor, and
 * unpausing restores all three. While paused, OnGUI shows buttons to reload the scene named in
 * level7SceneName, open a web link, or quit.
 */
using UnityEngine;

public class PauseMenu2 : MonoBehaviour {
	
	public string level7SceneName;
	public Font pauseMenuFont;
	
	private bool pauseEnabled;
	private bool showGraphicsDropDown;
	
	public void Start() 
	{ 
		pauseEnabled = false;
		
		// Time.timeScale and AudioListener.volume persist across scene loads, so a restart made
		// while paused would otherwise start frozen and silent.
		Time.timeScale = 1;
		AudioListener.volume = 1;		
		Screen.showCursor = false;
	}
	
	public void Update() 
	{ 
		// GetKeyDown is true only on the press frame, so one Escape press flips the pause state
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
			
			
			if(GUI.Button(new Rect(Screen.width/2-125, Screen.height/2-100, 250, 50),"Restart")) {
				// The restart keeps the paused timeScale of 0 across the load; Start on a copy of
				// this component in the loaded scene sets it back to 1.
				Application.LoadLevel(level7SceneName);
			}
			// Buttons stack by y offset from screen centre: Rate spans -180 to -120, Restart -100
			// to -50, Quit -40 to +10, whatever order they are drawn in.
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
