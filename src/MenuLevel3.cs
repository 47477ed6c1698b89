/*
 * When the scene starts, stores NewLevel3Save as 1, which unlocks Level3Button.
 */
using UnityEngine;

public class MenuLevel3 : MonoBehaviour {
	
	public void Start () {
		PlayerPrefs.SetInt("NewLevel3Save",1);
	}
	
	
}
