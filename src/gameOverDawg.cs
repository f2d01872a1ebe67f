/*
 * After starting, waits count seconds, three by default, then activates the dialog object and its
 * children.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class gameOverDawg: MonoBehaviour{
public GameObject dialog;
public float count;
public gameOverDawg() {
count=3;
}
public IEnumerator  Start(){
yield return new WaitForSeconds (count);
dialog.gameObject.SetActiveRecursively(true);
}
public void  Main(){}
}
