// The stand-in's own calls, in place of Unity's player loop: runs frames; Clear empties the scene.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Advertisements;

namespace UnityEngine;

public static class Engine {
	internal static readonly List<GameObject> objects = new();

	public static void Frame(float deltaTime) {
		Time.deltaTime = deltaTime;
		Time.time += deltaTime;
		var behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		Each(behaviours, b => { if (!b.started) { b.started = true; b.Send("Start"); } });
		Each(behaviours, b => b.Send("Update"));
		Each(behaviours, b => b.RunDue());
		Each(behaviours, b => b.Send("LateUpdate"));
	}

	static void Each(List<MonoBehaviour> behaviours, Action<MonoBehaviour> step) {
		// Only activeSelf is checked, so a child of an inactive parent still runs, unlike Unity.
		foreach (var behaviour in behaviours)
			if (behaviour.gameObject.activeSelf) step(behaviour);
	}

	public static void Clear() {
		objects.Clear();
		Time.time = 0;
		Application.levelToLoad = null;
		Advertisement.isInitialized = false;
		Advertisement.viewResult = ShowResult.Finished;
	}
}
