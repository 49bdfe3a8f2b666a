// Stand-in for Unity's Transform: position and rotation are in world space; children don't follow.
using System;

namespace UnityEngine;

public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation = Quaternion.identity;
	public Vector3 localScale = new Vector3(1, 1, 1);
	public Transform parent;

	public Quaternion localRotation {
		get => parent ? Quaternion.Inverse(parent.rotation) * rotation : rotation;
		set => rotation = parent ? parent.rotation * value : value;
	}
	public Vector3 eulerAngles => rotation.eulerAngles;
	public Vector3 forward => rotation * Vector3.forward;

	public void LookAt(Transform target) => LookAt(target.position);

	public void LookAt(Vector3 worldPosition) {
		Vector3 d = worldPosition - position;
		rotation = Quaternion.Euler(-MathF.Asin(d.y / d.magnitude) * Mathf.Rad2Deg, MathF.Atan2(d.x, d.z) * Mathf.Rad2Deg, 0);
	}

	public void Rotate(Vector3 axis, float angle) => rotation = rotation * Quaternion.AngleAxis(angle, axis);

	public void DetachChildren() {
		foreach (var o in Engine.objects)
			if (o.transform.parent == this) o.transform.parent = null;
	}
}
