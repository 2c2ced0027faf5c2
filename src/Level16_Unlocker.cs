/*
 * When a collider tagged Player enters this trigger, it stores 16 under SavedLevel16, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level16_Unlocker : MonoBehaviour {
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel16", 16);
			Debug.Log("SavedLevel = 16");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
