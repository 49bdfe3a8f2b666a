// Stand-in for Unity's Component.
namespace UnityEngine;

public class Component : Object {
	public GameObject gameObject { get; internal set; }
	public Transform transform => gameObject.transform;
	/// <summary>
	/// Unlike Unity's, this name can't be set.
	/// </summary>
	public new string name => gameObject.name;
	public string tag => gameObject.tag;

	public T GetComponent<T>() => gameObject.GetComponent<T>();

	public T GetComponentInParent<T>() {
		for (var t = transform; t; t = t.parent) {
			var found = t.GetComponent<T>();
			if (found != null) return found;
		}
		return default;
	}
}
