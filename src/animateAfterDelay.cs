/* 
 * ANIMATE AFTER DELAY
 * ==================
 * 
 * Play an animation after a delay.
 * This is crazy simple, stupid in a way, since you have
 * inpsectable delay and direct access to WaitForSeconds()
 * from whatever that something needs to wait for.
 * 
 * It's here moreso as a simple example.
 */

using System.Collections;
using UnityEngine;

public class animateAfterDelay : MonoBehaviour {
	
	public Animation @object;
	public string action = "typeHere";
	public float delay= 3.0f;
	
	/// <summary>
	/// Unity runs Start as a coroutine, so the clip named by action plays delay seconds after this
	/// object starts.
	/// </summary>
	IEnumerator Start () {
		yield return new WaitForSeconds(delay);
		@object.animation.Play(action);
	}
}
