/*
 * When the scene starts, stores NewLevel5Save as 1, which unlocks Level5Button.
 */
using UnityEngine;

public class MenuLevel5 : MonoBehaviour {
	
	public void Start () {
		PlayerPrefs.SetInt("NewLevel5Save",1);
	}
	
	
}
