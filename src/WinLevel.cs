/*
 * Every frame, this measures the player's distance. Closer than 15 units, it starts a coroutine
 * that fades out and loads the Win scene.
 */
using UnityEngine;
using System.Collections;

public class WinLevel : MonoBehaviour
{
public Transform player;
public Transform playerTarget;

public void Update () 
{
    float distance = Vector3.Distance (transform.position, player.position);
    
    if (distance < 15)
        StartCoroutine("FadeToWin");
}




public IEnumerator FadeToWin() {
 // Sets the shared static fade values, then waits 4 seconds before loading Win.
 FadeInOut.fadeDir = +1;
        FadeInOut.fadeSpeed = 0.2f;
    yield return new WaitForSeconds(4);
    Application.LoadLevel("Win");
}

}
