// Stand-in for Unity's Application: a level asked for is recorded, not loaded.
using System.IO;

namespace UnityEngine;

public static class Application {
	public static string persistentDataPath => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Assembly-CSharp")).FullName;
	public static string levelToLoad { get; internal set; }

	public static void LoadLevelAsync(string levelName) => levelToLoad = levelName;
}
