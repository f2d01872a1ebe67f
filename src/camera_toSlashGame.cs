/*
 * At scene start, switches rendering from cam1 to cam2 and moves the MainCamera tag so that
 * Camera.main finds cam2.
 */
using UnityEngine;

public class camera_toSlashGame : MonoBehaviour
{
    public Camera cam1;
    public Camera cam2;

    // Use this for initialization
    void Start()
    {
        // cameraStuff

        cam1.active = false;
        cam2.active = true;
        cam1.tag = "Untagged";
        cam2.tag = "MainCamera";
    }

}
