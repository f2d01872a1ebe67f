using UnityEngine;
[System.Serializable]
[ExecuteInEditMode]
public class cutscene: MonoBehaviour{
public int posX;
public int posY;
public int scaleX;
public int scaleY;
public string[] textAreaStrings;
private bool inArea;
private bool isGUIDisplayed;
private int currentStringIndex;
public cutscene() {
posX=1;
posY=1;
scaleX=1;
scaleY=1;
}
public void  OnTriggerEnter( Collider other  ){
inArea=true;
}
public void  OnTriggerExit( Collider other  ){
inArea=false;
}
public void  OnGUI(){
// GetKeyUp is true for the whole frame and OnGUI runs once for each GUI event, so R moves on only in
// the Repaint pass; the string then stays up while the player is in the area.
if (inArea && Input.GetKeyUp(KeyCode.R) && Event.current.type == EventType.Repaint) {
// The index stops at the last string, so later presses repeat it instead of going out of range.
if (isGUIDisplayed && currentStringIndex<textAreaStrings.Length-1)currentStringIndex+=1;
print(currentStringIndex);
print (textAreaStrings[currentStringIndex]);
isGUIDisplayed=true;
}
if (inArea && isGUIDisplayed) {
GUI.depth=0;
GUI.TextArea(new Rect(posX,posY,scaleX,scaleY),textAreaStrings[currentStringIndex]);
}
}
public void  Main(){}
}
