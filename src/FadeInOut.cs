using UnityEngine;

/// <summary>
/// Sits on a full-screen black overlay: each frame its alpha moves by fadeDir * fadeSpeed a second,
/// kept within 0..1, so +1 fades the screen to black and -1 fades it back in.
/// </summary>
public class FadeInOut : MonoBehaviour {
	public static int fadeDir;
	public static float fadeSpeed;
	public float alpha;

	public void Update () {
		alpha = Mathf.Clamp01(alpha + fadeDir * fadeSpeed * Time.deltaTime);
		renderer.material.color = new Color(0, 0, 0, alpha);
	}
}
