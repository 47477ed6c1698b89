/*
 * These are the settings-screen buttons. Back returns to the MainMenu scene when clicked, and each
 * of the other four switches the quality setting to its named preset on click.
 */
using UnityEngine;

public class Back : MonoBehaviour
{
	
	public void OnMouseUp ()
	{
	 Application.LoadLevel("MainMenu");
	}
	
}


public class Beautiful : MonoBehaviour
{
	
	public void OnMouseUp ()
	{
	     QualitySettings.currentLevel = QualityLevel.Beautiful;
	}
	
}


public class Fantastic : MonoBehaviour
{
	
	public void OnMouseUp ()
	{
	     QualitySettings.currentLevel = QualityLevel.Fantastic;
	
	}
	
}

public class Fastest : MonoBehaviour
{
	
	public void OnMouseUp ()
	{
	     QualitySettings.currentLevel = QualityLevel.Fastest;
	
	}
	
}

public class Simple : MonoBehaviour
{
	
	public void OnMouseUp ()
	{
	     QualitySettings.currentLevel = QualityLevel.Simple;
	
	}
	
}
