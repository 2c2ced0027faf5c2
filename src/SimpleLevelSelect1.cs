/*
 * Draws two buttons in a group anchored near the left edge and at mid-height: one loads the scene
 * named in SceneOne, the other the one named in SceneTwo. Each is labelled by its matching name
 * field.
 */
using UnityEngine;

public class SimpleLevelSelect1 : MonoBehaviour {
	
public Texture2D boxbg;
public string SceneOne ;
public string SceneOneName = "level99";
public string SceneTwo ;
public string SceneTwoName = "Main";
public string SceneThree ;
public string SceneThreeName = "Level Three";
public string SceneFour ;
public string SceneFourName = "Level Four";
public string SceneFive ;
public string SceneFiveName = "Level Five";
	
public void OnGUI() {
		GUI.BeginGroup(new Rect (Screen.width/20-50, Screen.height/2-50, Screen.width, Screen.height));
		// The x of 500 is relative to the group, so on an 800-wide screen the origin is -10 and
		// the button starts at 490.
		if (GUI.Button(new Rect (500, 50, 160, 50), SceneOneName))
			Application.LoadLevel (SceneOne);
		// Sits 70 below the first button with a 20-pixel gap, since both are 50 tall.
		if (GUI.Button(new Rect (500, 120, 160, 50), SceneTwoName))
			Application.LoadLevel (SceneTwo);			

		GUI.EndGroup();
	}
	public virtual void Main() {
	}
}
