// Stand-in for the Unity engine; see README.
namespace UnityEngine;

using System;

public class RequireComponent : Attribute
{
	public RequireComponent(Type type)
	{
	}
}
