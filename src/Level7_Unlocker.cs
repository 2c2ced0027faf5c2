/*
 * When a collider tagged Player enters this trigger, it stores 7 under SavedLevel7, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level7_Unlocker : MonoBehaviour {

	
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel7", 7);
			Debug.Log("SavedLevel = 7");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
