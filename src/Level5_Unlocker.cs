/*
 * When a collider tagged Player enters this trigger, it stores 5 under SavedLevel5, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level5_Unlocker : MonoBehaviour {
	
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel5", 5);
			Debug.Log("SavedLevel = 5");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
