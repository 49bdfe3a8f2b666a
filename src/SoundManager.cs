/*
 * Holds three clips, found through CommonMethods.getSoundManager.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	public AudioClip Alien_FireEffect;
	public AudioClip Alien_FireLong;
	public AudioClip Rocket_Sound;
}
