/*
 * Reads the current display size as a "widthxheight" string and sets a full-screen resolution from
 * it, using 1280x720 for any unlisted size.
 */
using UnityEngine;

public class AndroidResolution : MonoBehaviour {
	
	public object rez;
	
	public void Main () {
		rez = Screen.currentResolution.width + "x" + Screen.currentResolution.height;
		
		// Only 2048x1536 is reduced, to 1152x864; the other listed sizes keep their own dimensions
		// at 30 Hz.
		if( "2048x1536".Equals(rez) )
			Screen.SetResolution(1152, 864, true, 30); // iPad 3
		else if( "1136x640".Equals(rez) )
			Screen.SetResolution(1136, 640, true, 30); // iPhone 5
		else if( "1024x768".Equals(rez) )
			Screen.SetResolution(1024, 768, true, 30); // iPad Mini
		else if( "960x640".Equals(rez) )
			Screen.SetResolution(960, 640, true, 30); // iPhone 4
		else if( "480x320".Equals(rez) )
			Screen.SetResolution(480, 320, true, 30); // iPhone 2G
		else
			Screen.SetResolution(1280, 720, true); // HD 720
	}
}
