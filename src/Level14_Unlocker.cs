/*
 * When a collider tagged Player enters this trigger, it stores 14 under SavedLevel14, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level14_Unlocker : MonoBehaviour {

	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel14", 14);
			Debug.Log("SavedLevel = 14");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
