/*
 * When a Player-tagged collider enters this trigger, destroys the crushed object, zeroes the
 * parent's ThirdPersonController speeds and shows the blood object.
 */
using UnityEngine;
[System.Serializable]
public class crushDog: MonoBehaviour{
public GameObject parent;
public GameObject crushed;
public GameObject blood;
private bool dead;
public void  OnTriggerEnter( Collider other  ){
if (other.gameObject.tag=="Player" && !dead) {
// The dead flag makes this run only once.
Destroy(crushed);dead=true;
(parent.GetComponent(typeof(ThirdPersonController)) as ThirdPersonController).walkSpeed=0;
(parent.GetComponent(typeof(ThirdPersonController)) as ThirdPersonController).trotSpeed=0;
(parent.GetComponent(typeof(ThirdPersonController)) as ThirdPersonController).runSpeed=0;
blood.gameObject.SetActiveRecursively(true);
}//if
}
public void  Main(){}
}
