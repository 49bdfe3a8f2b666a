// Stand-in for Unity's GameObject: a new one joins the scene.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject : Object {
	public string tag = "Untagged";
	public bool activeSelf { get; private set; } = true;
	public Transform transform { get; }
	internal readonly List<Component> components = new();

	public GameObject(string name) {
		this.name = name;
		transform = Add(new Transform());
		Engine.objects.Add(this);
	}

	/// <summary>
	/// Reactivation sends no OnEnable here, unlike Unity, which calls it on each behaviour.
	/// </summary>
	public void SetActive(bool value) {
		bool wasActive = activeSelf;
		activeSelf = value;
		if (wasActive && !value)
			foreach (var behaviour in components.OfType<MonoBehaviour>())
				behaviour.Send("OnDisable");
	}

	public T AddComponent<T>() where T : Component, new() => Add(new T());

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	internal T Add<T>(T component) where T : Component {
		component.gameObject = this;
		components.Add(component);
		(component as MonoBehaviour)?.Wake();
		return component;
	}
}
