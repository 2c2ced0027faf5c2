/*
 * When a collider tagged Player enters this trigger, it stores 13 under SavedLevel13, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level13_Unlocker : MonoBehaviour {
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel13", 13);
			Debug.Log("SavedLevel = 13");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
