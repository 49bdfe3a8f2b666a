// Stand-in for Unity's Physics: no collisions are simulated.
namespace UnityEngine;

public static class Physics {
	public static void IgnoreCollision(Collider collider1, Collider collider2) { }
}
