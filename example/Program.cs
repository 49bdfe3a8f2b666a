/*
 * Drives the example scene with 0.25 s frames and prints what changes. It presses the rewarded-ad
 * button before and after the stub ad becomes ready, fires rockets with and without a target, and
 * reads upgrade prices.
 */
using System;
using System.IO;
using UnityEngine;

// Runs the game's scene for three seconds of game time.
public class Program {

	static void Main() {
		var scene = new GameScene();
		var ui = scene.videoUI;
		Engine.Frame(0.25f);
		// At 0.25 s the stub can't report an ad ready, since readiness comes a full second after
		// Initialize, so this is the failing press.
		ui.OnShowRewardedAdPressed();
		Console.WriteLine($"Ad pressed before one is ready: \"{ui.ShowAdButtonText.text}\", \"{ui.RewardedVideoTitleText.text}\" shown: {ui.RewardedVideoTitleText.gameObject.activeSelf}");
		// Five more frames, up to 1.5 s.
		RunUntil(1.5f);
		Console.WriteLine($"A second later, shown: {ui.RewardedVideoTitleText.gameObject.activeSelf}");
		ui.OnShowRewardedAdPressed();
		Console.WriteLine($"Ad pressed once ready: coins {GameConstants.PLAYER_DATA.PlayerCoins}, texts {scene.inApp.CoinsText.text} {scene.troopSelection.CoinsText.text} {scene.appearance.TotalCoinsText.text}, panel shown: {scene.gameplay.CongratulationsPanel.activeSelf}");
		Console.WriteLine("Saved: " + File.ReadAllText(Path.Combine(Application.persistentDataPath, "PlayerData.json")));

		scene.launcher.FireRocket(default, scene.target, 25, 1);
		PrintRocket();
		// PrintRocket deactivated the first rocket, so the next lookup finds this one.
		scene.launcher.FireRocket(default, null, 25, 1);
		PrintRocket();
		var prices = scene.prices;
		Console.WriteLine($"Level 1 costs: damage {prices.GetDamageCost(1)} cash, {prices.GetDamageCostGold(1)} gold; zoom {prices.GetZoomCost(1)} cash, {prices.GetZoomCostGold(1)} gold");

		RunUntil(3);
		Console.WriteLine($"At {Time.time} s: rotor {scene.rotor.transform.eulerAngles}, icon scale {scene.icon.transform.localScale}, camera {scene.follow.transform.position}");
		Console.WriteLine($"\"{scene.loading.loading.text}\" level {Application.levelToLoad}; explosion active: {scene.explosion.gameObject.activeSelf}");
	}

	/// <summary>
	/// Runs whole frames only. Time.time stays on multiples of 0.25, which floats hold exactly, so
	/// a time like 3 is reached, not passed.
	/// </summary>
	static void RunUntil(float time) {
		while (Time.time < time)
			Engine.Frame(0.25f);
	}

	static void PrintRocket() {
		var rocket = UnityEngine.Object.FindObjectOfType<Rocket>();
		Console.WriteLine($"Rocket flies along {rocket.transform.forward}, damage {rocket.damage}, target tag {rocket.TargetTag}, source {rocket.source.name}, target {(rocket.target ? rocket.target.name : "none")}");
		PoolingSystem.DestroyAPS(rocket.gameObject);
	}
}
