/*
 * When the scene starts, stores NewLevel2Save as 1 in PlayerPrefs.
 */
using UnityEngine;

public class MenuLevel2 : MonoBehaviour {

public void Start () {
		PlayerPrefs.SetInt("NewLevel2Save",1);
	}
	
	
}
