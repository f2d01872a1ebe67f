/*
 * Switches to cam2 while a Player-tagged collider is inside the trigger and back to cam1 when it
 * leaves. The MainCamera tag moves with the active camera so Camera.main follows it.
 */
using UnityEngine;

public class changeMainCamera : MonoBehaviour
{
    public Camera cam1;
    public Camera cam2;

    void OnTriggerEnter(Collider other)
    {
        // Colliders without the Player tag leave both cameras unchanged.
        if (other.CompareTag("Player"))
        {
            cam1.active = false;
            cam2.active = true;
            cam1.tag = "Untagged";
            cam2.tag = "MainCamera";
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            cam1.active = true;
            cam2.active = false;
            cam1.tag = "MainCamera";
            cam2.tag = "Untagged";
        }
    }
}
