/*
 * When a collider tagged Player enters this trigger, it stores 10 under SavedLevel10, waits a
 * zero-second coroutine step, then loads the scene named win.
 */
using UnityEngine;
using System.Collections;

public class Level10_Unlocker : MonoBehaviour {
    public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.tag == "Player") {
			PlayerPrefs.SetInt ("SavedLevel10", 10);
			Debug.Log("SavedLevel = 10");
			yield return new WaitForSeconds(0);
			Application.LoadLevel("win");
		}
	}
	public virtual void Main() {
	}
}
