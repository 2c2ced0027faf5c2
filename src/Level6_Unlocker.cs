/*
 * When a collider tagged Player enters this trigger, it stores 6 under SavedLevel6, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level6_Unlocker : MonoBehaviour {
	
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel6", 6);
			Debug.Log("SavedLevel = 6");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
