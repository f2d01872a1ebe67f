/*
 * On start, shows the heart, destroys it three seconds later, then activates the dialog after
 * nextDialog seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class end_heartSpawn : MonoBehaviour
{
    public GameObject heart;

    public GameObject dialog;

    public float nextDialog;

    public end_heartSpawn()
    {
        // With this default, the dialog appears as the heart is destroyed.
        nextDialog = 3;
    }

    public virtual System.Collections.IEnumerator Start()
    {
        heart.gameObject.SetActiveRecursively(true);
        UnityEngine.Object.Destroy(heart.gameObject, 3);
        yield return new WaitForSeconds(nextDialog);
        dialog.gameObject.SetActiveRecursively(true);
    }

    public virtual void Main()
    {
    }
}
