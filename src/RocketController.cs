/*
 * Spawns the first prefab in Rocket at this object's position, aims it at the target or along this
 * object's forward, and pushes it with a fixed force. It then fills the spawned Rocket component
 * with damage, target tag, source point and, on a random roll, the target itself. It plays a clip
 * chosen by rocket_type when a sound manager exists, and keeps the rocket from colliding with the
 * parent troop.
 */
using UnityEngine;

public class RocketController : MonoBehaviour {
	public GameObject[] Rocket;
	public GameConstants.ROCKET_TYPE rocket_type;
	private float Speed = 2500, FireAccuracy = 90; 
	// Use this for initialization
	void Start () {
	
	}

	public void FireRocket(GameConstants.WeaponType type, Transform target, float damage ,float accuracy) {
		GameObject myRocket;
		
		myRocket = Instantiate(Rocket[0], transform.position, transform.localRotation);
			
			if (target) {
				myRocket.transform.LookAt(target);
				myRocket.GetComponent<Rigidbody>().AddForce(myRocket.transform.forward * Speed);
				
			} 
			else {
				myRocket.transform.LookAt(myRocket.transform.position + transform.forward);
				myRocket.GetComponent<Rigidbody>().AddForce(myRocket.transform.forward * Speed);
			}
		Rocket rocket = myRocket.GetComponent<Rocket>();
		
		
		rocket.damage = damage;
		if (target) {
			// The tag is read from the target's parent, not the target itself, so the target is
			// expected to have a parent transform.
			rocket.TargetTag = target.parent.tag;
		}
		if(GetComponentInParent<TroopController>())
			rocket.source = GetComponentInParent<TroopController>().TargetPoint.transform;
		
		// Random.value lies in 0 to 1, so with accuracy 0.7 about seven calls in ten give the
		// rocket its target; otherwise this method sets no target.
		if (Random.value < accuracy) {
			rocket.target = target;
		} 

		if(CommonMethods.getSoundManager()){
			rocket.OnPlaySound(GetSoundClip(rocket_type));
		}
		if(GetComponentInParent<TroopController>()){
			Physics.IgnoreCollision(myRocket.GetComponent<Collider>(),GetComponentInParent<TroopController>().gameObject.GetComponent<Collider>());
		}



	}
	/// <summary>
	/// Returns a fixed speed for each listed bullet type, and 800 for any other type.
	/// </summary>
	public float GetSpeed(GameConstants.BULLETS_TYPE type){
		switch(type){
		case GameConstants.BULLETS_TYPE.Bullet_Pistol:  
			return 1000;
		case GameConstants.BULLETS_TYPE.Bullet_ShootGun:
			return 1200;
		case GameConstants.BULLETS_TYPE.Bullet_MachinGun:
			return 1400;
		case GameConstants.BULLETS_TYPE.Bullet_Rifle:
			return 1000;
		case GameConstants.BULLETS_TYPE.Bullet_SMG:
			return 1000;
		default:
			return 800;
		}

	}
	public AudioClip GetSoundClip(GameConstants.ROCKET_TYPE type){
		switch (type) {
		case GameConstants.ROCKET_TYPE.Alien_Rocket1:
			return CommonMethods.getSoundManager().Alien_FireEffect;
		case GameConstants.ROCKET_TYPE.Alien_Rocket2:
			return CommonMethods.getSoundManager().Alien_FireLong;
		default:
			return CommonMethods.getSoundManager().Rocket_Sound;
		}
	}
}
