// Stand-in for Unity's Rigidbody: no physics runs; the force given is kept.
namespace UnityEngine;

public class Rigidbody : Component {
	public Vector3 force;

	public void AddForce(Vector3 force) => this.force += force;
}
