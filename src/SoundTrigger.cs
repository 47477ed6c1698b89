/*
 * When an object tagged Player enters the trigger, plays Sound at this position and destroys this
 * object, which also removes its own AudioSource.
 */
using UnityEngine;

public class SoundTrigger : MonoBehaviour 
{
    
	public GameObject Player;
	public AudioClip Sound;

	
 public void OnTriggerEnter (Collider other)
 {
 	
	if(other.collider.tag == "Player"){
	    AudioSource.PlayClipAtPoint(Sound, transform.position);  
		
	    audio.clip = Sound;
	    audio.Play();
	
	    Destroy (gameObject);
	}
	}
}
