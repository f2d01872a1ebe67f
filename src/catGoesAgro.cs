/* 
 * CHANGE MAIN CAMERA
 * ==================
 * 
 * Turn off the specifics:
 * camera (cam1)
 * 
 * Turn on the specifics:
 * camera (cam2)
 * dialog
 * 
 */

using System.Collections;
using UnityEngine;

public class catGoesAgro : MonoBehaviour {
	
	public GameObject dialog;
	public Camera cam1;
	public Camera cam2;
	public float delay = 1.0f;
	
	/// <summary>
	/// After delay seconds the view passes to cam2 with the MainCamera tag. Only then are dialog
	/// and its children switched on.
	/// </summary>
	IEnumerator Start () {
		
		yield return new WaitForSeconds(delay);
		
		cam1.active = false;
		cam2.active = true;
		
		cam1.tag = "Untagged";

		cam2.tag = "MainCamera";
		
		dialog.gameObject.SetActiveRecursively(true);
	}
}
