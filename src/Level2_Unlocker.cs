/*
 * When a collider tagged Player enters this trigger, it stores 2 under SavedLevel2, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level2_Unlocker : MonoBehaviour {
	
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel2", 2);
			Debug.Log("SavedLevel = 2");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
