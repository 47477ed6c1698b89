/*
 * Two menu buttons: LoadOptions opens the Options scene and LoadStartGame opens SelectLevel on
 * click.
 */
using UnityEngine;

public class LoadOptions : MonoBehaviour {


	public void OnMouseUp ()
	{
	Application.LoadLevel("Options");
	}
	
}
public class LoadStartGame : MonoBehaviour {


	public void OnMouseUp ()
	{
	Application.LoadLevel("SelectLevel");
	}
	
}
