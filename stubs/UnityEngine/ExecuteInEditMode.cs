// Stand-in for the Unity engine; see README.
namespace UnityEngine;

using System;

public class ExecuteInEditMode : Attribute
{
}
