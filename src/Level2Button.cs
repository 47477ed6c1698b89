/*
 * A level-select button that turns grey on hover and white on exit, and loads its scene and hides
 * the lock marker only when the saved flag equals 1.
 */
using UnityEngine;

[System.Serializable]
public class Level2Button : MonoBehaviour {
	public virtual void Start () {
		// GetInt returns 0 for a missing key, so the lock stays visible until the flag is saved as
		// 1.
		if (PlayerPrefs.GetInt("NewLevel2Save") == 1) 
			GameObject.Find("Level2Locked").renderer.enabled = false;
	}
	
	public virtual void OnMouseEnter() {
		this.renderer.material.color = Color.gray;
	}
	
	public virtual void ResetColor() {
		this.renderer.material.color = Color.white;
	}
	
	public virtual void OnMouseExit() {
		ResetColor();
	}
	
	public virtual void OnMouseUp() {
		if (PlayerPrefs.GetInt("NewLevel2Save") == 1) 
			Application.LoadLevel("LoadLevel2");
	}
	
	public virtual void Main() {}
}
