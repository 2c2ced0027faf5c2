/*
 * Draws a column of five buttons in a group anchored at mid-height. Three load the scenes named in
 * SceneFour, SceneOne and SceneFive, one opens a web link, and the top one flips the enabled state
 * of three linked lights. Each button takes its label from the matching name field.
 */
using UnityEngine;

public class SimpleLevelSelect2 : MonoBehaviour {
	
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
		// The group origin is (Screen.width/20-50, Screen.height/2-50), so on 800x600 it is (-10,
		// 250) and the column's x is 40 on screen.
		GUI.BeginGroup(new Rect (Screen.width/20-50, Screen.height/2-50, Screen.width, Screen.height));
		// The draw order differs from the screen order. The buttons sit 50 apart, so from top to
		// bottom they are Three (y 50), Four (100), Five (150), One (200), then Two (250).
		if (GUI.Button(new Rect (50, 100, 80, 50), SceneFourName))
			Application.LoadLevel (SceneFour);
		if (GUI.Button(new Rect (50, 200, 80, 50), SceneOneName))
			Application.LoadLevel (SceneOne);
		if (GUI.Button(new Rect (50, 150, 80, 50), SceneFiveName))
			Application.LoadLevel (SceneFive);
		// Only the label comes from SceneTwoName; the link is fixed here and no scene is loaded.
		if (GUI.Button(new Rect (50, 250, 80, 50), SceneTwoName))
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.DraviRia.Driving3DSimulator");
		// Each light is flipped on its own, so a light that was already out of step with the
		// others stays out of step.
		if (GUI.Button(new Rect (50, 50, 80, 50), SceneThreeName)) {
			linkedLight1.enabled = !linkedLight1.enabled;
			linkedLight2.enabled = !linkedLight2.enabled;
			linkedLight3.enabled = !linkedLight3.enabled;
		}
			

		GUI.EndGroup();
	}
	public virtual void Main() {
	}
}
