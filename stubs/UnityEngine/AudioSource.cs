// Stand-in for Unity's AudioSource: no sound device; nothing plays.
namespace UnityEngine;

public class AudioSource : Component {
	public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
}
