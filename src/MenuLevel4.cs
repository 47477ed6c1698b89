/*
 * When the scene starts, stores NewLevel4Save as 1, which unlocks Level4Button.
 */
using UnityEngine;

public class MenuLevel4 : MonoBehaviour {
	
	public void Start () {
		PlayerPrefs.SetInt("NewLevel4Save",1);
	}
	
	
}
