// Stand-in for Unity's Quaternion: the math is handed on to System.Numerics.
using System;
using N = System.Numerics;

namespace UnityEngine;

public struct Quaternion {
	N.Quaternion q;

	Quaternion(N.Quaternion q) { this.q = q; }

	public static Quaternion identity => new Quaternion(N.Quaternion.Identity);

	public static Quaternion Euler(float x, float y, float z) =>
		new Quaternion(N.Quaternion.CreateFromYawPitchRoll(y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad));

	/// <summary>
	/// Internal here; Unity's AngleAxis and Inverse are public.
	/// </summary>
	internal static Quaternion AngleAxis(float angle, Vector3 axis) =>
		new Quaternion(N.Quaternion.CreateFromAxisAngle(N.Vector3.Normalize(axis), angle * Mathf.Deg2Rad));

	internal static Quaternion Inverse(Quaternion rotation) => new Quaternion(N.Quaternion.Inverse(rotation.q));

	public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(a.q * b.q);

	public static Vector3 operator *(Quaternion rotation, Vector3 point) => N.Vector3.Transform(point, rotation.q);

	public Vector3 eulerAngles => new Vector3(
		Degrees(MathF.Asin(Math.Clamp(2 * (q.W * q.X - q.Y * q.Z), -1f, 1f))),
		Degrees(MathF.Atan2(2 * (q.W * q.Y + q.X * q.Z), 1 - 2 * (q.X * q.X + q.Y * q.Y))),
		Degrees(MathF.Atan2(2 * (q.W * q.Z + q.X * q.Y), 1 - 2 * (q.X * q.X + q.Z * q.Z))));

	static float Degrees(float radians) => (radians * Mathf.Rad2Deg + 360) % 360;
}
