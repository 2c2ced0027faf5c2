/*
 * Any collider that enters this trigger, whatever its tag, loads the scene named Main.
 */
using UnityEngine;

public class WATERSPAWN : MonoBehaviour {

	public void OnTriggerEnter() {
		Application.LoadLevel("Main");
	}
	public virtual void Main() {
	}
}
