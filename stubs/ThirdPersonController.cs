// Stand-in for the engine's standard player controller; see README. It holds the speeds the scripts set.
using UnityEngine;

public class ThirdPersonController : MonoBehaviour
{
	public float walkSpeed = 2;
	public float trotSpeed = 4;
	public float runSpeed = 6;
	public float rotateSpeed = 500;
}
