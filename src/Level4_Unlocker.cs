/*
 * When a collider tagged Player enters this trigger, it stores 4 under SavedLevel4, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level4_Unlocker : MonoBehaviour {
	
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel4", 4);
			Debug.Log("SavedLevel = 4");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
