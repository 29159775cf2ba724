/*
 * Runs the main menu. At startup it decides whether the one-time starting gold and a daily reward
 * are due, and it sets up the ad networks. After that it answers button presses that open and
 * close panels, toggle sound and quit. All lasting state is kept in PlayerPrefs: the gold balance,
 * seven day keys day1 to day7, the nextDay pointer and the PlayDate timestamp. DayCheck runs once
 * from Start and can make one day claimable. Update then redraws gold and the day buttons every
 * frame, DailyReward previews the amount, and DailyRewardCollect pays it and moves nextDay on.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using UnityEngine.Advertisements;

public class MainMenuUI : MonoBehaviour {

	public GameObject spinPanel;
	public GameObject MainPanel1;
	public GameObject settingPanel;
	public GameObject buyCash;
	public GameObject buyGold;
	public GameObject dailyBonus;
	public GameObject energyPanel;
	public GameObject shopPanel;
	public GameObject creditPanel;
	public GameObject LevelPanel;
	/// <summary>
	/// Holds the last timestamp DayCheck wrote to PlayDate, in Convert.ToString format.
	/// </summary>
	private string newStringDate;
	public AudioClip bonusSound;
	public AudioClip clickSound;
	/// <summary>
	/// Start replaces this with the object tagged MainCamera, and every click and bonus sound plays
	/// through its AudioSource, so that object needs one.
	/// </summary>
	public GameObject cam;

	//days
	bool one=true;
	bool two=true;
	bool three=true;
	bool four=true;
	bool five=true;
	bool six=true;
	bool seven=true;

	public bool dayPast;
	int storedDay=1;

	int day;
	/// <summary>
	/// Both arrays are indexed 0 to 6 for day1 to day7, so each needs at least seven entries for
	/// ShowDailyState to run.
	/// </summary>
	public GameObject[] receiveButton;
	public GameObject[] awardedButton;

	public GameObject dailyGold,dailySilver,weapon,dailyReward;

	int dayIndex;
	int subtractor;
	/// <summary>
	/// Starts true in Start whatever the saved Sound key says, and OnSound flips it.
	/// </summary>
	bool soundOn;
	bool musicOn;
	public GameObject soundOnImage;
	public GameObject musicOnImage;

	//check box
	public Slider mouseSens;

	//texts
	public Text cashCount;
	public Text energyCount;
	public Text goldCount;
	public Text dailySilverR, dailyGoldR;

	public GameObject rewardedPanel;
	public GameObject particles;
	public GameObject backGroundMusic;
	public GameObject MainScript;
	public GameObject startReward;
	public GameObject quitPanel;
	public GameObject particless;

	public GameObject energyPermission;
	public GameObject energyRewardP;
	public GameObject particleEnergy;

	/// <summary>
	/// Runs each time the menu loads. It forces volume and the Sound key back to on, so a mute from
	/// OnSound lasts only until the next load. The ad SDKs are initialized on every load, but the
	/// splash shows only while ADSUNLOCK is not 1.
	/// </summary>
	void Start () {
		cam= GameObject.FindGameObjectWithTag("MainCamera");
		// startReward becomes -1 only in OnCollectOneTime. Until then an unset key (0) shows the
		// offer on every launch and makes day1 claimable again.
		if (PlayerPrefs.GetInt ("startReward") != -1) {
			PlayerPrefs.SetInt ("day1", 1);
			startReward.SetActive (true);
		}
		// Must run before Update's first ShowDailyState so the buttons reflect any day it unlocks.
		DayCheck ();//using playerprefs
		//setting
		soundOn=true;
		goldCount.text = PlayerPrefs.GetInt("gold").ToString();

		//Ad Status
		if(PlayerPrefs.GetInt ("ADSUNLOCK") != 1)
		{
			// The same check as the splash below: the native banner that a win or loss showed is
			// removed only while ads are still locked, since none is shown once they are unlocked.
			admob.Admob.Instance().removeNativeBanner("panel");
		}
		//audio
		AudioListener.volume = 1f;
		//slowmo
		Time.timeScale = 1f;
		//sound
		PlayerPrefs.SetInt ("Sound",1);
		//ads Initialize
		admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
		// The interstitial is preloaded here, but the exit flow below does not show it.
		admob.Admob.Instance ().loadInterstitial ();
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
		Heyzap.HeyzapAds.Start ("YOUR_HEYZAP_PUBLISHER_ID", 0);
		Heyzap.HZInterstitialAd.Fetch ();
		StartApp.StartAppWrapper.init ();
		StartApp.StartAppWrapper.loadAd ();
		AppLovin.SetSdkKey ("YOUR_APPLOVIN_SDK_KEY");
		AppLovin.InitializeSdk ();
		AppLovin.PreloadInterstitial ();
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			StartApp.StartAppWrapper.showSplash ();
		}
	}

	//*****PRIVACY Button*****
	public void OnPrivacy()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		Application.OpenURL ("https://gamestudio.example/privacy-policy/");
	}
	public void OnEXitGame()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		// The quit panel opens first. While ads are locked, an ad is shown over it by trying the
		// networks in a fixed order; the last fallback shows an ad and loads the next one.
		quitPanel.SetActive (true);
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
			} else if (AppLovin.IsIncentInterstitialReady ()) {
				AppLovin.ShowInterstitial ();
			} else if (Heyzap.HZInterstitialAd.IsAvailable ()) {
				Heyzap.HZInterstitialAd.Show ();
			} else {
				StartApp.StartAppWrapper.showAd ();
				StartApp.StartAppWrapper.loadAd ();
			}
		}
	}
	IEnumerator firstTimeWait()
	{
		// Hides the starting-reward panel 1.5 seconds after collection, leaving time for the bonus
		// sound to play.
		yield return new WaitForSeconds (1.5f);
		startReward.SetActive (false);
	}
	public void OnCollectOneTime()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
		// Setting -1 stops Start from showing the offer again and from forcing day1 to claimable
		// on later launches.
		PlayerPrefs.SetInt ("startReward", -1);
		// Gold is set to exactly 500, not added to, so whatever balance existed is replaced.
		PlayerPrefs.SetInt ("gold", 500);
		StartCoroutine (firstTimeWait());
	}
	public void OnYesQuit()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		Application.Quit();
	}
	public void OnNoQuit()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		quitPanel.SetActive (false);
	}
	/// <summary>
	/// ShowDailyState runs every frame, so day buttons follow PlayerPrefs changes without an
	/// explicit refresh.
	/// </summary>
	void Update () {
		// Redrawn every frame, so gold added by the reward methods or other scripts shows up at
		// once.
		goldCount.text = PlayerPrefs.GetInt("gold").ToString();
		// Escape, which Unity also reports for the Android back key, only opens the quit
		// confirmation; OnYesQuit does the actual quit.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
			quitPanel.SetActive (true);
		}
		//Update daily State
		ShowDailyState();
	}
	//**********MoreGames************
	public void OnMoreGames()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		// Both store buttons set rated to 1 before leaving the app.
		PlayerPrefs.SetInt("rated",1);
		Application.OpenURL ("https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID&hl=en");
	}
	//**********RateUs************
	public void OnRateUs()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		PlayerPrefs.SetInt("rated",1);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.sniper.real.action.shooter");
	}
	//*******Main Buttons********
	public void OnPlay()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		// Hides the main panel and the MainScript object and shows the level panel; nothing here
		// loads a scene.
		MainPanel1.SetActive (false);
		LevelPanel.SetActive (true);
		MainScript.SetActive (false);
	}
	public void OnSetting()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		settingPanel.SetActive (true);
		// The icons follow the saved Sound key. Start has just set it to 1, so the first opening
		// shows the on image.
		if (PlayerPrefs.GetInt ("Sound") == 1) {
			soundOnImage.SetActive (true);
			musicOnImage.SetActive (false);
		} else {
			soundOnImage.SetActive (false);
			musicOnImage.SetActive (true);
		}
	}
	//******Checks*******
	public void OnSound()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		// Toggles the field rather than the saved key. Both start as on in Start, so they stay in
		// step for one menu session.
		soundOn = !soundOn;
		if (soundOn) {
			soundOnImage.SetActive (true);
			musicOnImage.SetActive (false);
			PlayerPrefs.SetInt ("Sound", 1);
			AudioListener.volume = 1f;
		} else {
			soundOnImage.SetActive (false);
			musicOnImage.SetActive (true);
			PlayerPrefs.SetInt ("Sound", 0);
			AudioListener.volume = 0f;
		}
	}
	//*****Cross Buttons******
	public void crossSetting()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		settingPanel.SetActive (false);
	}
	//*********Daily Bonus*********
	public void OnDailyBonus()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		dailyBonus.SetActive (true);
		// The Animator bool panel set false plays the panel in. crossDaily sets it true and leaves
		// the object active.
		Animator anim = dailyBonus.GetComponent<Animator> ();//show Daily
		anim.SetBool ("panel", false);
	}
	public void crossDaily()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		Animator anim = dailyBonus.GetComponent<Animator> ();
		anim.SetBool ("panel", true);
	}
	/// <summary>
	/// Each day key holds 0 for not reached, 1 for claimable, or -1 for claimed. Days at 0 hide
	/// both buttons. Only the first claimable day gets a receive button; every claimed day gets its
	/// awarded button set again here.
	/// </summary>
	public void ShowDailyState()
	{
		if (PlayerPrefs.GetInt ("day1") == 0) {
			receiveButton [0].SetActive (false);
			awardedButton [0].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("day2") == 0) {
			receiveButton [1].SetActive (false);
			awardedButton [1].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("day3") == 0) {
			receiveButton [2].SetActive (false);
			awardedButton [2].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("day4") == 0) {
			receiveButton [3].SetActive (false);
			awardedButton [3].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("day5") == 0) {
			receiveButton [4].SetActive (false);
			awardedButton [4].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("day6") == 0) {
			receiveButton [5].SetActive (false);
			awardedButton [5].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("day7") == 0) {
			receiveButton [6].SetActive (false);
			awardedButton [6].SetActive (false);
		}

		// Several days can be at 1 at once, because DayCheck adds a new claimable day without
		// clearing an unclaimed one.
		if (PlayerPrefs.GetInt ("day1") == 1) {
			receiveButton [0].SetActive (true);
		} else if (PlayerPrefs.GetInt ("day2") == 1) {
			receiveButton [1].SetActive (true);
		} else if (PlayerPrefs.GetInt ("day3") == 1) {
			receiveButton [2].SetActive (true);
		} else if (PlayerPrefs.GetInt ("day4") == 1) {
			receiveButton [3].SetActive (true);
		} else if (PlayerPrefs.GetInt ("day5") == 1) {
			receiveButton [4].SetActive (true);
		} else if (PlayerPrefs.GetInt ("day6") == 1) {
			receiveButton [5].SetActive (true);
		} else if (PlayerPrefs.GetInt ("day7") == 1) {
			receiveButton [6].SetActive (true);
		}

		if (PlayerPrefs.GetInt ("day1") == -1) {
			receiveButton [0].SetActive (false);
			awardedButton [0].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("day2") == -1) {
			receiveButton [1].SetActive (false);
			awardedButton [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("day3") == -1) {
			receiveButton [2].SetActive (false);
			awardedButton [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("day4") == -1) {
			receiveButton [3].SetActive (false);
			awardedButton [3].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("day5") == -1) {
			receiveButton [4].SetActive (false);
			awardedButton [4].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("day6") == -1) {
			receiveButton [5].SetActive (false);
			awardedButton [5].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("day7") == -1) {
			receiveButton [6].SetActive (false);
			awardedButton [6].SetActive (true);
		}
	}
	/// <summary>
	/// Only previews the reward: it writes the amount of the first claimable day and opens
	/// dailyReward, and nothing is paid until DailyRewardCollect. The amounts 100, 200, 500, 800,
	/// 1200, 1500 and 2000 must match the ones paid there. If no day is at 1, only the click sound
	/// plays.
	/// </summary>
	public void DailyReward()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("day1") == 1) {
			dailyGoldR.text = "+100";
			dailyReward.SetActive (true);
		} else if (PlayerPrefs.GetInt ("day2") == 1) {
			dailyGoldR.text = "+200";
			dailyReward.SetActive (true);
		} else if (PlayerPrefs.GetInt ("day3") == 1) {
			dailyGoldR.text = "+500";
			dailyReward.SetActive (true);
		} else if (PlayerPrefs.GetInt ("day4") == 1) {
			dailyGoldR.text = "+800";
			dailyReward.SetActive (true);

		} else if (PlayerPrefs.GetInt ("day5") == 1) {
			dailyGoldR.text = "+1200";
			dailyReward.SetActive (true);

		} else if (PlayerPrefs.GetInt ("day6") == 1) {
			dailyGoldR.text = "+1500";
			dailyReward.SetActive (true);
		} else if (PlayerPrefs.GetInt ("day7") == 1) {
			dailyGoldR.text = "+2000";
			dailyReward.SetActive (true);
		}
	}
	public void DailyRewardCollect()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
		// Pays the same first claimable day DailyReward previewed, marks it -1 and points nextDay
		// at the following day. For example, with day3 at 1, gold rises by 500, day3 becomes -1
		// and nextDay becomes 4. The next DayCheck at least a day later then makes day4 claimable.
		if (PlayerPrefs.GetInt ("day1") == 1) {
			PlayerPrefs.SetInt ("day1", -1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 100);
			awardedButton [0].SetActive (true);
			PlayerPrefs.SetInt ("nextDay", 2);
		} else if (PlayerPrefs.GetInt ("day2") == 1) {
			PlayerPrefs.SetInt ("day2", -1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 200);
			awardedButton [1].SetActive (true);
			PlayerPrefs.SetInt ("nextDay", 3);
		} else if (PlayerPrefs.GetInt ("day3") == 1) {
			PlayerPrefs.SetInt ("day3", -1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 500);
			awardedButton [2].SetActive (true);
			PlayerPrefs.SetInt ("nextDay", 4);
		} else if (PlayerPrefs.GetInt ("day4") == 1) {
			PlayerPrefs.SetInt ("day4", -1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 800);
			awardedButton [3].SetActive (true);
			PlayerPrefs.SetInt ("nextDay", 5);

		} else if (PlayerPrefs.GetInt ("day5") == 1) {
			PlayerPrefs.SetInt ("day5", -1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 1200);
			awardedButton [4].SetActive (true);
			PlayerPrefs.SetInt ("nextDay", 6);
		} else if (PlayerPrefs.GetInt ("day6") == 1) {
			PlayerPrefs.SetInt ("day6", -1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 1500);
			awardedButton [5].SetActive (true);
			PlayerPrefs.SetInt ("nextDay", 7);

		} else if (PlayerPrefs.GetInt ("day7") == 1) {
			// Day 7 closes the cycle: every day key goes back to 0 and nextDay to 1, so a later
			// DayCheck starts again at day1. The awarded button set below is hidden again on the
			// next frame, because ShowDailyState hides days at 0.
			PlayerPrefs.SetInt ("day7", -1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 2000);
			PlayerPrefs.SetInt ("nextDay", 1);
			PlayerPrefs.SetInt ("day1", 0);
			PlayerPrefs.SetInt ("day2", 0);
			PlayerPrefs.SetInt ("day3", 0);
			PlayerPrefs.SetInt ("day4", 0);
			PlayerPrefs.SetInt ("day5", 0);
			PlayerPrefs.SetInt ("day6", 0);
			PlayerPrefs.SetInt ("day7", 0);
			awardedButton [6].SetActive (true);
		}
		// The preview panel closes even when nothing was claimable.
		dailyReward.SetActive (false);
	}
	IEnumerator dailyWait()
	{
		// Turns the particles off two seconds after the coroutine starts.
		yield return new WaitForSeconds (2f);
		particles.SetActive (false);
	}
	//check day past
	public void DayCheck()
	{
		// On the first run the branch below only stores the current time, and nothing is unlocked.
		if(PlayerPrefs.HasKey("PlayDate"))
		{
			//check its present date and stored date
			// The stored string comes from Convert.ToString with the current culture, so the parse
			// depends on the device culture staying the same.
			DateTime storedDate = Convert.ToDateTime(PlayerPrefs.GetString("PlayDate"));
			//get Date Time

			DateTime presentDay = System.DateTime.Now;

			//subtract two Dates
			TimeSpan difference = presentDay.Subtract(storedDate);
			// TimeSpan.Days counts whole 24-hour periods. A stored 20:00 checked at 09:00 the next
			// morning gives 13 hours, Days is 0, and nothing unlocks.
			if(difference.Days >= 1)
			{
				//New Day 1 && RESWARDED DAY...plus with previous day
				switch (PlayerPrefs.GetInt("nextDay"))
				{
				// An unset nextDay reads as 0 and matches no case. Before the first collect, only
				// Start's day1 setting can make a day claimable.
				case 1:
					PlayerPrefs.SetInt ("day1", 1);
					break;
				case 2:
					PlayerPrefs.SetInt ("day2", 1);
					break;
				case 3:
					PlayerPrefs.SetInt ("day3", 1);
					break;
				case 4:
					PlayerPrefs.SetInt ("day4", 1);
					break;
				case 5:
					PlayerPrefs.SetInt ("day5", 1);
					break;
				case 6:
					PlayerPrefs.SetInt ("day6", 1);
					break;
				case 7:
					PlayerPrefs.SetInt ("day7", 1);
					break;
				}

				// PlayDate moves forward only when this branch runs, so each next day is measured
				// from the last unlock and not from the last launch.
				newStringDate = Convert.ToString(presentDay);
				PlayerPrefs.SetString("PlayDate", newStringDate);
			}
		}else
		{
			//first time
			newStringDate = Convert.ToString(System.DateTime.Now);
			PlayerPrefs.SetString("PlayDate", newStringDate);
		}
	}


}
