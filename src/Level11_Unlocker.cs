/*
 * When a collider tagged Player enters this trigger, it stores 11 under SavedLevel11, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level11_Unlocker : MonoBehaviour {
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel11", 11);
			Debug.Log("SavedLevel = 11");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
