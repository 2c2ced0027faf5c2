/*
 * Draws a column of five buttons in a group anchored at mid-height. Three load the scenes named in
 * SceneFour, SceneOne and SceneFive, one opens a web link, and the top one flips the enabled state
 * of three linked lights. Labels come from the name fields.
 */
using UnityEngine;

public class SimpleLevelSelect3 : MonoBehaviour {
	
public Texture2D boxbg;
public string SceneOne ;
public string SceneOneName = "level02";
public string SceneTwo ;
public string SceneTwoName = "More Games";
public string SceneThree ;
public string SceneThreeName = "Level Three";
public string SceneFour ;
public string SceneFourName = "Level Four";
public string SceneFive ;
public string SceneFiveName = "Level Five";

public Light linkedLight1; 
public Light linkedLight2;
public Light linkedLight3;
	
public void OnGUI() {
		// The origin is (Screen.width/20-50, Screen.height/2-50) in integer maths, so on 800x600
		// it is (-10, 250).
		GUI.BeginGroup(new Rect (Screen.width/20-50, Screen.height/2-50, Screen.width, Screen.height));
		// The buttons are 50 apart, so on screen they stack from the top as Three (50), Four
		// (100), Five (150), One (200), Two (250), not in drawing order.
		if (GUI.Button (new Rect (50, 100, 80, 50), SceneFourName))
			Application.LoadLevel (SceneFour);
		if (GUI.Button(new Rect (50, 200, 80, 50), SceneOneName))
			Application.LoadLevel (SceneOne);
		if (GUI.Button(new Rect (50, 150, 80, 50), SceneFiveName))
			Application.LoadLevel (SceneFive);
		// The label comes from SceneTwoName, but the link is fixed and no scene loads.
		if (GUI.Button(new Rect (50, 250, 80, 50), SceneTwoName))
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.DraviRia.Driving3DSimulator");
		// The three lights are flipped one by one, so they stay in their relative on or off
		// pattern.
		if (GUI.Button (new Rect (50, 50, 80, 50), SceneThreeName)) {
			linkedLight1.enabled = !linkedLight1.enabled;
			linkedLight2.enabled = !linkedLight2.enabled;
			linkedLight3.enabled = !linkedLight3.enabled;
		}
	
		GUI.EndGroup();
	}
	public virtual void Main() {
	}
}
