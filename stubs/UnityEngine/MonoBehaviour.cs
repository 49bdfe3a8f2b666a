// Stand-in for Unity's MonoBehaviour: Engine.Frame sends its messages and runs what waits.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour : Component {
	internal bool started;
	/// <summary>
	/// Waits survive deactivation and resume later; Unity stops an object's coroutines when it is
	/// deactivated.
	/// </summary>
	List<(float time, string method, IEnumerator routine)> waits = new();

	public void Invoke(string methodName, float time) => waits.Add((Time.time + time, methodName, null));

	public void CancelInvoke(string methodName) => waits.RemoveAll(w => w.method == methodName);

	public void StartCoroutine(IEnumerator routine) {
		if (routine.MoveNext())
			waits.Add((Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0), null, routine));
	}

	internal void Wake() {
		started = false;
		waits = new();
		Send("Awake");
	}

	internal void RunDue() {
		foreach (var wait in waits.ToArray())
			if (wait.time <= Time.time && waits.Remove(wait)) {
				if (wait.routine != null) StartCoroutine(wait.routine);
				else Send(wait.method);
			}
	}

	internal void Send(string message) =>
		GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}
