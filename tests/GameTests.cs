/*
 * Each test builds its own scene and steps time in whole 0.25 s frames. It then checks texts,
 * active flags, transforms and the save file. GameScene clears Engine state but not static game
 * state such as GameConstants.PLAYER_DATA and UGUI_Constants.Current_Scene, so the tests that use
 * those read or overwrite them first.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// One test a job, each on the example's scene, loaded anew on an empty scene; xunit runs the
// tests of one class one at a time.
public class GameTests {

	readonly GameScene scene = new GameScene();

	/// <summary>
	/// end is fixed once, so Run(1.25) from 0 makes exactly five frames.
	/// </summary>
	static void Run(float seconds) {
		for (float end = Time.time + seconds; Time.time < end;)
			Engine.Frame(0.25f);
	}

	static void AssertNear(Vector3 expected, Vector3 actual) {
		Assert.True((expected - actual).magnitude < 0.001f, expected + " != " + actual);
	}

	[Fact]
	public void FinishedVideoPaysAndOthersDoNot() {
		string saved = Path.Combine(Application.persistentDataPath, "PlayerData.json");
		// Removed first, so the Contains check below can pass only if the press writes the file
		// again.
		File.Delete(saved);
		// Ends at 1.25 s. Any Initialize made at 0.25 s or earlier is then a full second old,
		// which the stub needs before IsReady is true.
		Run(1.25f);
		int finished = 0;
		scene.videoUI.controller.SetAction(() => finished++);
		// Relative to the current total, since PLAYER_DATA is static and keeps coins across tests.
		long coins = GameConstants.PLAYER_DATA.PlayerCoins + GameConstants.COINS_PER_VIDEO_AD;
		scene.videoUI.OnShowRewardedAdPressed();
		Assert.Equal(coins, GameConstants.PLAYER_DATA.PlayerCoins);
		foreach (var text in new[] { scene.inApp.CoinsText, scene.troopSelection.CoinsText, scene.appearance.TotalCoinsText })
			Assert.Equal(coins.ToString(), text.text);
		Assert.True(scene.gameplay.CongratulationsPanel.activeSelf);
		Assert.Contains("\"PlayerCoins\":" + coins, File.ReadAllText(saved));
		// Neither result may pay or reach the action, so finished stays 1.
		foreach (var result in new[] { ShowResult.Skipped, ShowResult.Failed }) {
			Advertisement.viewResult = result;
			scene.videoUI.OnShowRewardedAdPressed();
		}
		Assert.Equal(coins, GameConstants.PLAYER_DATA.PlayerCoins);
		Assert.Equal(1, finished);
	}

	[Fact]
	public void AdButtonSaysWhenNoAdIsReady() {
		var message = scene.videoUI.RewardedVideoTitleText;
		Engine.Frame(0.25f);
		Assert.Equal(GameConstants.COINS_PER_VIDEO_AD + " COINS", scene.videoUI.ShowAdButtonText.text);
		scene.videoUI.OnShowRewardedAdPressed();
		Assert.Equal("VIDEO AD NOT AVAILABLE", message.text);
		// At 1 s, 0.75 s after the press, the message must still show; at 1.25 s it must be gone.
		Run(0.75f);
		Assert.True(message.gameObject.activeSelf);
		Run(0.25f);
		Assert.False(message.gameObject.activeSelf);
		scene.videoUI.OnShowRewardedAdPressed();
		Assert.False(message.gameObject.activeSelf);
		Assert.True(scene.gameplay.CongratulationsPanel.activeSelf);
	}

	[Fact]
	public void LauncherAimsItsRocket() {
		var launcher = scene.launcher;
		launcher.FireRocket(default, scene.target, 25, 1);
		var rocket = UnityEngine.Object.FindObjectOfType<Rocket>();
		AssertNear(new Vector3(0.7071f, 0, 0.7071f), rocket.GetComponent<Rigidbody>().force * (1 / 2500f));
		Assert.Equal(25, rocket.damage);
		Assert.Equal("Enemy", rocket.TargetTag);
		Assert.Same(scene.target, rocket.target);
		Assert.Same(launcher.GetComponentInParent<TroopController>().TargetPoint.transform, rocket.source);
		rocket.gameObject.SetActive(false);
		launcher.FireRocket(default, null, 25, 0);
		rocket = UnityEngine.Object.FindObjectOfType<Rocket>();
		Assert.Null(rocket.target);
		AssertNear(launcher.transform.forward, rocket.transform.forward);
	}

	[Fact]
	public void SoundFollowsRocketTypeAndSpeedBulletType() {
		var sound = CommonMethods.getSoundManager();
		var clips = new[] { sound.Alien_FireEffect, sound.Alien_FireLong, sound.Rocket_Sound };
		// The casts reach past the named members, 2 here and 5 below, and expect values for those
		// too.
		Assert.Equal(clips, Enumerable.Range(0, 3).Select(t => scene.launcher.GetSoundClip((GameConstants.ROCKET_TYPE)t)));
		Assert.Equal(new float[] { 1000, 1200, 1400, 1000, 1000, 800 },
			Enumerable.Range(0, 6).Select(b => scene.launcher.GetSpeed((GameConstants.BULLETS_TYPE)b)));
	}

	[Fact]
	public void RotorTurnsSpeedTimesTimeAboutItsAxis() {
		Run(0.5f);
		// Two frames to 0.5 s: 1000 × 0.5 = 500 and 500 % 360 = 140, so z is expected at 360 − 140
		// = 220, to two decimals.
		Assert.Equal(360 - 1000 * 0.5f % 360, scene.rotor.transform.eulerAngles.z, 2);
	}

	[Fact]
	public void IconShrinksFirstTurnsBackAtItsLimitAndResetsWhenDisabled() {
		var scales = new float[4];
		for (int i = 0; i < 4; i++) {
			Engine.Frame(0.25f);
			scales[i] = scene.icon.transform.localScale.x;
		}
		Assert.Equal(new[] { 0.75f, 0.75f, 1, 1.25f }, scales);
		scene.icon.gameObject.SetActive(false);
		// SetActive(false) sends OnDisable, which must bring the scale back to 1.
		Assert.Equal(1, scene.icon.transform.localScale.x);
	}

	[Fact]
	public void CameraSettlesBehindAndAboveItsTarget() {
		Run(10);
		// Behind the troop, which faces +x, by distance and above it by height.
		AssertNear(new Vector3(-scene.follow.distance, scene.follow.height, 0), scene.follow.transform.position);
	}

	[Fact]
	public void LoadingScreenAsksForItsLevelAndAnimates() {
		// Uses a value with no name, so the check below shows that the frame itself set LOADING.
		UGUI_Constants.Current_Scene = (UGUI_Constants.Android_Scene)(-1);
		Engine.Frame(0.25f);
		Assert.Equal(UGUI_Constants.Android_Scene.LOADING, UGUI_Constants.Current_Scene);
		Assert.Equal(UGUI_SwitchScreenScript.Target, Application.levelToLoad);
		Assert.Equal("Loading.", scene.loading.loading.text);
		Run(1);
		Assert.Equal("Loading..", scene.loading.loading.text);
	}

	[Fact]
	public void UpgradeCostsAreReadByLevel() {
		var p = scene.prices;
		Assert.Equal(new[] { 200, 2, 300, 4, 240, 6, 160, 8 }, new[] { p.GetDamageCost(1), p.GetDamageCostGold(1),
			p.GetStabilityCost(1), p.GetStabilityCostGold(1), p.GetZoomCost(1), p.GetZoomCostGold(1), p.GetClipSizeCost(1), p.GetClipSizeCostGold(1) });
		// Each table has two entries, so level 2 is past the end.
		Assert.Throws<IndexOutOfRangeException>(() => p.GetDamageCost(2));
	}

	[Fact]
	public void ExplosionGoesBackToThePoolAfterItsTimeOut() {
		// One frame before timeOut it is still active; the frame that reaches timeOut must
		// deactivate it.
		Run(scene.explosion.timeOut - 0.25f);
		Assert.True(scene.explosion.gameObject.activeSelf);
		Run(0.25f);
		Assert.False(scene.explosion.gameObject.activeSelf);
	}
}
