/*
 * Lists seven touch-input states, from awaiting fingers through moving, zooming and rotating.
 */
using System;

[Serializable]
public enum ControlState : int
{
    WaitingForFirstTouch = 0,
    WaitingForSecondTouch = 1,
    MovingCharacter = 2,
    WaitingForMovement = 3,
    ZoomingCamera = 4,
    RotatingCamera = 5,
    WaitingForNoFingers = 6,
}
