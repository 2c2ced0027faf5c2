/*
 * Draws one on-screen button that flips the enabled state of four lights together, so each press
 * swaps every linked light between on and off.
 */
using UnityEngine;

public class CarLights : MonoBehaviour {

	public Light linkedLight1; 
	public Light linkedLight2;
	public Light linkedLight3;
	public Light linkedLight4;		

	public void OnGUI() {
		if (GUI.Button(new Rect(50, 250, 80, 50), "Bus Lights")) {
			linkedLight1.enabled = !linkedLight1.enabled;
			linkedLight2.enabled = !linkedLight2.enabled;
			linkedLight3.enabled = !linkedLight3.enabled;
			linkedLight4.enabled = !linkedLight4.enabled;
			}	
	}
	public virtual void Main() {
	}
}
