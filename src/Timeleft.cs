using UnityEngine;

public class Timeleft : MonoBehaviour {

	public int timeLeft = 30;	
	public void Update () {
		// The cast truncates toward zero, so 30 - 0.016 becomes 29 and the count drops by one on
		// every frame, not once per second.
		timeLeft = (int)(timeLeft - Time.deltaTime);
		// Main is only reached once the count goes below zero, which takes 31 frames from 30.
		if (timeLeft < 0) {
			Main();
		}
	}
	
	public virtual void Main() {
	}
}
