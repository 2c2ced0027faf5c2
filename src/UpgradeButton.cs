/*
 * Each frame it scans the current touches. A touch that begins inside this object's GUITexture
 * counts a hit, opens a web link and sets ButtonTexture, and any other touch sets ButtonPressed.
 */
using UnityEngine;

[RequireComponent(typeof(GUITexture))]
public class UpgradeButton : MonoBehaviour  {
	
	public Texture2D ButtonTexture;
	public Texture2D ButtonPressed;		
	private int touchCount;
	public void Update () {
		// With several touches in one frame, the last one in this loop decides which texture is
		// left showing.
		for(int i = 0;i < Input.touchCount;i++){
			Touch t = Input.GetTouch(i);		
			if (t.phase == TouchPhase.Began && guiTexture.HitTest(t.position)) {
				touchCount++;
				
				Application.OpenURL ("https://play.google.com/store/apps/details?id=com.DraviRia.BugattiSpeedRacing3DSimulator");
				guiTexture.texture = ButtonTexture;
			}else {
				
				guiTexture.texture = ButtonPressed;
			}
		}
	}
	
	public virtual void Main() {
	}
}
