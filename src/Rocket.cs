/*
 * A rocket's damage, target tag, source and target; plays clips where it is.
 */
using UnityEngine;

public class Rocket : MonoBehaviour {

	public float damage;
	public string TargetTag;
	public Transform source;
	public Transform target;

	public void OnPlaySound(AudioClip clip) {
		AudioSource.PlayClipAtPoint(clip, transform.position);
	}
}
