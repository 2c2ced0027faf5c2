/*
 * When a collider tagged Player enters this trigger, it stores 12 under SavedLevel12, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level12_Unlocker : MonoBehaviour {

	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel12", 12);
			Debug.Log("SavedLevel = 12");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
