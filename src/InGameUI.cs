/*
 * Runs one level of the driving game. Start spawns the car picked in PlayerPrefs, sets the level's
 * kill target and freezes time until the player taps; Update then polls the kill counter and the
 * car's health flag each frame to start either the win sequence or the lose panel. Most state
 * flows through PlayerPrefs keys shared with other scripts, such as EnemyKilled, TotalEnemies,
 * LevelCount, gold and ADSUNLOCK. Ads run only while ADSUNLOCK is not 1. Every exit to the menu
 * passes through loadingWait, which needs timeScale back at 1.
 */
using System.Collections;
using Heyzap;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class InGameUI : MonoBehaviour
{
	public Text gold;
	public Text count;
	public GameObject pausePanel;
	public GameObject winPanel;
	public GameObject winLabel;
	public GameObject rateU;
	public GameObject loadingPanel;
	public GameObject tapStart;
	public GameObject InGameU;
	public GameObject InGameU1;
	public GameObject losePanel;
	/// <summary>
	/// Latch for the win sequence: the kill condition stays true every frame after the target is
	/// reached, so without it the four coroutines would restart each frame.
	/// </summary>
	private bool once = true;
	/// <summary>
	/// Cached in Start and used by winPanelScene, so the reward matches the level played even after
	/// OnWinNext changes LevelCount.
	/// </summary>
	private int levelNumber;
	public GameObject[] zombies;
	public GameObject[] cars;
	public GameObject spawning;
	public Slider enemyCounter;
	public CarHealth carH;
	private GameObject go;
	/// <summary>
	/// Latch that keeps the lose panel from being activated again on each frame after the car's
	/// health flag clears.
	/// </summary>
	private bool twice = true;
	// Use this for initialization
	void Start () 
	{
		// CarNumber 1 to 5 maps to cars[0] to cars[4]; any other value, including 0 when the key
		// was never stored, spawns no car and go stays null.
		switch (PlayerPrefs.GetInt ("CarNumber")) {		
		case 1:
			go = Instantiate (cars[0]);
			break;
		case 2:
			go = Instantiate (cars[1]);
			break;
		case 3:
			go = Instantiate (cars[2]);
			break;
		case 4:
			go = Instantiate (cars[3]);
			break;
		case 5:
			go = Instantiate (cars[4]);
			break;
		}

		// The counter is reset here because Update compares it with TotalEnemies, and a count left
		// over from the last level would end this one at once.
		PlayerPrefs.SetInt ("EnemyKilled", 0);
		levelNumber = PlayerPrefs.GetInt ("LevelCount");
		// Levels 1 to 30 each store their kill target. Any other LevelCount leaves TotalEnemies at
		// whatever was stored before, and if nothing was stored it reads 0, so Update's kill check
		// passes on the first frame.
		switch (levelNumber) {
		case 1:
			PlayerPrefs.SetInt ("TotalEnemies", 12);
			break;
		case 2:
			PlayerPrefs.SetInt ("TotalEnemies", 16);
			break;
		case 3:
			PlayerPrefs.SetInt ("TotalEnemies", 20);
			break;
		case 4:
			PlayerPrefs.SetInt ("TotalEnemies", 24);
			break;
		case 5:
			PlayerPrefs.SetInt ("TotalEnemies", 28);
			break;
		case 6:
			PlayerPrefs.SetInt ("TotalEnemies", 24);
			break;
		case 7:
			PlayerPrefs.SetInt ("TotalEnemies", 30);
			break;
		case 8:
			PlayerPrefs.SetInt ("TotalEnemies", 36);
			break;
		case 9:
			PlayerPrefs.SetInt ("TotalEnemies", 42);
			break;
		case 10:
			PlayerPrefs.SetInt ("TotalEnemies", 48);
			break;

		case 11:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 42);
			}
			break;

		case 12:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 50);
			}
			break;

		case 13:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 58);
			}
			break;

		case 14:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 66);
			}
			break;
		
		case 15:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 74);
			}
			break;

		case 16:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 84);
			}
			break;

		case 17:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 92);
			}
			break;

		case 18:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 100);
			}
			break;

		case 19:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 108);
			}
			break;

		case 20:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 116);
			}
			break;

		case 21:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 124);
			}
			break;

		case 22:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 132);
			}
			break;

		case 23:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 140);
			}
			break;

		case 24:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 148);
			}
			break;

		case 25:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 156);
			}
			break;

		case 26:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 164);
			}
			break;

		case 27:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 172);
			}
			break;

		case 28:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 180);
			}
			break;

		case 29:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 188);
			}
			break;

		case 30:
			{
				PlayerPrefs.SetInt ("TotalEnemies", 192);
			}
			break;
		}

		// The coroutine freezes time only after this frame ends, and the game stays frozen until
		// TapClick.
		StartCoroutine (tapper ());
		// Update reads carH.once every frame, so an object tagged Health with a CarHealth
		// component must exist when the scene starts.
		carH = GameObject.FindGameObjectWithTag ("Health").GetComponent<CarHealth> ();
	}

	/// <summary>
	/// Reloads scene 1 directly without the loading screen. winPanelScene has already set timeScale
	/// to 1, and in the new scene tapper freezes time again until the tap.
	/// </summary>
	public void OnWinRestart()
	{
		if((PlayerPrefs.GetInt("ADSUNLOCK") != 1))
		{
			admob.Admob.Instance().removeNativeBanner("panel");
		}

		Application.LoadLevel (1);
	}

	public void OnWinMain()
	{
		if((PlayerPrefs.GetInt("ADSUNLOCK") != 1))
		{
			admob.Admob.Instance().removeNativeBanner("panel");
		}

		// AudioListener.volume is global, so the mute carries into the next scene.
		AudioListener.volume = 0;
		StartCoroutine (loadingWait ());
	}

	public void OnWinNext()
	{
		if((PlayerPrefs.GetInt("ADSUNLOCK") != 1))
		{
			admob.Admob.Instance().removeNativeBanner("panel");
		}

		AudioListener.volume = 0;
		// Levels below 30 advance by one and set InGame; level 30 wraps to 1 without setting
		// InGame. For example, 29 becomes 30 and 30 becomes 1.
		if(PlayerPrefs.GetInt("LevelCount") < 30)
		{
			PlayerPrefs.SetInt("InGame",1);
			PlayerPrefs.SetInt("LevelCount", PlayerPrefs.GetInt("LevelCount") + 1);
		}
		else
		{
			PlayerPrefs.SetInt("LevelCount", 1);
		}
		// loadingWait waits in scaled time. This relies on winPanelScene having already set
		// timeScale back to 1, or the scene never loads.
		StartCoroutine (loadingWait ());
	}

	void Update()
	{
		count.text = PlayerPrefs.GetInt ("EnemyKilled") + " / " + (PlayerPrefs.GetInt ("TotalEnemies"));

		// The float cast keeps the slider fractional: 6 of 12 kills gives 0.5, where integer
		// division would give 0.
		enemyCounter.value = (float) PlayerPrefs.GetInt ("EnemyKilled") / PlayerPrefs.GetInt ("TotalEnemies");
		// Using >= rather than == means kills that go past the target still count as a win.
		if (PlayerPrefs.GetInt ("EnemyKilled") >= PlayerPrefs.GetInt ("TotalEnemies")) 
		{
			if (once ) 
			{
				once = false;
				// The four coroutines run side by side on scaled time: the label shows at 2s and
				// hides at 2.99s, and the rate prompt and win panel both appear at 3s.
				StartCoroutine (waitWin());
				StartCoroutine (hideWinLabel());
				StartCoroutine(rateUs());
				StartCoroutine (winPanelScene());
			}
		}
		// Loss is signalled when CarHealth clears its public once flag. This check is independent
		// of the win check above.
		if (!carH.once) 
		{
			if (twice) 
			{
				twice = false;
				losePanel.SetActive (true);
			}
		}
	}

	IEnumerator waitWin()
	{
		yield return new WaitForSeconds (2f);
		winLabel.SetActive (true);
	}

	IEnumerator tapper()
	{
		yield return new WaitForEndOfFrame ();
		// At timeScale 0, physics and every WaitForSeconds stop, so nothing advances until
		// TapClick restores time.
		Time.timeScale = 0;
		tapStart.SetActive (true);
	}

	public void TapClick()
	{
		tapStart.SetActive (false);
		Time.timeScale = 1;
		// Enemy spawning stays off until the first tap because this object is only enabled here.
		spawning.SetActive (true);
	}

	IEnumerator hideWinLabel()
	{
		yield return new WaitForSeconds (2.99f);
		winLabel.SetActive (false);
	}

	/// <summary>
	/// The reward is applied at once, before the 3s wait. It marks the level as cleared and adds
	/// that level's gold, for example level 14 adds 100. Level 30 writes the key L30S1 instead of
	/// the level-number pattern.
	/// </summary>
	IEnumerator winPanelScene()
	{
		InGameU.SetActive (false);
		InGameU1.SetActive (true);
		switch (levelNumber) 
		{
		case 1:
				PlayerPrefs.SetInt ("level1", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 5);
				gold.text = "5";
			break;
		case 2:
			PlayerPrefs.SetInt ("level2", 1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 10);
			gold.text = "10";
			break;
		case 3:
			PlayerPrefs.SetInt ("level3", 1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = "12";
			break;
		case 4:
			PlayerPrefs.SetInt ("level4", 1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = "12";
			break;
		case 5:
			PlayerPrefs.SetInt ("level5", 1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = "12";
			break;
		case 6:
			PlayerPrefs.SetInt ("level6", 1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = "12";
			break;
		case 7:
			PlayerPrefs.SetInt ("level7", 1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = "12";
			break;
		case 8:
			PlayerPrefs.SetInt ("level8", 1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = "12";
			break;
		case 9:
			PlayerPrefs.SetInt ("level9", 1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = "12";
			break;
		case 10:
			PlayerPrefs.SetInt ("level10", 1);
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
			gold.text = "12";
			break;
		case 11:
			{
				PlayerPrefs.SetInt ("level11", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 12);
				gold.text = "12";
			}
			break;
		case 12:
			{
				PlayerPrefs.SetInt ("level12", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 50);
				gold.text = "50";
			}
			break;
		case 13:
			{
				PlayerPrefs.SetInt ("level13", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 50);
				gold.text = "50";
			}
			break;
		case 14:
			{
				PlayerPrefs.SetInt ("level14", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 100);
				gold.text = "100";
			}
			break;
		case 15:
			{
				PlayerPrefs.SetInt ("level15", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 100);
				gold.text = "100";
			}
			break;
		case 16:
			{
				PlayerPrefs.SetInt ("level16", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 150);
				gold.text = "150";
			}
			break;
		case 17:
			{
				PlayerPrefs.SetInt ("level17", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 150);
				gold.text = "150";
			}
			break;
		case 18:
			{
				PlayerPrefs.SetInt ("level18", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 200);
				gold.text = "200";
			}
			break;
		case 19:
			{
				PlayerPrefs.SetInt ("level19", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 250);
				gold.text = "250";
			}
			break;
		case 20:
			{
				PlayerPrefs.SetInt ("level20", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 250);
				gold.text = "250";
			}
			break;
		case 21:
			{
				PlayerPrefs.SetInt ("level21", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 300);
				gold.text = "300";
			}
			break;
		case 22:
			{
				PlayerPrefs.SetInt ("level22", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 300);
				gold.text = "300";
			}
			break;
		case 23:
			{
				PlayerPrefs.SetInt ("level23", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 300);
				gold.text = "300";
			}
			break;
		case 24:
			{
				PlayerPrefs.SetInt ("level24", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 350);
				gold.text = "350";
			}
			break;
		case 25:
			{
				PlayerPrefs.SetInt ("level25", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 350);
				gold.text = "350";
			}
			break;
		case 26:
			{
				PlayerPrefs.SetInt ("level26", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 350);
				gold.text = "350";
			}
			break;
		case 27:
			{
				PlayerPrefs.SetInt ("level27", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 400);
				gold.text = "400";
			}
			break;
		case 28:
			{
				PlayerPrefs.SetInt ("level28", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 400);
				gold.text = "400";
			}
			break;
		case 29:
			{
				PlayerPrefs.SetInt ("level29", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 400);
				gold.text = "400";
			}
			break;
		case 30:
			{
				PlayerPrefs.SetInt ("L30S1", 1);
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") + 500);
				gold.text = "500";
			}
			break;
		}
		// This wait runs on scaled time, so it relies on time running at that moment.
		yield return new WaitForSeconds(3.0f);
		AudioListener.volume = 0;
		winPanel.SetActive (true);
		if((PlayerPrefs.GetInt("ADSUNLOCK") != 1))
		{
			// A native banner is shown, then the first interstitial source that reports ready; if
			// none is ready, the last branch shows an ad and loads the next one.
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(360,280), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID" , "panel");
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
			} else if (AppLovin.IsIncentInterstitialReady ()) {
				AppLovin.ShowInterstitial ();
			} else if (HZInterstitialAd.IsAvailable ()) {
				HZInterstitialAd.Show ();
			}else  {
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			}
		}
		// This restores normal time for the win screen, and the later loadingWait depends on it.
		Time.timeScale = 1f;

	}

	IEnumerator rateUs()
	{
		yield return new WaitForSeconds (3f);
		// Once OnRate has stored rated as 1, this prompt no longer appears.
		if (PlayerPrefs.GetInt ("rated") != 1) 
		{
			rateU.SetActive (true);
		}
	}

	/// <summary>
	/// Freezes time and shows the pause panel. InGameU1 is turned on here and is not turned off by
	/// OnPauseResume.
	/// </summary>
	public void OnPause()
	{
		InGameU.SetActive (false);
		InGameU1.SetActive (true);
		Time.timeScale = 0;
		pausePanel.SetActive (true);
		if((PlayerPrefs.GetInt("ADSUNLOCK") != 1))
		{
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(360,280), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID" , "panel");
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
			} else if (AppLovin.IsIncentInterstitialReady ()) {
				AppLovin.ShowInterstitial ();
			} else if (HZInterstitialAd.IsAvailable ()) {
				HZInterstitialAd.Show ();
			}else  {
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			}
		}
	}

	public void OnPauseResume()
	{
		InGameU.SetActive (true);
		InGameU1.SetActive (true);
		if((PlayerPrefs.GetInt("ADSUNLOCK") != 1))
		{
			// The native banner is named "panel", the same name used when it is shown, so it must
			// be removed before play resumes.
			admob.Admob.Instance().removeNativeBanner("panel");
		}
		Time.timeScale = 1;
		pausePanel.SetActive (false);
	}

	/// <summary>
	/// timeScale is left at 0 here; Unity keeps it across scene loads, and the new scene's tapper
	/// sets it to 0 anyway until TapClick sets it to 1.
	/// </summary>
	public void OnPuaseRestart()
	{
		if((PlayerPrefs.GetInt("ADSUNLOCK") != 1))
		{
			admob.Admob.Instance().removeNativeBanner("panel");
		}
		Application.LoadLevel (1);
	}

	public void OnPuaseMain()
	{
		// Time is restored before loadingWait starts, because its 3s wait would never end at
		// timeScale 0.
		Time.timeScale = 1;
		AudioListener.volume = 0;
		StartCoroutine (loadingWait ());
		if((PlayerPrefs.GetInt("ADSUNLOCK") != 1))
		{
			admob.Admob.Instance().removeNativeBanner("panel");
		}
	}

	/// <summary>
	/// Shows the loading panel and an interstitial (or the fallback ad), then loads scene 0 after 3
	/// scaled seconds. Every caller restores timeScale first, or the wait never ends.
	/// </summary>
	IEnumerator loadingWait()
	{
		loadingPanel.SetActive (true);
		if((PlayerPrefs.GetInt("ADSUNLOCK") != 1))
		{
			if (admob.Admob.Instance().isInterstitialReady())
			{
				admob.Admob.Instance().showInterstitial();
			}else
			{
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			}
		}
		yield return new WaitForSeconds (3.0f);
		Application.LoadLevel (0);
	}

	public void Later()
	{
		rateU.SetActive (false);
	}

	/// <summary>
	/// Storing rated as 1 is what stops rateUs from showing the prompt in later wins.
	/// </summary>
	public void OnRate()
	{
		rateU.SetActive (false);
		PlayerPrefs.SetInt ("rated", 1);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.zombiedrive");
	}


	public void LooseMain()
	{
		if((PlayerPrefs.GetInt("ADSUNLOCK") != 1))
		{
			admob.Admob.Instance().removeNativeBanner("panel");
		}
		Time.timeScale = 1f;
		AudioListener.volume = 0;
		StartCoroutine (loadingWait ());
	}

	/// <summary>
	/// Same route as LooseMain, except InGame is set to 1 before returning to scene 0; the menu
	/// scene reads that flag.
	/// </summary>
	public void OnRetry()
	{
		if((PlayerPrefs.GetInt("ADSUNLOCK") != 1))
		{
			admob.Admob.Instance().removeNativeBanner("panel");
		}
		Time.timeScale = 1f;
		AudioListener.volume = 0;
		PlayerPrefs.SetInt ("InGame", 1);
		StartCoroutine (loadingWait ());
	}

	/// <summary>
	/// Each input mode sets both global flags together so that only one steering source, or none,
	/// is active; OnButtons clears both.
	/// </summary>
	public void OnSteering()
	{
		RCC_Settings.Instance.useSteeringWheelForSteering = true;
		RCC_Settings.Instance.useAccelerometerForSteering = false;
	}

	public void OnGyro()
	{
		RCC_Settings.Instance.useSteeringWheelForSteering = false;
		RCC_Settings.Instance.useAccelerometerForSteering = true;
	}

	public void OnButtons()
	{
		RCC_Settings.Instance.useSteeringWheelForSteering = false;
		RCC_Settings.Instance.useAccelerometerForSteering = false;
	}
}
