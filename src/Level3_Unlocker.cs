/*
 * When a collider tagged Player enters this trigger, it stores 3 under SavedLevel3, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level3_Unlocker : MonoBehaviour {
	
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel3", 3);
			Debug.Log("SavedLevel = 3");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
