/*
 * Waits 12 seconds after the scene starts, then loads the LoadLevel1 scene asynchronously and
 * waits until it finishes.
 */
using UnityEngine;
using System.Collections;


public class IntroStart : MonoBehaviour {
    
	public IEnumerator Start()
	{
		yield return new WaitForSeconds (12);
		 AsyncOperation async = Application.LoadLevelAsync("LoadLevel1");
		 yield return async;

    }
	 
}
