/*
 * Starts a dialog once, when the player is within dist and left-clicks, and freezes the player's
 * ThirdPersonController while any dialog is running. Speeds return to fixed values once
 * DialogUI.ended is true again.
 */
using System.Collections;
using UnityEngine;

public class ProximityExample : MonoBehaviour
{
	public DialogController theDialog;
	public Transform player;
	private bool delay;
	/// <summary>
	/// Blocks a second start of the dialog; nothing here clears it.
	/// </summary>
	private bool played;
	public float dist = 1;
	
	void LateUpdate()
	{
		if (Vector3.Distance(player.position, transform.position) < dist && DialogUI.ended && Input.GetKeyDown(KeyCode.Mouse0) && !delay && !played && DialogUI.ended)
		{
			theDialog.Play();
			played = true;
		}
	}
	
	/// <summary>
	/// While this coroutine runs, delay stays true for one second and LateUpdate ignores clicks. It
	/// has to be started with StartCoroutine.
	/// </summary>
	public IEnumerator Delay()
	{
		delay = true;
		yield return new WaitForSeconds(1);
		delay = false;
	}
	
	void Update()
	{
		ThirdPersonController controller = player.GetComponent<ThirdPersonController>();
		
		if (!DialogUI.ended)
		{
			controller.walkSpeed = 0;
			controller.trotSpeed = 0;
			controller.runSpeed = 0;
			controller.rotateSpeed = 0;
		}
		else
		{
			// The restored speeds are fixed numbers, not the values the controller had before.
			controller.walkSpeed = 1.2f;
			controller.trotSpeed = 1.2f;
			controller.runSpeed = 2;
			controller.rotateSpeed = 500;
		}
	}
}
