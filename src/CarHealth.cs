/*
 * Each frame this script sets a tagged UI image's fill to the ratio of current to maximum health.
 * It also switches on three fire objects as health falls below 80, 60 and 40. When health first
 * reaches zero it shows ads, unless the saved ADSUNLOCK flag is 1. Apart from the reset in Start,
 * currentH is only read here, so other code must lower it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Heyzap;

public class CarHealth : MonoBehaviour {

	public GameObject fireMin;
	public GameObject fireMid;
	public GameObject fireMax;

	public Image healthBar;
	public float currentH;
	public float maxH; 
	public GameObject losePanel;
	/// <summary>
	/// Cleared on the first frame health is at or below zero, so the ad block runs only once per
	/// wreck.
	/// </summary>
	public bool once = true;

	// Use this for initialization
	void Start () {
		healthBar = GameObject.FindGameObjectWithTag ("health").GetComponent<Image> ();
		// These overwrite any inspector values, so the bar starts full (100 / 100 = 1).
		maxH = 100;
		currentH = 100;
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		//health bar
		healthBar.fillAmount = currentH / maxH;

		//car smoke
		if (currentH < 80) 
		{
			fireMin.SetActive ( true );
		}

		if (currentH < 60) 
		{
			fireMid.SetActive ( true );
		}

		if (currentH < 40) 
		{
			fireMax.SetActive ( true );
		}

		//ads when the car is wrecked
		if (currentH <= 0 && once) 
		{
			once = false;	

			if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) 
			{
				admob.Admob.Instance ().showNativeBannerRelative(new admob.AdSize(360,280), admob.AdPosition.BOTTOM_LEFT, 0, "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX", "panel");

				// The interstitial networks are tried in order and only the first ready one is
				// shown; StartApp is the fallback, which shows an ad and then loads the next.
				if (Advertisement.IsReady ()) 
				{
					Advertisement.Show ();
				}
				else if (AppLovin.IsIncentInterstitialReady ()) 
				{
					AppLovin.ShowInterstitial ();
				} 
				else if (HZInterstitialAd.IsAvailable ()) 
				{
 					HZInterstitialAd.Show ();
				} 
				else 
				{
 					StartApp.StartAppWrapper.showAd ();
					StartApp.StartAppWrapper.loadAd ();
				}
			}
		}
	
	}

}
