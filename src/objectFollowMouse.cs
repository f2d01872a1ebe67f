/*
 * Each frame, places this object dist units along the main camera's ray through the mouse cursor.
 */
using System;
using UnityEngine;

[Serializable]
public class objectFollowMouse : MonoBehaviour
{
    public float dist;

    public int count;

    public objectFollowMouse()
    {
        // The default keeps the object one world unit from the ray origin.
        dist = 1;
    }

    public virtual void Update()
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        Vector3 pos = ray.GetPoint(dist);
        transform.position = pos;
    }

    public virtual void Main()
    {
    }
}
