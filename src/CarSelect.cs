/*
 * Draws one button, labelled by SceneOneName, that loads the scene named in SceneOne.
 */
using UnityEngine;

public class CarSelect : MonoBehaviour {
	
	public Texture2D boxbg;
	public string SceneOne ;
	public string SceneOneName = "level5";
	public string SceneTwo ;
	public string SceneTwoName = "Main";
	public string SceneThree ;
	public string SceneThreeName = "Level Three";
	public string SceneFour ;
	public string SceneFourName = "Level Four";
	public string SceneFive ;
	public string SceneFiveName = "Level Five";

	public void OnGUI() {
		// The group is anchored at (Screen.width/20-50, Screen.height/2-50) in integer maths, so
		// on an 800x600 screen it starts at (-10, 250) and the button lands at (40, 270).
		GUI.BeginGroup(new Rect (Screen.width/20-50, Screen.height/2-50, Screen.width, Screen.height));
			if (GUI.Button (new Rect (50, 20, 100, 50), SceneOneName))
			    Application.LoadLevel (SceneOne);
			
		GUI.EndGroup();
	}
	public virtual void Main() {
	}
}
