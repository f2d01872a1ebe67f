// Stand-in for the Unity engine; see README.
using System;

namespace UnityEngine;

public class RequireComponent : Attribute
{
	public RequireComponent(Type type)
	{
	}
}
