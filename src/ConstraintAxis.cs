/*
 * Enumerates the X, Y and Z axes as serializable integers 0 to 2.
 */
using System;

[Serializable]
public enum ConstraintAxis : int
{
    X = 0,
    Y = 1,
    Z = 2,
}
