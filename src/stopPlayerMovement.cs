/*
 * At start, freezes the ThirdPersonController on stopObject by zeroing its walk, trot and run
 * speeds.
 */
using System;
using UnityEngine;

[Serializable]
public class stopPlayerMovement : MonoBehaviour
{
    public GameObject stopObject;

    public stopPlayerMovement()
    {
    }

    /// <summary>
    /// stopObject must carry a ThirdPersonController, since each line casts the lookup result.
    /// </summary>
    public virtual void Start()
    {
        ((ThirdPersonController)stopObject.GetComponent(typeof(ThirdPersonController))).walkSpeed = 0;
        ((ThirdPersonController)stopObject.GetComponent(typeof(ThirdPersonController))).trotSpeed = 0;
        ((ThirdPersonController)stopObject.GetComponent(typeof(ThirdPersonController))).runSpeed = 0;
    }

    public virtual void Main()
    {
    }
}
