/*
 * When a collider tagged Player enters this trigger, it stores 15 under SavedLevel15, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level15_Unlocker : MonoBehaviour {
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel15", 15);
			Debug.Log("SavedLevel = 15");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
