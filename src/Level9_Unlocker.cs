/*
 * When a collider tagged Player enters this trigger, it stores 9 under SavedLevel9, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level9_Unlocker : MonoBehaviour {

	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel9", 9);
			Debug.Log("SavedLevel = 9");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
