/*
 * Draws two buttons in a group anchored near the left edge and at mid-height. The first, labelled
 * by SceneOneName, loads the scene named in SceneOne, and the second, labelled by SceneTwoName,
 * opens a web link in the browser.
 */
using UnityEngine;

public class SimpleLevelSelect : MonoBehaviour {
	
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

	
public void OnGUI() {
		// The origin is (Screen.width/20-50, Screen.height/2-50), so on 800x600 it is (-10, 250)
		// and the first button sits at (40, 300).
		GUI.BeginGroup(new Rect (Screen.width/20-50, Screen.height/2-50, Screen.width, Screen.height));
		if (GUI.Button (new Rect (50, 50, 90, 50), SceneOneName))
			Application.LoadLevel (SceneOne);
		// Only the label comes from SceneTwoName; the link opened is fixed here.
		if (GUI.Button(new Rect (50, 100, 90, 50), SceneTwoName))
			Application.OpenURL("https://play.google.com/store/apps/developer?id=DraviRia");
		GUI.EndGroup();
	}
	public virtual void Main() {
	}
}
