/*
 * After delay seconds, switches from cam1 to cam2 and activates the cat, dog and end dialog
 * objects.
 */
using System;
using UnityEngine;

[Serializable]
public class finalCutscene : MonoBehaviour
{
    public Camera cam1;

    public Camera cam2;

    public float delay;

    public GameObject cat;

    public GameObject dog;

    public GameObject endDialog;

    public finalCutscene()
    {
        delay = 1;
    }

    public virtual System.Collections.IEnumerator Start()
    {
        yield return new WaitForSeconds(delay);
        cam1.active = false;
        cam2.active = true;
        // Untagging cam1 and tagging cam2 makes Camera.main return cam2, so only one camera
        // carries MainCamera.
        cam1.tag = "Untagged";
        cam2.tag = "MainCamera";
        cat.gameObject.SetActiveRecursively(true);
        dog.gameObject.SetActiveRecursively(true);
        endDialog.gameObject.SetActiveRecursively(true);
    }

    public virtual void Main()
    {
    }
}
