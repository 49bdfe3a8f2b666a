using System.IO;
using UnityEngine;

public class CommonMethods {

	public static void Log(string message) {
		Debug.Log(message);
	}

	// Saves the player's data, as JSON, under the game's persistent data folder.
	public static void SetPlayerData(PlayerData data) {
		if (data != null)
			File.WriteAllText(Path.Combine(Application.persistentDataPath, "PlayerData.json"), JsonUtility.ToJson(data));
	}

	// The scene's SoundManager, or null where there is none.
	public static SoundManager getSoundManager() {
		return GameObject.FindObjectOfType<SoundManager>();
	}
}
