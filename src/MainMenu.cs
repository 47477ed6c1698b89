/*
 * On click, sets the dialogue system's language to "en" and loads MainMenu.
 */
using UnityEngine;
using PixelCrushers.DialogueSystem;

public class MainMenu : MonoBehaviour {

	
	public void OnMouseUp () {
		Localization.Language = "en";
		Application.LoadLevel("MainMenu");
			}
		
	
}
