public class GameConstants {

	// Made with the game, so that a finished video always has a player to pay.
	public static PlayerData PLAYER_DATA = new PlayerData();

	public const int COINS_PER_VIDEO_AD = 100;

	public enum ROCKET_TYPE { Alien_Rocket1, Alien_Rocket2 }

	public enum WeaponType { }

	public enum BULLETS_TYPE { Bullet_Pistol, Bullet_ShootGun, Bullet_MachinGun, Bullet_Rifle, Bullet_SMG }
}
