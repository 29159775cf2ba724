/*
 * Pins down the rules beneath the scene tests: the daily bonus's wait and seven-day cycle, price
 * boundaries, which purchase a confirmation charges, the spawn cap, the win sequence's need for
 * running time, the ad-free flag and level wrapping.
 */
using System;
using UnityEngine;
using Xunit;
using static Game;

/// <summary>The rules that the jobs rest on.</summary>
public class RuleTests
{
	[Fact]
	public void DailyBonusWaitsAFullDayAndStartsOverAfterDaySeven()
	{
		// 23 hours is short of a day, so day 2 stays locked at 0 and PlayDate is left as stored.
		string earlier = Convert.ToString(DateTime.Now.AddHours(-23));
		using (Game g = new Game("startReward=-1", "day1=-1", "nextDay=2", "PlayDate=" + earlier)) {
			Assert.Equal(0, Pref("day2"));
			Assert.Equal(earlier, PlayerPrefs.GetString("PlayDate"));
		}
		// Day 7 pays 2000 (5 + 2000 = 2005), then resets all seven day flags and sets nextDay back
		// to 1; a day-old PlayDate then unlocks day 1 again.
		using (Game g = new Game("startReward=-1", "day1=-1", "day2=-1", "day3=-1", "day4=-1", "day5=-1", "day6=-1", "day7=1", "nextDay=7", "gold=5")) {
			g.Do("MainMenuUI.DailyReward");
			Assert.Equal("+2000", Text("MainMenuUI.dailyGoldR"));
			g.Do("MainMenuUI.DailyRewardCollect");
			Assert.Equal((2005, 1), (Pref("gold"), Pref("nextDay")));
			for (int day = 1; day <= 7; day++) {
				Assert.Equal(0, Pref("day" + day));
			}
			PlayerPrefs.SetString("PlayDate", Convert.ToString(DateTime.Now.AddDays(-1)));
			g.Restart();
			Assert.Equal(1, Pref("day1"));
			Assert.True(On("MainMenuUI.receiveButton[0]"));
		}
	}

	[Fact]
	public void BalanceOneShortOfThePriceOpensTheCurrencyPanel()
	{
		// Each balance is one short: car 2 costs 2000 gold and knife 2 costs 1000 silver.
		using (Game g = new Game("gold=1999", "silver=999")) {
			g.Do("open missionPanel", "CarSelection.OnCar2Buy", "open weaponBuyPanel", "WeaponController.Knife2Buy");
			Assert.True(On("CarSelection.insufficientPanel") && On("WeaponController.silverPanel"));
			Assert.False(On("CarSelection.PermissionPanel") || On("WeaponController.permissionPanel"));
		}
		using (Game g = new Game("gold=799")) {
			g.Do("open weaponBuyPanel", "WeaponController.Knife3Buy");
			Assert.True(On("MainUIController.goldBuy"));
			Assert.False(On("WeaponController.permissionPanel"));
		}
		// At exactly 800 gold and 1000 silver both knives are bought, leaving 0 of each.
		using (Game g = new Game("gold=800", "silver=1000")) {
			g.Do("open weaponBuyPanel", "WeaponController.Knife2Buy", "WeaponController.OnYesPer", "WeaponController.Knife3Buy", "WeaponController.OnYesPer");
			Assert.Equal((0, 0), (Pref("gold"), Pref("silver")));
			Assert.False(On("MainUIController.goldBuy") || On("WeaponController.silverPanel"));
		}
	}

	[Fact]
	public void ConfirmChargesOnlyThePendingPurchase()
	{
		using (Game g = new Game("gold=1000", "silver=2500")) {
			// Knife 2 takes 1000 silver and the fresher package 100 gold, leaving 900 and 1500.
			g.Do("open weaponBuyPanel", "WeaponController.Knife2Buy", "WeaponController.OnYesPer", "WeaponController.FresherPackage", "WeaponController.OnYesPer");
			Assert.Equal((900, 1500), (Pref("gold"), Pref("silver")));
			// Declining the second package must drop it as the pending purchase, so the next
			// confirm charges only knife 3's 800 gold (900 - 800 = 100).
			g.Do("WeaponController.OnCollectPackage", "wait 2", "WeaponController.FresherPackage", "WeaponController.OnNoPer", "WeaponController.Knife3Buy", "WeaponController.OnYesPer");
			Assert.Equal((100, 1500), (Pref("gold"), Pref("silver")));
			Assert.False(On("WeaponController.packageDis"));
		}
	}

	[Fact]
	public void SpawnerStopsAtTheLevelsCap()
	{
		using (Game g = new Game("CarNumber=1", "LevelCount=1")) {
			g.Do("load 1", "InGameUI.TapClick", "touch surface[0](Clone)", "wait 6");
			Assert.Equal(11, Zombies);
			// Five more kills leave 6, and thirty more seconds add none.
			g.Do("touch surface[12](Clone)", "touch walking[11](Clone)", "touch running[1](Clone)", "touch running[12](Clone)", "touch monsters[0](Clone)", "wait 30");
			Assert.Equal(6, Zombies);
		}
	}

	[Fact]
	public void WinWaitsForTimeToRun()
	{
		using (Game g = new Game("CarNumber=1", "LevelCount=1")) {
			// The win pays at once even while paused, but its label and panel wait for running
			// time: five frozen seconds show nothing.
			g.Do("load 1").WinLevel1("InGameUI.OnPause");
			Assert.Equal((5, 1), (Pref("gold"), Pref("level1")));
			g.Do("wait 5");
			Assert.False(On("InGameUI.winLabel") || On("InGameUI.winPanel") || On("InGameUI.rateU"));
			g.Do("InGameUI.OnPauseResume", "wait 2");
			Assert.True(On("InGameUI.winLabel"));
			g.Do("wait 1");
			Assert.True(On("InGameUI.winPanel"));
		}
	}

	[Fact]
	public void AdsUnlockSkipsEveryAd()
	{
		using (Game g = new Game("ADSUNLOCK=1", "CarNumber=1", "LevelCount=1")) {
			// Fails on any show call or native banner removal in the log, in any letter case.
			Action noAd = () => Assert.DoesNotMatch("(?i)show|removeNativeBanner", g.Printed);
			noAd();
			g.Do("MainMenuUI.OnEXitGame");
			noAd();
			g.Do("load 1", "InGameUI.TapClick", "InGameUI.OnPause", "InGameUI.OnPauseResume", "set CarHealth.currentH 0", "wait 1");
			Assert.True(On("InGameUI.losePanel"));
			noAd();
			g.WinLevel1().Do("wait 3");
			Assert.True(On("InGameUI.winPanel"));
			noAd();
			g.Do("InGameUI.OnWinNext", "wait 3");
			Assert.Contains("scene 0 loaded", g.Printed);
			noAd();
		}
	}

	[Fact]
	public void LevelsWrapToOneAfterThirty()
	{
		// Level 30's total is 192, and winning it wraps LevelCount to 1 with InGame left at 0,
		// unlike the 1 set after level 1.
		using (Game g = new Game("CarNumber=1", "LevelCount=30")) {
			g.Do("load 1");
			Assert.Equal(192, Pref("TotalEnemies"));
			g.Do("InGameUI.OnWinNext");
			Assert.Equal((1, 0), (Pref("LevelCount"), Pref("InGame")));
		}
	}
}
