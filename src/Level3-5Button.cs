/*
 * Three level-select buttons follow one pattern: each reads its NewLevelNSave flag from
 * PlayerPrefs, hides its lock overlay at start and, on click, loads the level's loading scene only
 * when the flag equals 1. Hovering tints the button gray and leaving restores white. The MenuLevel
 * components set these flags to 1, and a missing key reads as 0, so the level stays locked.
 */
using UnityEngine;

public class Level3Button : MonoBehaviour
{
	public void Start ()
	{
	if (PlayerPrefs.GetInt("NewLevel3Save")==1)
	GameObject.Find("Level3Locked").renderer.enabled = false;
	}
	
	
	public void OnMouseEnter () 
	{
	
renderer.material.color = Color.gray; 
		
	}
	
	public void OnMouseExit () 
	{
		renderer.material.color = Color.white;
	}
	
	public void OnMouseUp ()
	{
	// A click on a button that is still locked does nothing.
	if (PlayerPrefs.GetInt("NewLevel3Save")==1)
	Application.LoadLevel("LoadLevel3");
	}
	
}

public class Level4Button : MonoBehaviour
{
	public void Start ()
	{
	if (PlayerPrefs.GetInt("NewLevel4Save")==1)
	GameObject.Find("Level4Locked").renderer.enabled = false;
	}
	
	
	public void OnMouseEnter () 
	{
	
renderer.material.color = Color.gray; 
		
	}
	
	public void OnMouseExit () 
	{
		renderer.material.color = Color.white;
	}
	
	public void OnMouseUp ()
	{
	if (PlayerPrefs.GetInt("NewLevel4Save")==1)
	Application.LoadLevel("LoadLevel4");
	}
	
}

public class Level5Button : MonoBehaviour
{
	public void Start ()
	{
	if (PlayerPrefs.GetInt("NewLevel5Save")==1)
	GameObject.Find("Level5Locked").renderer.enabled = false;
	}
	
	
	public void OnMouseEnter () 
	{
	
renderer.material.color = Color.gray; 
		
	}
	
	public void OnMouseExit () 
	{
		renderer.material.color = Color.white;
	}
	
	public void OnMouseUp ()
	{
	if (PlayerPrefs.GetInt("NewLevel5Save")==1)
	Application.LoadLevel("LoadLevel5");
	}
	
}
