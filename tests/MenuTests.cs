/*
 * Checks the main menu scene through the Game harness: a test seeds stored preferences as
 * key=value strings, replays taps, waits and keys with Do, and reads back preferences with Pref,
 * shown objects with On and labels with Text. Restart loads the scene again with the stored
 * preferences carried over, so a test can check how a flag used up on one load changes what the
 * next load shows.
 */
using System;
using Xunit;
using static Game;

/// <summary>Scene 0: the menu's jobs.</summary>
public class MenuTests
{
	[Fact]
	public void OpeningPanelFollowsTheFlagsAndClearsThoseItUses()
	{
		// InGame is cleared on the first load but InGameL only on the second, which shows the
		// loading panel instead; the third load, with both at 0, falls back to the main panel and
		// drops the friend offer.
		using (Game g = new Game("InGame=1", "InGameL=1", "FriendNeed=1")) {
			Assert.True(On("MainUIController.MissionPanel"));
			Assert.False(On("MainUIController.LoadingPanel"));
			Assert.False(On("MainMenuUI.MainPanel1"));
			Assert.True(On("MainUIController.playerFriend"));
			Assert.Equal((0, 1, 0), (Pref("InGame"), Pref("InGameL"), Pref("FriendNeed")));
			g.Restart();
			Assert.True(On("MainUIController.LoadingPanel"));
			Assert.Equal(0, Pref("InGameL"));
			g.Restart();
			Assert.True(On("MainMenuUI.MainPanel1") && On("MainUIController.MainS"));
			Assert.False(On("MainUIController.playerFriend"));
		}
	}

	[Fact]
	public void FriendCostsTwentyGoldOrOpensTheGoldPanel()
	{
		// 19 gold is one short of the 20 price, so the gold panel opens and Friend stays 0.
		using (Game g = new Game("gold=19", "FriendNeed=1")) {
			g.Do("MainUIController.OnBuyFriend");
			Assert.True(On("MainUIController.goldBuy"));
			Assert.Equal(0, Pref("Friend"));
			g.Do("MainUIController.OnCross");
			Assert.False(On("MainUIController.playerFriend"));
		}
		// Exactly 20 gold is enough: the balance drops to 0 and Friend becomes 1.
		using (Game g = new Game("gold=20", "FriendNeed=1")) {
			g.Do("MainUIController.OnBuyFriend");
			Assert.Equal((0, 1), (Pref("gold"), Pref("Friend")));
			Assert.False(On("MainUIController.playerFriend"));
			Assert.True(On("MainUIController.friendbuy"));
			g.Do("MainUIController.OnCrossFriend");
			Assert.False(On("MainUIController.friendbuy"));
		}
	}

	[Fact]
	public void StartRewardSetsGoldTo500OnceAndEveryAdNetworkStarts()
	{
		// Seeding 70 gold shows that the reward sets the balance to 500 rather than adding to it,
		// which would give 570.
		using (Game g = new Game("gold=70")) {
			foreach (string call in new[] { "Admob.initAdmob", "Admob.loadInterstitial", "Advertisement.Initialize", "HeyzapAds.Start", "HZInterstitialAd.Fetch", "StartAppWrapper.init", "StartAppWrapper.loadAd", "AppLovin.InitializeSdk", "AppLovin.PreloadInterstitial", "StartAppWrapper.showSplash" }) {
				Assert.Contains(call, g.Printed);
			}
			Assert.True(On("MainMenuUI.startReward"));
			Assert.Equal(1, Pref("day1"));
			// The reward panel is still up 1.4 seconds after collecting and gone by 1.5, and a
			// later load does not show it again.
			g.Do("MainMenuUI.OnCollectOneTime", "wait 1.4");
			Assert.Equal(500, Pref("gold"));
			Assert.Equal("500", Text("MainMenuUI.goldCount"));
			Assert.True(On("MainMenuUI.startReward"));
			g.Do("wait 0.1");
			Assert.False(On("MainMenuUI.startReward"));
			g.Restart();
			Assert.False(On("MainMenuUI.startReward"));
		}
	}

	[Fact]
	public void DailyBonusUnlocksTheNextDayAndPaysIt()
	{
		// 25 hours is past the full day the bonus waits, so loading unlocks day 2, the value of
		// nextDay, and stores a fresh PlayDate.
		string yesterday = Convert.ToString(DateTime.Now.AddHours(-25));
		using (Game g = new Game("startReward=-1", "day1=-1", "nextDay=2", "gold=10", "PlayDate=" + yesterday)) {
			Assert.Equal(1, Pref("day2"));
			Assert.NotEqual(yesterday, UnityEngine.PlayerPrefs.GetString("PlayDate"));
			Assert.True(On("MainMenuUI.receiveButton[1]") && On("MainMenuUI.awardedButton[0]"));
			Assert.False(On("MainMenuUI.receiveButton[0]") || On("MainMenuUI.receiveButton[2]"));
			g.Do("MainMenuUI.OnDailyBonus");
			Assert.True(On("MainMenuUI.dailyBonus"));
			Assert.False(Anim("MainMenuUI.dailyBonus").flags["panel"]);
			// DailyReward only previews the 200; DailyRewardCollect pays it (10 + 200 = 210),
			// marks day2 -1 as collected and advances nextDay to 3.
			g.Do("MainMenuUI.DailyReward");
			Assert.Equal("+200", Text("MainMenuUI.dailyGoldR"));
			Assert.True(On("MainMenuUI.dailyReward"));
			Assert.Equal(10, Pref("gold"));
			g.Do("MainMenuUI.DailyRewardCollect");
			Assert.Equal((210, -1, 3), (Pref("gold"), Pref("day2"), Pref("nextDay")));
			Assert.False(On("MainMenuUI.dailyReward"));
			Assert.True(On("MainMenuUI.awardedButton[1]"));
			g.Do("MainMenuUI.crossDaily");
			Assert.True(Anim("MainMenuUI.dailyBonus").flags["panel"]);
			g.Restart();
			Assert.True(On("MainMenuUI.awardedButton[0]") && On("MainMenuUI.awardedButton[1]"));
		}
	}

	[Fact]
	public void SoundTogglesTheFlagAndTheVolume()
	{
		// OnSound flips the Sound preference between 1 and 0 and sets the listener volume to
		// match.
		using (Game g = new Game()) {
			g.Do("MainMenuUI.OnSetting");
			Assert.True(On("MainMenuUI.settingPanel") && On("MainMenuUI.soundOnImage"));
			g.Do("MainMenuUI.OnSound");
			Assert.Equal((0, 0f), (Pref("Sound"), UnityEngine.AudioListener.volume));
			Assert.True(On("MainMenuUI.musicOnImage"));
			Assert.False(On("MainMenuUI.soundOnImage"));
			g.Do("MainMenuUI.OnSound");
			Assert.Equal((1, 1f), (Pref("Sound"), UnityEngine.AudioListener.volume));
			g.Do("MainMenuUI.crossSetting");
			Assert.False(On("MainMenuUI.settingPanel"));
		}
	}

	[Fact]
	public void QuitDialogShowsTheFirstReadyAdAndQuits()
	{
		// Each of the four openings is expected to show the next ad of this array, found as the
		// first entry that Printed contains.
		using (Game g = new Game()) {
			string[] shown = { "Advertisement.Show", "AppLovin.ShowInterstitial", "HZInterstitialAd.Show", "StartAppWrapper.showAd" };
			foreach (string ad in shown) {
				g.Do("MainMenuUI.OnEXitGame");
				Assert.True(On("MainMenuUI.quitPanel"));
				Assert.Equal(ad, Array.Find(shown, g.Printed.Contains));
				g.Do("MainMenuUI.OnNoQuit");
				Assert.False(On("MainMenuUI.quitPanel"));
			}
			// Escape opens the same dialog, and the host quits only on OnYesQuit.
			g.Do("key Escape");
			Assert.True(On("MainMenuUI.quitPanel"));
			Assert.False(Host.Quit);
			g.Do("MainMenuUI.OnYesQuit");
			Assert.True(Host.Quit);
		}
	}

	[Fact]
	public void LinksOpenTheirAddressesAndTheStoreOnesSetRated()
	{
		// OnMoreGames sets rated to 1, while the privacy link leaves it at 0.
		using (Game g = new Game()) {
			g.Do("MainMenuUI.OnPrivacy");
			Assert.Contains("OpenURL https://gamestudio.example/privacy-policy/", g.Printed);
			Assert.Equal(0, Pref("rated"));
			g.Do("MainMenuUI.OnMoreGames");
			Assert.Contains("OpenURL https://play.google.com/store/apps/dev?id=", g.Printed);
			Assert.Equal(1, Pref("rated"));
			g.Do("MainMenuUI.OnRateUs");
			Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=", g.Printed);
		}
	}

	[Fact]
	public void PlayLeavesTheMainPanelForTheLevels()
	{
		using (Game g = new Game()) {
			g.Do("MainMenuUI.OnPlay");
			Assert.False(On("MainMenuUI.MainPanel1"));
			Assert.True(On("MainMenuUI.LevelPanel"));
		}
	}
}
