/*
 * Deactivates the assigned dog object and all its children when this component starts.
 */
using System;
using UnityEngine;

[Serializable]
public class hideDog : MonoBehaviour
{
    public GameObject dog;

    public hideDog()
    {
    }

    public virtual void Start()
    {
        dog.gameObject.SetActiveRecursively(false);
    }

    public virtual void Main()
    {
    }
}
