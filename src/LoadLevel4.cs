/*
 * Waits 6 seconds after the scene starts, then loads Level4 asynchronously and yields until
 * loading finishes.
 */
using UnityEngine;
using System.Collections;

public class LoadLevel4 : MonoBehaviour {

	public IEnumerator Start()
	{
		yield return new WaitForSeconds (6);
		 AsyncOperation async = Application.LoadLevelAsync("Level4");
		 yield return async;

	}


}
