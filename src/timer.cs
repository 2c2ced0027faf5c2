/*
 * Counts myTimer down by frame time, shows it in a top-right label, and once it reaches zero logs
 * and loads the scene at build index 8.
 */
using UnityEngine;

public class timer : MonoBehaviour {
	public float myTimer = 5;
	
	public void Update () {
		// Only counts down while positive, so the value shown stops at its first reading of zero
		// or below.
		if (myTimer > 0)
			myTimer -= Time.deltaTime;
		
		if (myTimer <= 0 ) {
			Debug.Log ("GAME OVER");
			Application.LoadLevel(8);
		}
	}

	public void OnGUI() {
		// The label starts at Screen.width-200 and is 200 wide, so it ends flush with the right
		// edge.
		GUI.Label(new Rect(Screen.width-200,0,200,30),"Time: " + myTimer);
	}
	public virtual void Main() {
	}
}
