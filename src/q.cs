/*
 * One second after the scene starts, loads the SelectLanguage scene.
 */
using UnityEngine;
using System.Collections;

public class q : MonoBehaviour {

	
public IEnumerator Start () {
		yield return new WaitForSeconds(1);
		Application.LoadLevel("SelectLanguage");
	}
	
 
}
