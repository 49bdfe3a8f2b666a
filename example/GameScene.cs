/*
 * Empties the stub engine's scene and rebuilds one game scene in code. Each component gets its own
 * GameObject, and the texts, clips, transforms and price tables that its code reads are filled in
 * by hand. AddComponent sends Awake at once, but Start comes only with the first Engine.Frame, so
 * the values assigned after each AddComponent are in place by Start but not during Awake. Program
 * and GameTests use the public fields to press buttons, fire rockets and check results.
 */
using UnityEngine;
using UnityEngine.UI;

// Loads, on an empty scene, one scene of the game's components, as the engine would.
public class GameScene {

	public RewardedVideoUIController videoUI;
	public InAppUIManager inApp;
	public TroopSelection troopSelection;
	public UIAppearanceScript appearance;
	public GameplayUIManager gameplay;
	public RocketController launcher;
	public Transform target;
	public RotorRotation rotor;
	public ScaleAnimation icon;
	public SmoothFollowCSharp follow;
	public UpgradePrices prices;
	public UGUI_SwitchScreenScript loading;
	public explosionScript explosion;

	public GameScene() {
		// Must come first: it also zeroes Time.time and resets the stub ad and level state, so
		// every new scene starts at time 0 with no objects left over.
		Engine.Clear();
		new GameObject("Ads").AddComponent<RewardedVideoController>();
		videoUI = new GameObject("RewardedVideoUI").AddComponent<RewardedVideoUIController>();
		videoUI.ShowAdButtonText = NewText("ShowAdButtonText");
		videoUI.RewardedVideoTitleText = NewText("RewardedVideoTitleText");
		videoUI.RewardedVideoTitleText.gameObject.SetActive(false);
		inApp = new GameObject("InAppUI").AddComponent<InAppUIManager>();
		inApp.CoinsText = NewText("InAppCoinsText");
		troopSelection = new GameObject("TroopSelection").AddComponent<TroopSelection>();
		troopSelection.CoinsText = NewText("TroopCoinsText");
		appearance = new GameObject("UIAppearance").AddComponent<UIAppearanceScript>();
		appearance.TotalCoinsText = NewText("TotalCoinsText");
		gameplay = new GameObject("GameplayUI").AddComponent<GameplayUIManager>();
		gameplay.CongratulationsPanel = new GameObject("CongratulationsPanel");
		gameplay.CongratulationsPanel.SetActive(false);

		var sound = new GameObject("SoundManager").AddComponent<SoundManager>();
		sound.Alien_FireEffect = new AudioClip { name = "Alien_FireEffect" };
		sound.Alien_FireLong = new AudioClip { name = "Alien_FireLong" };
		sound.Rocket_Sound = new AudioClip { name = "Rocket_Sound" };

		var troop = new GameObject("Troop").AddComponent<TroopController>();
		troop.gameObject.AddComponent<SoldierInfo>();
		troop.gameObject.AddComponent<SoldierModelSelector>();
		troop.gameObject.AddComponent<Collider>();
		troop.TargetPoint = new GameObject("TargetPoint");
		// The troop faces +x. The launcher's parent is set before its localRotation, so its world
		// rotation copies this one and its forward is (1, 0, 0).
		troop.transform.rotation = Quaternion.Euler(0, 90, 0);
		launcher = new GameObject("Launcher").AddComponent<RocketController>();
		launcher.transform.parent = troop.transform;
		launcher.transform.position = new Vector3(0, 1, 0);
		launcher.transform.localRotation = Quaternion.identity;
		// The prefab, an asset: not live in the scene.
		var rocket = new GameObject("Rocket");
		rocket.AddComponent<Rigidbody>();
		rocket.AddComponent<Collider>();
		rocket.AddComponent<Rocket>();
		// Inactive, so Engine.Frame and FindObjectOfType pass it over.
		rocket.SetActive(false);
		launcher.Rocket = new[] { rocket };
		var enemy = new GameObject("Enemy") { tag = "Enemy" };
		target = new GameObject("EnemyTarget").transform;
		target.parent = enemy.transform;
		// Level with the launcher at (0, 1, 0), so the aim direction is (20, 0, 20) normalized,
		// (0.7071, 0, 0.7071).
		target.position = new Vector3(20, 1, 20);

		rotor = new GameObject("Rotor").AddComponent<RotorRotation>();
		icon = new GameObject("CoinIcon").AddComponent<ScaleAnimation>();
		icon.limit = 0.25f;
		follow = new GameObject("Camera").AddComponent<SmoothFollowCSharp>();
		follow.target = troop.transform;

		prices = new GameObject("UpgradePrices").AddComponent<UpgradePrices>();
		// Two entries a table; the tests expect level 1 to read 200 and level 2 to throw.
		prices.GunDamageCashCost = new[] { 100, 200 };
		prices.GunDamageGoldCost = new[] { 1, 2 };
		prices.GunStabilityCashCost = new[] { 150, 300 };
		prices.GunStabilityGoldCost = new[] { 3, 4 };
		prices.GunZoomCashCost = new[] { 120, 240 };
		prices.GunZoomGoldCost = new[] { 5, 6 };
		prices.GunClipSizeCashCost = new[] { 80, 160 };
		prices.GunClipSizeGoldCost = new[] { 7, 8 };

		loading = new GameObject("LoadingScreen").AddComponent<UGUI_SwitchScreenScript>();
		loading.loading = new GameObject("LoadingText").AddComponent<TextMesh>();
		explosion = new GameObject("Explosion").AddComponent<explosionScript>();
	}

	static Text NewText(string name) {
		return new GameObject(name).AddComponent<Text>();
	}
}
