/*
 * Loads the startMenu scene as soon as this component starts.
 */
using System;
using UnityEngine;

[Serializable]
public class endingTheGame : MonoBehaviour
{
    public endingTheGame()
    {
    }

    public virtual void Start()
    {
        Application.LoadLevel("startMenu");
    }

    public virtual void Main()
    {
    }
}
