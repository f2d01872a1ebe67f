/*
 * Draws a texture button the mouse can drag: OnGUI starts and follows the drag, and Update ends it
 * when the left button is released.
 */
using UnityEngine;
[System.Serializable]
[ExecuteInEditMode]
public class draggableGUI: MonoBehaviour{
public float myLeft;
public float myTop;
public bool isDragging;
public Texture2D texture;
public void  OnGUI(){
if (GUI.RepeatButton (new Rect (myLeft, myTop, texture.width, texture.height),   new GUIContent(texture)))
isDragging = true;
if (isDragging) {
myLeft = (Input.mousePosition.x - (texture.width * 0.5f));
// Mouse y counts up from the bottom of the screen, while GUI y counts down from the top.
myTop = Screen.height - (Input.mousePosition.y + (texture.height * 0.5f));
}//If
}//OnGUI
public void  Update(){
if (Input.GetMouseButtonUp (0))
isDragging = false; 
}//Update
public void Start(){
myLeft =Screen.width - 150;
}
}//class
