/*
 * Each time E is pressed, plays the animation clip named by action on the character's Animation.
 */
using UnityEngine;
[System.Serializable]
public class keyPressAnim: MonoBehaviour{
public Animation character;
public string action;
public string key;
public keyPressAnim() {
action="typeHere";
key="UpperCase";
}
public void  Update(){
if (Input.GetKeyDown(KeyCode.E))
character.animation.Play(action);
}
public void  Main(){}
}
