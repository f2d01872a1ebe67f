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
// GetKeyUp is true for one frame, and OnGUI runs several times per frame, so the text area shows
// only briefly and the index may advance more than once.
if (inArea && Input.GetKeyUp(KeyCode.R)) {
print(currentStringIndex);
print (textAreaStrings[currentStringIndex]);
GUI.depth=0;
string textAreaText=GUI.TextArea(new Rect(posX,posY,scaleX,scaleY),(textAreaStrings[currentStringIndex]).ToString());
isGUIDisplayed=true;
// The index stops at the last string, so later presses repeat it instead of going out of range.
if (currentStringIndex<textAreaStrings.Length-1)currentStringIndex+=1;
}
}
public void  Main(){}
}
