/*
 * Each frame copies only the target's z position onto this object, leaving x and y where they are.
 */
using UnityEngine;

public class camfollow : MonoBehaviour {
	public Transform target;
	
	
	void Start () {
	}
	
	void Update () {
		Vector3 position = transform.position;
		position.z = target.position.z;
		transform.position = position;
	}
}
