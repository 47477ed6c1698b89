/*
 * Clicking this object loads the LevelIntro scene synchronously.
 */
using UnityEngine;

public class LoadingLevel1 : MonoBehaviour {
	
	
	public void OnMouseUp ()
	{
Application.LoadLevel("LevelIntro");
	}
}
