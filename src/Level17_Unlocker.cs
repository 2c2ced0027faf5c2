/*
 * When a collider tagged Player enters this trigger, it stores 17 under SavedLevel17, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level17_Unlocker : MonoBehaviour {
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel17", 17);
			Debug.Log("SavedLevel = 17");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
