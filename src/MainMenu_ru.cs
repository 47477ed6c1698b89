/*
 * On click, sets the dialogue system's language to "ru" and loads MainMenu.
 */
using UnityEngine;
using PixelCrushers.DialogueSystem;

public class MainMenu_ru : MonoBehaviour {

	
	public void OnMouseUp () {
		Localization.Language = "ru";
		Application.LoadLevel("MainMenu");
			}
		
	
}
