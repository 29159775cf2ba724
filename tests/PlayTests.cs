/*
 * Checks a play session in scene 1: a test seeds the car and level, loads the scene, starts play
 * with TapClick, then advances time, touches objects, sets car health or drives the car to x and z
 * coordinates. Checks read the spawned car through Car, the zombie count through Zombies,
 * Time.timeScale and animator flags through Anim. Several follow the way back to scene 0 through
 * the loading panel and its three-second wait, and WinLevel1 brings level 1 to its 12 / 12 target.
 */
using UnityEngine;
using Xunit;
using static Game;

/// <summary>Scene 1: a play session's jobs.</summary>
public class PlayTests
{
	[Fact]
	public void SessionSpawnsTheChosenCarAndWaitsFrozenForTheTap()
	{
		// CarNumber counts from 1 and the cars array from 0, so car 3 spawns cars[2]; loading sets
		// level 2's enemy total to 16 and clears the EnemyKilled left from before.
		using (Game g = new Game("CarNumber=3", "LevelCount=2", "EnemyKilled=5")) {
			g.Do("load 1");
			Assert.Equal("InGameUI.cars[2](Clone)", Car.gameObject.name);
			Assert.Equal((16, 0), (Pref("TotalEnemies"), Pref("EnemyKilled")));
			// Play waits frozen at timeScale 0 behind the tap prompt, so six seconds spawn
			// nothing; TapClick restores 1 and spawns a wave of 8.
			Assert.Equal(0, Time.timeScale);
			Assert.True(On("InGameUI.tapStart"));
			g.Do("wait 6");
			Assert.Equal(0, Zombies);
			g.Do("InGameUI.TapClick");
			Assert.Equal(1, Time.timeScale);
			Assert.False(On("InGameUI.tapStart"));
			Assert.True(On("InGameUI.spawning"));
			Assert.Equal(8, Zombies);
		}
	}

	[Fact]
	public void SpawnerAddsAWaveOnlyBelowTheThreshold()
	{
		using (Game g = new Game("CarNumber=1", "LevelCount=1")) {
			g.Do("load 1", "InGameUI.TapClick", "wait 6");
			Assert.Equal(8, Zombies);
			// One kill drops the count to 7, and within ten seconds a new wave, including
			// surface[3], brings it to 11.
			g.Do("touch surface[0](Clone)", "wait 2");
			Assert.Equal(7, Zombies);
			g.Do("wait 10");
			Assert.Equal(11, Zombies);
			Assert.Contains("ZombiesSpawn.surface[3](Clone) created", g.Printed);
		}
	}

	[Fact]
	public void RunningAZombieOverKillsItOnce()
	{
		using (Game g = new Game("CarNumber=1", "LevelCount=1")) {
			g.Do("load 1", "InGameUI.TapClick", "wait 3.9");
			GameObject zombie = Host.Find("monsters[0](Clone)"), other = Host.Find("running[1](Clone)");
			Assert.False(zombie.GetComponent<AIPath>().enabled);
			// Touching the same zombie twice counts only one kill, and the other zombie's path
			// following stops for about 0.1 seconds.
			g.Do("touch monsters[0](Clone)", "touch monsters[0](Clone)");
			Assert.Equal(1, Pref("EnemyKilled"));
			Assert.Equal("death", zombie.GetComponent<Animator>().state);
			Assert.True(On("ZombiesSpawn.monsters[0].blood"));
			Assert.False(zombie.GetComponent<AIPath>().enabled || other.GetComponent<AIPath>().enabled);
			g.Do("wait 0.1");
			Assert.True(other.GetComponent<AIPath>().enabled);
			// The body's collider is still off at 1.1 seconds and back by 1.2; by 2.0 the body and
			// its blood are gone, with still one kill counted.
			g.Do("wait 1");
			Assert.False(zombie.GetComponent<BoxCollider>().enabled);
			g.Do("wait 0.1");
			Assert.True(zombie.GetComponent<BoxCollider>().enabled);
			g.Do("wait 0.8");
			Assert.DoesNotContain(zombie, Runtime.Objects);
			Assert.False(On("ZombiesSpawn.monsters[0].blood"));
			Assert.Equal(1, Pref("EnemyKilled"));
		}
	}

	[Fact]
	public void ReachingTheTargetWinsTheLevel()
	{
		using (Game g = new Game("CarNumber=1", "LevelCount=1", "gold=10")) {
			g.Do("load 1").WinLevel1();
			Assert.Equal("12 / 12", Text("InGameUI.count"));
			Assert.Equal(1f, Host.Find("enemyCounter").GetComponent<UnityEngine.UI.Slider>().value);
			// From 10 gold the win pays 5, giving 15, while the gold label reads the 5 earned.
			Assert.Equal((15, 1, "5"), (Pref("gold"), Pref("level1"), Text("InGameUI.gold")));
			Assert.False(On("InGameUI.InGameU") || On("InGameUI.winPanel"));
			// The win label appears between 1.9 and 2.0 seconds and gives way one second later to
			// the win panel and rating prompt, along with a banner and an ad.
			g.Do("wait 1.9");
			Assert.False(On("InGameUI.winLabel"));
			g.Do("wait 0.1");
			Assert.True(On("InGameUI.winLabel"));
			g.Do("wait 1");
			Assert.False(On("InGameUI.winLabel"));
			Assert.True(On("InGameUI.winPanel") && On("InGameUI.rateU"));
			Assert.Contains("Admob.showNativeBannerRelative", g.Printed);
			Assert.Contains("Advertisement.Show", g.Printed);
			g.Do("InGameUI.Later");
			Assert.False(On("InGameUI.rateU"));
			g.Do("InGameUI.OnRate");
			Assert.Equal(1, Pref("rated"));
			Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=", g.Printed);
			// OnWinNext raises LevelCount to 2 and sets InGame to 1, which makes scene 0 open on
			// the mission panel.
			g.Do("InGameUI.OnWinNext");
			Assert.Equal((2, 1), (Pref("LevelCount"), Pref("InGame")));
			Assert.True(On("InGameUI.loadingPanel"));
			g.Do("wait 3");
			Assert.Contains("scene 0 loaded", g.Printed);
			Assert.True(On("MainUIController.MissionPanel"));
			g.Do("load 1").Do("InGameUI.OnWinRestart");
			Assert.Contains("scene 1 loaded", g.Printed);
			g.Do("InGameUI.TapClick", "InGameUI.OnWinMain", "wait 3");
			Assert.Contains("scene 0 loaded", g.Printed);
		}
	}

	[Fact]
	public void DamageShowsOnTheCarAndZeroLosesOnce()
	{
		using (Game g = new Game("CarNumber=1", "LevelCount=1")) {
			g.Do("load 1", "InGameUI.TapClick", "set CarHealth.currentH 79");
			// 79 health fills the bar to 0.79, and 79, 59 and 39 turn on the minimum, middle and
			// maximum fire in turn.
			Assert.Equal(0.79f, Host.Find("CarHealth.healthBar").GetComponent<UnityEngine.UI.Image>().fillAmount, 4);
			Assert.True(On("CarHealth.fireMin"));
			Assert.False(On("CarHealth.fireMid"));
			g.Do("set CarHealth.currentH 59");
			Assert.True(On("CarHealth.fireMid"));
			Assert.False(On("CarHealth.fireMax"));
			g.Do("set CarHealth.currentH 39");
			Assert.True(On("CarHealth.fireMax"));
			Assert.False(On("InGameUI.losePanel"));
			g.Do("set CarHealth.currentH 0", "wait 1");
			Assert.True(On("InGameUI.losePanel"));
			// The native banner is shown exactly once after health reaches 0.
			Assert.Single(System.Text.RegularExpressions.Regex.Matches(g.Printed, "showNativeBannerRelative"));
			Assert.Contains("Advertisement.Show", g.Printed);
			// OnRetry reaches the mission panel with InGame at 0, while LooseMain leads to the
			// main panel instead.
			g.Do("InGameUI.OnRetry", "wait 3");
			Assert.Equal(0, Pref("InGame"));
			Assert.True(On("MainUIController.MissionPanel"));
			g.Do("load 1", "InGameUI.LooseMain");
			Assert.True(On("InGameUI.loadingPanel"));
			g.Do("wait 3");
			Assert.True(On("MainMenuUI.MainPanel1"));
		}
	}

	[Fact]
	public void PauseFreezesTimeAndItsButtonsLeave()
	{
		using (Game g = new Game("CarNumber=1", "LevelCount=1")) {
			// Pausing sets timeScale to 0, shows an ad and hides InGameU while keeping InGameU1.
			g.Do("load 1", "InGameUI.TapClick", "InGameUI.OnPause");
			Assert.Equal(0, Time.timeScale);
			Assert.True(On("InGameUI.pausePanel") && On("InGameUI.InGameU1"));
			Assert.False(On("InGameUI.InGameU"));
			Assert.Contains("Advertisement.Show", g.Printed);
			g.Do("InGameUI.OnPauseResume");
			Assert.Equal(1, Time.timeScale);
			Assert.False(On("InGameUI.pausePanel"));
			Assert.True(On("InGameUI.InGameU") && On("InGameUI.InGameU1"));
			g.Do("InGameUI.OnPause", "InGameUI.OnPuaseRestart");
			Assert.Contains("scene 1 loaded", g.Printed);
			g.Do("InGameUI.OnPause", "InGameUI.OnPuaseMain");
			Assert.Equal(1, Time.timeScale);
			Assert.True(On("InGameUI.loadingPanel"));
			g.Do("wait 3");
			Assert.Contains("scene 0 loaded", g.Printed);
		}
	}

	[Fact]
	public void SteeringButtonsSetTheCarControllerFlags()
	{
		using (Game g = new Game("CarNumber=1")) {
			g.Do("load 1", "InGameUI.OnSteering");
			Assert.Equal((true, false), (RCC_Settings.Instance.useSteeringWheelForSteering, RCC_Settings.Instance.useAccelerometerForSteering));
			g.Do("InGameUI.OnGyro");
			Assert.Equal((false, true), (RCC_Settings.Instance.useSteeringWheelForSteering, RCC_Settings.Instance.useAccelerometerForSteering));
			g.Do("InGameUI.OnButtons");
			Assert.Equal((false, false), (RCC_Settings.Instance.useSteeringWheelForSteering, RCC_Settings.Instance.useAccelerometerForSteering));
		}
	}

	[Fact]
	public void ChasingZombieWalksToTheCarAttacksAndIdlesFarOff()
	{
		using (Game g = new Game("CarNumber=1", "LevelCount=1")) {
			g.Do("load 1", "InGameUI.TapClick");
			Transform zombie = Host.Find("Chase").transform;
			float before = Vector3.Distance(zombie.position, Car.position);
			g.Do("wait 3");
			Assert.True(Vector3.Distance(zombie.position, Car.position) < before - 3);
			Assert.True(Anim("Chase").flags["isWalking"]);
			// Driving to 3 units beside the chaser makes it attack; moving 31 units away leaves it
			// idle and in place.
			g.Do($"drive {zombie.position.x + 3} {zombie.position.z}");
			Assert.Equal((true, false, false), (Anim("Chase").flags["isAttacking"], Anim("Chase").flags["isWalking"], Anim("Chase").flags["isIdle"]));
			g.Do($"drive {zombie.position.x} {zombie.position.z + 31}");
			Vector3 still = zombie.position;
			g.Do("wait 1");
			Assert.True(Anim("Chase").flags["isIdle"]);
			Assert.Equal(still, zombie.position);
		}
	}

	[Fact]
	public void ResetTriggerLiftsTheCarAndMovesItOn()
	{
		using (Game g = new Game("CarNumber=1")) {
			// The car driven to x 7, z 3 and then reset lands at (7, 5, 8): x kept, lifted to y 5
			// and moved 5 along z.
			g.Do("load 1", "drive 7 3", "touch CarReset");
			Assert.Equal(new Vector3(7, 5, 8), Car.position);
		}
	}
}
