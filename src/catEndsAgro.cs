/* 
 * CHANGE MAIN CAMERA
 * ==================
 * 
 * Turn off the specifics:
 * camera (cam1)
 * 
 * Turn on the specifics:
 * camera (cam2)
 * 
 */

using System.Collections;
using UnityEngine;

public class catEndsAgro : MonoBehaviour {
	
	public Camera cam1;
	public Camera cam2;
	public float delay = 1.0f;
	
	/// <summary>
	/// After delay seconds the view passes to cam2, and the MainCamera tag moves with it so
	/// Camera.main matches.
	/// </summary>
	IEnumerator Start () {
		
		yield return new WaitForSeconds(delay);
		
		cam1.active = false;
		cam2.active = true;
		
		cam1.tag = "Untagged";

		cam2.tag = "MainCamera";
	}
}
