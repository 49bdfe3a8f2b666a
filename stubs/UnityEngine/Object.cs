// Stand-in for Unity's Object.
using System;
using System.Linq;

namespace UnityEngine;

public class Object {
	public string name;

	public static implicit operator bool(Object o) => o is not null;

	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
		var clone = new GameObject(original.name + "(Clone)") { tag = original.tag };
		clone.transform.position = position;
		clone.transform.rotation = rotation;
		// Unlike Unity, children aren't cloned, and copied components keep references to the
		// original's objects.
		foreach (var component in original.components.Where(c => c is not Transform))
			clone.Add((Component)component.MemberwiseClone());
		return clone;
	}

	public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));

	public static Object FindObjectOfType(Type type) =>
		Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.components).FirstOrDefault(type.IsInstanceOfType);

	public static void DontDestroyOnLoad(Object target) { }
}
