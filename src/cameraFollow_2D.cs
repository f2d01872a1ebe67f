using UnityEngine;

public class cameraFollow_2D : MonoBehaviour {
	public Transform target;
	
	// Initialization
	void Start() {
	
	}
	
	// Update is called once per frame
	void Update() {
		Vector3 position = transform.position;
		// Only x tracks the target. The camera keeps its own y and z, which gives a side-scrolling
		// follow.
		position.x = target.position.x;
		transform.position = position;
	}
}
