/*
 * When a collider tagged Player enters this trigger, it stores 1 under SavedLevel1, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level1_Unlocker : MonoBehaviour {

	public IEnumerator OnTriggerEnter (Collider other) {
		    if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel1", 1);
			Debug.Log("SavedLevel = 1");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
