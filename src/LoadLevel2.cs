/*
 * Waits 6 seconds after the scene starts, then loads Level2 asynchronously and yields until
 * loading finishes.
 */
using UnityEngine;
using System.Collections;

public class LoadLevel2 : MonoBehaviour {

	public IEnumerator Start()
	{
		yield return new WaitForSeconds (6);
		 AsyncOperation async = Application.LoadLevelAsync("Level2");
		 yield return async;

	}


}
