using UnityEngine;

public class Timeleft : MonoBehaviour {

	public float timeLeft = 30;	
	public void Update () {
		timeLeft -= Time.deltaTime;
		// Main is only reached once the count goes below zero, after 30 seconds of game time.
		if (timeLeft < 0) {
			Main();
		}
	}
	
	public virtual void Main() {
	}
}
