using UnityEngine;

public class booksCountYouJumping : MonoBehaviour {
	
	public GameObject bookCase;
	public Transform player;
	public float dist = 1;
	public int jumpCount =0;
	public KeyCode button;
	public int dogJumps = 5;
	public GameObject makeActive;
	public GameObject gameOver;
	

	
	
	void Update(){
		
		float checkDist = Vector3.Distance(player.position, transform.position);
			
		// Presses of button count only while the player is within dist.
		if (checkDist < dist){
			if(Input.GetKeyDown(button)){
				jumpCount++;
			}
		}
		
		
	// At exactly dogJumps presses, makeActive and gameOver are switched on along with their children.
	if (jumpCount == dogJumps){
			makeActive.gameObject.SetActiveRecursively(true);
			gameOver.gameObject.SetActiveRecursively(true);
		}  

		
		
	}
}
