/*
 * Runs the weapon shop screen, using PlayerPrefs keys as its only state. These keys hold the
 * currency balances, one owned flag per weapon tier (for example "knife3"), the equipped tier of
 * each family ("1stOne" to "4thOne"), and pending codes under "Weapon", "Package" and "Rifle".
 * Button handlers only write these keys and open panels. Start and Update read the keys back and
 * turn them into which Buy, Upgrade, Rate, Equip and Equipped objects are visible, so any change
 * shows up on the next frame. Buying takes two steps: a Buy method checks the balance and stores a
 * code, then OnYesPer charges the price and grants the tier. Packages add a third step,
 * OnCollectPackage, which grants their contents.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.Advertisements;

/// <summary>
/// Models four weapon families (knife, pistol, rifle, sniper) with five tiers each. Tier 1 of every
/// family has no buy, upgrade or rate slot, so nothing here ever reads an owned flag for tier 1;
/// only its equipped state is tracked.
/// </summary>
public class WeaponController : MonoBehaviour
{
	/// <summary>
	/// Panels the handlers switch between. RupgradePanel is shown by the Upgrade methods,
	/// weaponBuyPanel is the shop itself, and fresher, elite, packageDis and particles make up the
	/// package-purchase display that BigBuy hides again.
	/// </summary>
	public GameObject main1, weaponUpgrade, RupgradePanel, weaponBuyPanel, packageDis, cam, fresher, elite, particles,mainS;
	/// <summary>
	/// Panels opened when a balance check fails or an energy button is pressed: silverPanel for a
	/// silver shortfall, goldPanel for a gold shortfall.
	/// </summary>
	public GameObject goldPanel, silverPanel,energyPanel;

	/// <summary>
	/// Two index conventions share these arrays. Buy, Upgrade and Rate arrays hold tiers 2 to 5 at
	/// indices 0 to 3, so tier t sits at t - 2. Equip and Equiped arrays hold tiers 1 to 5 at
	/// indices 0 to 4, so tier t sits at t - 1. For example, knife tier 4 uses knifeBuy[2] but
	/// knifeEquip[3]. Sizes smaller than 4 and 5 throw in Start on the first frame.
	/// </summary>
	public GameObject[] knifeBuy, pistolBuy, rifleBuy, sniperBuy, knifeUpgrade, pistolUpgrade, rifleUpgrade, sniperUpgrade,knifeEquip,pistolEquip,rifleEquip,sniperEquip,knifeEquiped,pistolEquiped,rifleEquiped,sniperEquiped,knifeRate,pistolRate,rifleRate,sniperRate;
	/// <summary>
	/// clickSound is played by every button handler, and bonusSound by successful purchases and
	/// package collection; both play through the camera's AudioSource.
	/// </summary>
	public AudioClip clickSound, bonusSound;

	/// <summary>
	/// Balance labels, refreshed from PlayerPrefs in Start and again on every Update.
	/// </summary>
	public Text cash, gold, energy;

	/// <summary>
	/// Tab highlight objects: the plain name and its P-suffixed partner are toggled together by the
	/// tab handlers, exactly one P object left active per tab.
	/// </summary>
	public GameObject knife, knifeP, pistol, pistolP, rifle, rifleP, sniper, sniperP, packages, packagesP;

	public GameObject permissionPanel;

	/// <summary>
	/// Content roots for the five tabs; each tab handler activates one and deactivates the other
	/// four.
	/// </summary>
	public GameObject Knifes, Pistols, Rifles, Snipers, Packages;

	/// <summary>
	/// Cached equipped tier per family (knife, pistol, rifle, sniper), read without a default, so
	/// an unset key gives 0 and no tier of that family is shown as equipped. Start and Update both
	/// overwrite these before use, so writing them elsewhere has no lasting effect.
	/// </summary>
	public int first, second, third, fourth;

	/// <summary>
	/// Scratch value used inside a single Equip call to remember the tier being replaced; nothing
	/// reads it between calls.
	/// </summary>
	int previousTier;

/// <summary>
/// Builds the first frame of the shop from PlayerPrefs. Each family gets a tier-1 block that only
/// toggles the equip markers, then four blocks for tiers 2 to 5 that also choose between the Buy
/// and Upgrade faces. Update repeats the same logic every frame, so changes to these rules must be
/// made in both places.
/// </summary>
void Start()
	{
		// Every handler plays sound through this object's AudioSource. A scene without a
		// MainCamera-tagged object carrying an AudioSource makes the first click throw a
		// NullReferenceException.
		cam = GameObject.FindGameObjectWithTag ("MainCamera");

		// PlayerPrefs.GetInt returns 0 for missing keys, so a fresh install shows zero balances.
		// Update rewrites all three labels on each frame after this.
		cash.text = PlayerPrefs.GetInt("gold").ToString();
		gold.text = PlayerPrefs.GetInt("silver").ToString();
		energy.text = PlayerPrefs.GetInt("energy").ToString();

		// The family equip keys are stored as tier numbers 1 to 5, matching the Equip methods that
		// write them.
		first = PlayerPrefs.GetInt("1stOne");
					second = PlayerPrefs.GetInt("2ndOne");
					third = PlayerPrefs.GetInt("3rdOne");
					fourth = PlayerPrefs.GetInt("4thOne");
					// Tier 1 is treated as owned, so it only chooses between the Equipped marker
					// and the Equip button. With first equal to 0 (key never written) the Equip
					// button shows instead.
					if (first == 1) {
						knifeEquiped[0].SetActive (true);
						knifeEquip [0].SetActive (false);
					} else{
						knifeEquiped [0].SetActive (false);
						knifeEquip [0].SetActive (true);
					}
					if (second == 1) {
						pistolEquiped[0].SetActive (true);
						pistolEquip [0].SetActive (false);
					} else{
						pistolEquiped [0].SetActive (false);
						pistolEquip [0].SetActive (true);
					}
					if (third == 1) {
						rifleEquiped[0].SetActive (true);
						rifleEquip [0].SetActive (false);
					} else{
						rifleEquiped [0].SetActive (false);
						rifleEquip [0].SetActive (true);
					}
					if (fourth == 1) {
						sniperEquiped [0].SetActive (true);
						sniperEquip [0].SetActive (false);
					} else{
						sniperEquiped [0].SetActive (false);
						sniperEquip [0].SetActive (true);
					}	
			// Owned tier 2: hides the Buy face and its Rate tag and shows the Upgrade face, then
			// shows either the Equipped marker or the Equip button depending on whether first is
			// 2.
			if (PlayerPrefs.GetInt ("knife2") == 1) {
				knifeBuy [0].SetActive (false);
				knifeUpgrade [0].SetActive (true);
				knifeRate[0].SetActive (false);

					if (first == 2) {
						knifeEquiped[1].SetActive (true);
						knifeEquip [1].SetActive (false);
					} else{
						knifeEquiped [1].SetActive (false);
						knifeEquip [1].SetActive (true);
					}	
			} else {
				// Unowned tier: Buy and Rate are visible and both equip objects are hidden, so an
				// unowned tier can be neither equipped nor shown as equipped.
				knifeBuy [0].SetActive (true);
				knifeUpgrade [0].SetActive (false);
				knifeRate[0].SetActive (true);
				knifeEquip [1].SetActive (false);
				knifeEquiped [1].SetActive (false);
			}



				// Same shape as the tier-2 block, with indices shifted by one: the owned flag
				// "knife3" drives knifeBuy[1] and knifeEquip[2].
				if (PlayerPrefs.GetInt ("knife3") == 1) {
					UnityEngine.Debug.Log ("Knife3 start");
					knifeBuy [1].SetActive (false);
				knifeUpgrade [1].SetActive (true);
				knifeRate[1].SetActive (false);

					if (first == 3) {
						knifeEquiped[2].SetActive (true);
						knifeEquip [2].SetActive (false);
					} else{
						knifeEquiped [2].SetActive (false);
						knifeEquip [2].SetActive (true);
					}	
			} else {
				knifeBuy [1].SetActive (true);
				knifeUpgrade [1].SetActive (false);
				knifeRate[1].SetActive (true);
				knifeEquiped [2].SetActive (false);
				knifeEquip [2].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("knife4") == 1) {
					knifeBuy [2].SetActive (false);
				knifeUpgrade [2].SetActive (true);
				knifeRate[2].SetActive (false);

					if (first == 4) {
						knifeEquiped[3].SetActive (true);
						knifeEquip [3].SetActive (false);
					} else{
						knifeEquiped [3].SetActive (false);
						knifeEquip [3].SetActive (true);
					}	
			} else {
				knifeBuy [2].SetActive (true);
				knifeUpgrade [2].SetActive (false);
				knifeRate[2].SetActive (true);
				knifeEquiped [3].SetActive (false);
				knifeEquip [3].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("knife5") == 1) {
					knifeBuy [3].SetActive (false);
				knifeUpgrade [3].SetActive (true);
				knifeRate[3].SetActive (false);

					if (first == 5) {
						knifeEquiped[4].SetActive (true);
						knifeEquip [4].SetActive (false);
					} else{
						knifeEquiped [4].SetActive (false);
						knifeEquip [4].SetActive (true);
					}	
			} else {
				knifeBuy [3].SetActive (true);
				knifeUpgrade [3].SetActive (false);
				knifeRate[3].SetActive (true);
				knifeEquiped [4].SetActive (false);
				knifeEquip [4].SetActive (false);
			}




				// The pistol blocks mirror the knife blocks but compare against second, which
				// comes from "2ndOne".
				if (PlayerPrefs.GetInt ("pistol2") == 1) {
					pistolBuy [0].SetActive (false);
				pistolUpgrade [0].SetActive (true);
				pistolRate[0].SetActive (false);

					if (second == 2) {
						pistolEquiped[1].SetActive (true);
						pistolEquip [1].SetActive (false);
					} else{
						pistolEquiped [1].SetActive (false);
						pistolEquip [1].SetActive (true);
					}	
			} else {
				pistolBuy [0].SetActive (true);
				pistolUpgrade [0].SetActive (false);
				pistolRate[0].SetActive (true);
				pistolEquip [1].SetActive (false);
				pistolEquiped [1].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("pistol3") == 1) {
					pistolBuy [1].SetActive (false);
				pistolUpgrade [1].SetActive (true);
				pistolRate[1].SetActive (false);

					if (second == 3) {
						pistolEquiped[2].SetActive (true);
						pistolEquip [2].SetActive (false);
					} else{
						pistolEquiped [2].SetActive (false);
						pistolEquip [2].SetActive (true);
					}	
			} else {
				pistolBuy [1].SetActive (true);
				pistolUpgrade [1].SetActive (false);
				pistolRate[1].SetActive (true);
				pistolEquip [2].SetActive (false);
				pistolEquiped [2].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("pistol4") == 1) {
					pistolBuy [2].SetActive (false);
				pistolUpgrade [2].SetActive (true);
				pistolRate[2].SetActive (false);

					if (second == 4) {
						pistolEquiped[3].SetActive (true);
						pistolEquip [3].SetActive (false);
					} else{
						pistolEquiped [3].SetActive (false);
						pistolEquip [3].SetActive (true);
					}	
			} else {
				pistolBuy [2].SetActive (true);
				pistolUpgrade [2].SetActive (false);
				pistolRate[2].SetActive (true);
				pistolEquip [3].SetActive (false);
				pistolEquiped [3].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("pistol5") == 1) {
					pistolBuy [3].SetActive (false);
				pistolUpgrade [3].SetActive (true);
				pistolRate[3].SetActive (false);

					if (second == 5) {
						pistolEquiped[4].SetActive (true);
						pistolEquip [4].SetActive (false);
					} else{
						pistolEquiped [4].SetActive (false);
						pistolEquip [4].SetActive (true);
					}	
			} else {
				pistolBuy [3].SetActive (true);
				pistolUpgrade [3].SetActive (false);
				pistolRate[3].SetActive (true);
				pistolEquip [4].SetActive (false);
				pistolEquiped [4].SetActive (false);
			}




				// Rifle blocks compare against third ("3rdOne").
				if (PlayerPrefs.GetInt ("rifle2") == 1) {
					rifleBuy [0].SetActive (false);
				rifleUpgrade [0].SetActive (true);
				rifleRate[0].SetActive (false);

					if (third == 2) {
						rifleEquiped[1].SetActive (true);
						rifleEquip [1].SetActive (false);
					} else{
						rifleEquiped [1].SetActive (false);
						rifleEquip [1].SetActive (true);
					}	
			} else {
				rifleBuy [0].SetActive (true);
				rifleUpgrade [0].SetActive (false);
				rifleRate[0].SetActive (true);
				rifleEquip [1].SetActive (false);
				rifleEquiped [1].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("rifle3") == 1) {
					rifleBuy [1].SetActive (false);
				rifleUpgrade [1].SetActive (true);
				rifleRate[1].SetActive (false);

					if (third == 3) {
						rifleEquiped[2].SetActive (true);
						rifleEquip [2].SetActive (false);
					} else{
						rifleEquiped [2].SetActive (false);
						rifleEquip [2].SetActive (true);
					}	
			} else {
				rifleBuy [1].SetActive (true);
				rifleUpgrade [1].SetActive (false);
				rifleRate[1].SetActive (true);
				rifleEquiped [2].SetActive (false);
				rifleEquip [2].SetActive (false);
			}



				if (PlayerPrefs.GetInt ("rifle4") == 1) {
					rifleBuy [2].SetActive (false);
				rifleUpgrade [2].SetActive (true);
				rifleRate[2].SetActive (false);

					if (third == 4) {
						rifleEquiped[3].SetActive (true);
						rifleEquip [3].SetActive (false);
					} else{
						rifleEquiped [3].SetActive (false);
						rifleEquip [3].SetActive (true);
					}	
			} else {
				rifleBuy [2].SetActive (true);
				rifleUpgrade [2].SetActive (false);
				rifleRate[2].SetActive (true);
				rifleEquiped [3].SetActive (false);
				rifleEquip [3].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("rifle5") == 1) {
					rifleBuy [3].SetActive (false);
				rifleUpgrade [3].SetActive (true);
				rifleRate[3].SetActive (false);

					if (third == 5) {
						rifleEquiped[4].SetActive (true);
						rifleEquip [4].SetActive (false);
					} else{
						rifleEquiped [4].SetActive (false);
						rifleEquip [4].SetActive (true);
					}	
			} else {
				rifleBuy [3].SetActive (true);
				rifleUpgrade [3].SetActive (false);
				rifleRate[3].SetActive (true);
				rifleEquiped [4].SetActive (false);
				rifleEquip [4].SetActive (false);
			}




				// Sniper blocks compare against fourth ("4thOne").
				if (PlayerPrefs.GetInt ("sniper2") == 1) {
					sniperBuy [0].SetActive (false);
				sniperUpgrade [0].SetActive (true);
				sniperRate[0].SetActive (false);

					if (fourth == 2) {
						sniperEquiped[1].SetActive (true);
						sniperEquip [1].SetActive (false);
					} else{
						sniperEquiped [1].SetActive (false);
						sniperEquip [1].SetActive (true);
					}	
			} else {
				sniperBuy [0].SetActive (true);
				sniperUpgrade [0].SetActive (false);
				sniperRate[0].SetActive (true);
				sniperEquiped[1].SetActive (false);
				sniperEquip [1].SetActive (false);
			}



				if (PlayerPrefs.GetInt ("sniper3") == 1) {
					sniperBuy [1].SetActive (false);
				sniperUpgrade [1].SetActive (true);
				sniperRate[1].SetActive (false);

					if (fourth == 3) {
						sniperEquiped[2].SetActive (true);
						sniperEquip [2].SetActive (false);
					} else{
						sniperEquiped [2].SetActive (false);
						sniperEquip [2].SetActive (true);
					}	
			} else {
				sniperBuy [1].SetActive (true);
				sniperUpgrade [1].SetActive (false);
				sniperRate[1].SetActive (true);
				sniperEquiped [2].SetActive (false);
				sniperEquip [2].SetActive (false);
			}



				if (PlayerPrefs.GetInt ("sniper4") == 1) {
					sniperBuy [2].SetActive (false);
				sniperUpgrade [2].SetActive (true);
				sniperRate[2].SetActive (false);

					if (fourth == 4) {
						sniperEquiped[3].SetActive (true);
						sniperEquip [3].SetActive (false);
					} else{
						sniperEquiped [3].SetActive (false);
						sniperEquip [3].SetActive (true);
					}	
			} else {
				sniperBuy [2].SetActive (true);
				sniperUpgrade [2].SetActive (false);
				sniperRate[2].SetActive (true);
				sniperEquiped [3].SetActive (false);
				sniperEquip [3].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("sniper5") == 1) {
					sniperBuy [3].SetActive (false);
				sniperUpgrade [3].SetActive (true);
				sniperRate[3].SetActive (false);

					if (fourth == 5) {
						sniperEquiped[4].SetActive (true);
						sniperEquip [4].SetActive (false);
					} else{
						sniperEquiped [4].SetActive (false);
						sniperEquip [4].SetActive (true);
					}	
			} else {
				sniperBuy [3].SetActive (true);
				sniperUpgrade [3].SetActive (false);
				sniperRate[3].SetActive (true);
				sniperEquiped [4].SetActive (false);
				sniperEquip [4].SetActive (false);
			}

}



/// <summary>
/// Re-applies the whole PlayerPrefs-to-UI mapping each frame. This is how OnYesPer,
/// OnCollectPackage and the Equip methods become visible without refreshing the UI themselves. It
/// costs 23 PlayerPrefs reads and 88 SetActive calls per frame while this component is enabled.
/// </summary>
public void Update(){
		// Labels are overwritten every frame, so a value written into these texts by any other
		// code lasts only until the next Update.
		cash.text = PlayerPrefs.GetInt("silver").ToString();
		gold.text = PlayerPrefs.GetInt("gold").ToString();
		energy.text = PlayerPrefs.GetInt("energy").ToString();

			// Re-reading the equip keys here picks up the values written by the Equip methods. For
			// example, after Knife3Equip stores 3, first becomes 3 and the knife tier-3 block
			// below marks knifeEquiped[2].
			first = PlayerPrefs.GetInt("1stOne");
			second = PlayerPrefs.GetInt("2ndOne");
			third = PlayerPrefs.GetInt("3rdOne");
			fourth = PlayerPrefs.GetInt("4thOne");
			if (first == 1) {
				knifeEquiped[0].SetActive (true);
				knifeEquip [0].SetActive (false);
			} else{
				knifeEquiped [0].SetActive (false);
				knifeEquip [0].SetActive (true);
			}
			if (second == 1) {
				pistolEquiped[0].SetActive (true);
				pistolEquip [0].SetActive (false);
			} else{
				pistolEquiped [0].SetActive (false);
				pistolEquip [0].SetActive (true);
			}
			if (third == 1) {
				rifleEquiped[0].SetActive (true);
				rifleEquip [0].SetActive (false);
			} else{
				rifleEquiped [0].SetActive (false);
				rifleEquip [0].SetActive (true);
			}
			if (fourth == 1) {
				sniperEquiped [0].SetActive (true);
				sniperEquip [0].SetActive (false);
			} else{
				sniperEquiped [0].SetActive (false);
				sniperEquip [0].SetActive (true);
			}	
			// OnCollectPackage only sets owned flags in PlayerPrefs. These blocks are what then
			// switch the granted tiers from their Buy face to their Upgrade face.
			if (PlayerPrefs.GetInt ("knife2") == 1) {
				knifeBuy [0].SetActive (false);
				knifeUpgrade [0].SetActive (true);
				knifeRate[0].SetActive (false);

					if (first == 2) {
						knifeEquiped[1].SetActive (true);
						knifeEquip [1].SetActive (false);
					} else{
						knifeEquiped [1].SetActive (false);
						knifeEquip [1].SetActive (true);
					}	
			} else {
				knifeBuy [0].SetActive (true);
				knifeUpgrade [0].SetActive (false);
				knifeRate[0].SetActive (true);
				knifeEquip [1].SetActive (false);
				knifeEquiped [1].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("knife3") == 1) {
					UnityEngine.Debug.Log ("Knife3 update");
					knifeBuy [1].SetActive (false);
				knifeUpgrade [1].SetActive (true);
				knifeRate[1].SetActive (false);

					if (first == 3) {
						knifeEquiped[2].SetActive (true);
						knifeEquip [2].SetActive (false);
					} else{
						knifeEquiped [2].SetActive (false);
						knifeEquip [2].SetActive (true);
					}	
			} else {
				knifeBuy [1].SetActive (true);
				knifeUpgrade [1].SetActive (false);
				knifeRate[1].SetActive (true);
				knifeEquiped [2].SetActive (false);
				knifeEquip [2].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("knife4") == 1) {
					knifeBuy [2].SetActive (false);
				knifeUpgrade [2].SetActive (true);
				knifeRate[2].SetActive (false);

					if (first == 4) {
						knifeEquiped[3].SetActive (true);
						knifeEquip [3].SetActive (false);
					} else{
						knifeEquiped [3].SetActive (false);
						knifeEquip [3].SetActive (true);
					}	
			} else {
				knifeBuy [2].SetActive (true);
				knifeUpgrade [2].SetActive (false);
				knifeRate[2].SetActive (true);
				knifeEquiped [3].SetActive (false);
				knifeEquip [3].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("knife5") == 1) {
					knifeBuy [3].SetActive (false);
				knifeUpgrade [3].SetActive (true);
				knifeRate[3].SetActive (false);

					if (first == 5) {
						knifeEquiped[4].SetActive (true);
						knifeEquip [4].SetActive (false);
					} else{
						knifeEquiped [4].SetActive (false);
						knifeEquip [4].SetActive (true);
					}	
			} else {
				knifeBuy [3].SetActive (true);
				knifeUpgrade [3].SetActive (false);
				knifeRate[3].SetActive (true);
				knifeEquiped [4].SetActive (false);
				knifeEquip [4].SetActive (false);
			}




				// Pistol tiers follow the knife pattern; a new tier needs a block here and an
				// identical one in Start.
				if (PlayerPrefs.GetInt ("pistol2") == 1) {
					pistolBuy [0].SetActive (false);
				pistolUpgrade [0].SetActive (true);
				pistolRate[0].SetActive (false);

					if (second == 2) {
						pistolEquiped[1].SetActive (true);
						pistolEquip [1].SetActive (false);
					} else{
						pistolEquiped [1].SetActive (false);
						pistolEquip [1].SetActive (true);
					}	
			} else {
				pistolBuy [0].SetActive (true);
				pistolUpgrade [0].SetActive (false);
				pistolRate[0].SetActive (true);
				pistolEquip [1].SetActive (false);
				pistolEquiped [1].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("pistol3") == 1) {
					pistolBuy [1].SetActive (false);
				pistolUpgrade [1].SetActive (true);
				pistolRate[1].SetActive (false);

					if (second == 3) {
						pistolEquiped[2].SetActive (true);
						pistolEquip [2].SetActive (false);
					} else{
						pistolEquiped [2].SetActive (false);
						pistolEquip [2].SetActive (true);
					}	
			} else {
				pistolBuy [1].SetActive (true);
				pistolUpgrade [1].SetActive (false);
				pistolRate[1].SetActive (true);
				pistolEquip [2].SetActive (false);
				pistolEquiped [2].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("pistol4") == 1) {
					pistolBuy [2].SetActive (false);
				pistolUpgrade [2].SetActive (true);
				pistolRate[2].SetActive (false);

					if (second == 4) {
						pistolEquiped[3].SetActive (true);
						pistolEquip [3].SetActive (false);
					} else{
						pistolEquiped [3].SetActive (false);
						pistolEquip [3].SetActive (true);
					}	
			} else {
				pistolBuy [2].SetActive (true);
				pistolUpgrade [2].SetActive (false);
				pistolRate[2].SetActive (true);
				pistolEquip [3].SetActive (false);
				pistolEquiped [3].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("pistol5") == 1) {
					pistolBuy [3].SetActive (false);
				pistolUpgrade [3].SetActive (true);
				pistolRate[3].SetActive (false);

					if (second == 5) {
						pistolEquiped[4].SetActive (true);
						pistolEquip [4].SetActive (false);
					} else{
						pistolEquiped [4].SetActive (false);
						pistolEquip [4].SetActive (true);
					}	
			} else {
				pistolBuy [3].SetActive (true);
				pistolUpgrade [3].SetActive (false);
				pistolRate[3].SetActive (true);
				pistolEquip [4].SetActive (false);
				pistolEquiped [4].SetActive (false);
			}




				// The rifle blocks use the same index shift: "rifleN" drives rifleBuy[N-2] and
				// rifleEquip[N-1].
				if (PlayerPrefs.GetInt ("rifle2") == 1) {
					rifleBuy [0].SetActive (false);
				rifleUpgrade [0].SetActive (true);
				rifleRate[0].SetActive (false);

					if (third == 2) {
						rifleEquiped[1].SetActive (true);
						rifleEquip [1].SetActive (false);
					} else{
						rifleEquiped [1].SetActive (false);
						rifleEquip [1].SetActive (true);
					}	
			} else {
				rifleBuy [0].SetActive (true);
				rifleUpgrade [0].SetActive (false);
				rifleRate[0].SetActive (true);
				rifleEquip [1].SetActive (false);
				rifleEquiped [1].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("rifle3") == 1) {
					rifleBuy [1].SetActive (false);
				rifleUpgrade [1].SetActive (true);
				rifleRate[1].SetActive (false);

					if (third == 3) {
						rifleEquiped[2].SetActive (true);
						rifleEquip [2].SetActive (false);
					} else{
						rifleEquiped [2].SetActive (false);
						rifleEquip [2].SetActive (true);
					}	
			} else {
				rifleBuy [1].SetActive (true);
				rifleUpgrade [1].SetActive (false);
				rifleRate[1].SetActive (true);
				rifleEquiped [2].SetActive (false);
				rifleEquip [2].SetActive (false);
			}



				if (PlayerPrefs.GetInt ("rifle4") == 1) {
					rifleBuy [2].SetActive (false);
				rifleUpgrade [2].SetActive (true);
				rifleRate[2].SetActive (false);

					if (third == 4) {
						rifleEquiped[3].SetActive (true);
						rifleEquip [3].SetActive (false);
					} else{
						rifleEquiped [3].SetActive (false);
						rifleEquip [3].SetActive (true);
					}	
			} else {
				rifleBuy [2].SetActive (true);
				rifleUpgrade [2].SetActive (false);
				rifleRate[2].SetActive (true);
				rifleEquiped [3].SetActive (false);
				rifleEquip [3].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("rifle5") == 1) {
					rifleBuy [3].SetActive (false);
				rifleUpgrade [3].SetActive (true);
				rifleRate[3].SetActive (false);

					if (third == 5) {
						rifleEquiped[4].SetActive (true);
						rifleEquip [4].SetActive (false);
					} else{
						rifleEquiped [4].SetActive (false);
						rifleEquip [4].SetActive (true);
					}	
			} else {
				rifleBuy [3].SetActive (true);
				rifleUpgrade [3].SetActive (false);
				rifleRate[3].SetActive (true);
				rifleEquiped [4].SetActive (false);
				rifleEquip [4].SetActive (false);
			}




				// The sniper blocks end the per-frame pass; nothing after them in Update depends
				// on the values computed above.
				if (PlayerPrefs.GetInt ("sniper2") == 1) {
					sniperBuy [0].SetActive (false);
				sniperUpgrade [0].SetActive (true);
				sniperRate[0].SetActive (false);

					if (fourth == 2) {
						sniperEquiped[1].SetActive (true);
						sniperEquip [1].SetActive (false);
					} else{
						sniperEquiped [1].SetActive (false);
						sniperEquip [1].SetActive (true);
					}	
			} else {
				sniperBuy [0].SetActive (true);
				sniperUpgrade [0].SetActive (false);
				sniperRate[0].SetActive (true);
				sniperEquiped[1].SetActive (false);
				sniperEquip [1].SetActive (false);
			}



				if (PlayerPrefs.GetInt ("sniper3") == 1) {
					sniperBuy [1].SetActive (false);
				sniperUpgrade [1].SetActive (true);
				sniperRate[1].SetActive (false);

					if (fourth == 3) {
						sniperEquiped[2].SetActive (true);
						sniperEquip [2].SetActive (false);
					} else{
						sniperEquiped [2].SetActive (false);
						sniperEquip [2].SetActive (true);
					}	
			} else {
				sniperBuy [1].SetActive (true);
				sniperUpgrade [1].SetActive (false);
				sniperRate[1].SetActive (true);
				sniperEquiped [2].SetActive (false);
				sniperEquip [2].SetActive (false);
			}



				if (PlayerPrefs.GetInt ("sniper4") == 1) {
					sniperBuy [2].SetActive (false);
				sniperUpgrade [2].SetActive (true);
				sniperRate[2].SetActive (false);

					if (fourth == 4) {
						sniperEquiped[3].SetActive (true);
						sniperEquip [3].SetActive (false);
					} else{
						sniperEquiped [3].SetActive (false);
						sniperEquip [3].SetActive (true);
					}	
			} else {
				sniperBuy [2].SetActive (true);
				sniperUpgrade [2].SetActive (false);
				sniperRate[2].SetActive (true);
				sniperEquiped [3].SetActive (false);
				sniperEquip [3].SetActive (false);
			}


				if (PlayerPrefs.GetInt ("sniper5") == 1) {
					sniperBuy [3].SetActive (false);
				sniperUpgrade [3].SetActive (true);
				sniperRate[3].SetActive (false);

					if (fourth == 5) {
						sniperEquiped[4].SetActive (true);
						sniperEquip [4].SetActive (false);
					} else{
						sniperEquiped [4].SetActive (false);
						sniperEquip [4].SetActive (true);
					}	
			} else {
				sniperBuy [3].SetActive (true);
				sniperUpgrade [3].SetActive (false);
				sniperRate[3].SetActive (true);
				sniperEquiped [4].SetActive (false);
				sniperEquip [4].SetActive (false);
			}

}


    /// <summary>
    /// Only plays the click; it opens no panel and changes no key.
    /// </summary>
    public void OnCashBuy()
	{
		 cam.GetComponent<AudioSource>().PlayOneShot (clickSound);

	}
	/// <summary>
	/// Opens the energy panel on top of the shop without hiding anything else.
	/// </summary>
	public void OnEnergy()
    {
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		energyPanel.SetActive (true);
    }





    /// <summary>
    /// Opens the gold panel directly, the same panel the gold-priced Buy methods open on a
    /// shortfall.
    /// </summary>
    public void OnGoldBuy()
	{	
		 cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
		goldPanel.SetActive (true);
	}

	/// <summary>
	/// Leaves the shop: hides the buy panel and re-enables the two main-screen objects.
	/// </summary>
	public void OnBackBuy()
	{
		cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        weaponBuyPanel.SetActive(false);
        main1.SetActive(true);
		mainS.SetActive (true);
	}

	/// <summary>
	/// Knife tab. It applies the owned-tier Buy to Upgrade swap immediately instead of waiting for
	/// Update, and it only ever hides Buy faces, never shows them.
	/// </summary>
	public void OnKnife()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        // Highlights are switched one family at a time; adding a sixth tab means adding it to
        // every tab handler here and below.
        knifeP.SetActive(true);
        pistolP.SetActive(false);
        rifleP.SetActive(false);
        sniperP.SetActive(false);
        packagesP.SetActive(false);

		// Each check reads the same owned flag that OnYesPer and OnCollectPackage write, using
		// index tier - 2.
		if (PlayerPrefs.GetInt ("knife2") == 1) {
			knifeBuy [0].SetActive (false);


				knifeUpgrade [0].SetActive (true);

		}
		if (PlayerPrefs.GetInt ("knife3") == 1) {
			UnityEngine.Debug.Log ("knife3 OnKnife");
			knifeBuy [1].SetActive (false);


				knifeUpgrade [1].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("knife4") == 1) {
			knifeBuy [2].SetActive (false);


				knifeUpgrade [2].SetActive (true);
		}
		if (PlayerPrefs.GetInt ("knife5") == 1) {
			knifeBuy [3].SetActive (false);


				knifeUpgrade [3].SetActive (true);
		}
		// The content roots switch last, so the list is already corrected when it becomes active.
		Knifes.SetActive (true);
		Pistols.SetActive (false);
		Rifles.SetActive (false);
		Snipers.SetActive (false);
		Packages.SetActive (false);
	}




	/// <summary>
	/// Pistol tab, the same pattern as OnKnife with "pistolN" flags.
	/// </summary>
	public void OnPistol()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        knifeP.SetActive(false);
        pistolP.SetActive(true);
        rifleP.SetActive(false);
        sniperP.SetActive(false);
        packagesP.SetActive(false);


		if (PlayerPrefs.GetInt ("pistol2") == 1) {
			pistolBuy [0].SetActive (false);


				pistolUpgrade [0].SetActive (true);

		}
		if (PlayerPrefs.GetInt ("pistol3") == 1) {
			pistolBuy [1].SetActive (false);


				pistolUpgrade [1].SetActive (true);

		}
		if (PlayerPrefs.GetInt ("pistol4") == 1) {
			pistolBuy [2].SetActive (false);


				pistolUpgrade [2].SetActive (true);

		}
		if (PlayerPrefs.GetInt ("pistol5") == 1) {
			pistolBuy [3].SetActive (false);


				pistolUpgrade [3].SetActive (true);

		}
		Knifes.SetActive (false);
		Pistols.SetActive (true);
		Rifles.SetActive (false);
		Snipers.SetActive (false);
		Packages.SetActive (false);
	}




	/// <summary>
	/// Rifle tab, the same pattern with "rifleN" flags.
	/// </summary>
	public void OnRifle()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        knifeP.SetActive(false);
        pistolP.SetActive(false);
        rifleP.SetActive(true);
        sniperP.SetActive(false);
        packagesP.SetActive(false);


		if (PlayerPrefs.GetInt ("rifle2") == 1) {
			rifleBuy [0].SetActive (false);


				rifleUpgrade [0].SetActive (true);

		}
		if (PlayerPrefs.GetInt ("rifle3") == 1) {
			rifleBuy [1].SetActive (false);


				rifleUpgrade [1].SetActive (true);

		}
		if (PlayerPrefs.GetInt ("rifle4") == 1) {
			rifleBuy [2].SetActive (false);


				rifleUpgrade [2].SetActive (true);

		}
		if (PlayerPrefs.GetInt ("rifle5") == 1) {
			rifleBuy [3].SetActive (false);


				rifleUpgrade [3].SetActive (true);

		}

		Knifes.SetActive (false);
		Pistols.SetActive (false);
		Rifles.SetActive (true);
		Snipers.SetActive (false);
		Packages.SetActive (false);
	}




	/// <summary>
	/// Sniper tab, the same pattern with "sniperN" flags.
	/// </summary>
	public void OnSniper()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        knifeP.SetActive(false);
        pistolP.SetActive(false);
        rifleP.SetActive(false);
        sniperP.SetActive(true);
        packagesP.SetActive(false);


		if (PlayerPrefs.GetInt ("sniper2") == 1) {
			sniperBuy [0].SetActive (false);


				sniperUpgrade [0].SetActive (true);

		}

		if (PlayerPrefs.GetInt ("sniper3") == 1) {
			sniperBuy [1].SetActive (false);


				sniperUpgrade [1].SetActive (true);

		}

		if (PlayerPrefs.GetInt ("sniper4") == 1) {
			sniperBuy [2].SetActive (false);


				sniperUpgrade [2].SetActive (true);

		}
		if (PlayerPrefs.GetInt ("sniper5") == 1) {
			sniperBuy [3].SetActive (false);


				sniperUpgrade [3].SetActive (true);


		}

		Knifes.SetActive (false);
		Pistols.SetActive (false);
		Rifles.SetActive (false);
		Snipers.SetActive (true);
		Packages.SetActive (false);
	}


	/// <summary>
	/// The packages tab has no owned-state pass because packages are not tracked per tier here.
	/// </summary>
	public void OnPackages()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        knifeP.SetActive(false);
        pistolP.SetActive(false);
        rifleP.SetActive(false);
        sniperP.SetActive(false);
        packagesP.SetActive(true);

		Knifes.SetActive (false);
		Pistols.SetActive (false);
		Rifles.SetActive (false);
		Snipers.SetActive (false);
		Packages.SetActive (true);
	}

	/// <summary>
	/// Upgrade handlers store a code under the "Rifle" key and swap the buy panel for
	/// RupgradePanel. The code encodes family and tier as family offset times 5 plus tier, with
	/// offsets knife 0, pistol 1, rifle 2 and sniper 3, so the codes run 1 to 20.
	/// </summary>
	public void Knife1Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",1);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Knife2Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",2);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Knife3Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",3);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Knife4Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",4);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Knife5Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",5);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}






	/// <summary>
	/// Pistol codes start after the five knife codes: pistol tier 1 gives 1 * 5 + 1 = 6.
	/// </summary>
	public void Pistol1Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",6);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Pistol2Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",7);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Pistol3Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",8);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Pistol4Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",9);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Pistol5Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",10);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}


	/// <summary>
	/// Rifle codes: 2 * 5 + tier, so rifle tier 1 gives 11.
	/// </summary>
	public void Rifle1Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",11);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Rifle2Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",12);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Rifle3Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",13);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Rifle4Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",14);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Rifle5Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",15);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}






	/// <summary>
	/// Sniper codes: 3 * 5 + tier, giving 16 to 20. This key and its numbering are separate from
	/// the "Weapon" purchase codes.
	/// </summary>
	public void Sniper1Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",16);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Sniper2Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",17);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Sniper3Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",18);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Sniper4Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",19);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}

		public void Sniper5Upgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		PlayerPrefs.SetInt ("Rifle",20);
       RupgradePanel.SetActive(true);
        weaponBuyPanel.SetActive(false);

	}


	

   /// <summary>
   /// Cancelling hides the dialog and clears both pending codes, "Weapon" and "Package".
   /// </summary>
   public void OnNoPer()
    {
        // OnYesPer switches on both keys, so a code left behind here would be charged on the next
        // confirmation.
        PlayerPrefs.SetInt("Weapon", 0);
        PlayerPrefs.SetInt("Package", 0);
        permissionPanel.SetActive(false);
    }
    /// <summary>
    /// Confirms the pending purchase chosen by a Buy or bundle button. Both switches run on every
    /// confirmation; "Weapon" is cleared once paid, and "Package" keeps its code until
    /// OnCollectPackage grants the bundle. The balance is not
    /// rechecked here; the check happened when the dialog opened.
    /// </summary>
    public void OnYesPer()
    {

		 // Purchase codes run 1 to 16 as family index times 4 plus tier minus 2, with family order
		 // knife, pistol, rifle, sniper. For example, code 7 is pistol tier 4: 1 * 4 + 4 - 2 = 7.
		 // An unknown or zero code matches no case and changes nothing.
		 switch (PlayerPrefs.GetInt ("Weapon")) {

			// Each case repeats the same steps: subtract the price, play the bonus, swap Buy for
			// Upgrade, reveal the Equip button for the tier, hide the Rate tag, and set the owned
			// flag that Start and Update read.
			case 1:
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") - 1000);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				knifeBuy [0].SetActive (false);
				knifeUpgrade [0].SetActive (true);
				// Index tier - 1 for the equip button against tier - 2 for the Buy and Upgrade
				// slots; here tier 2 uses knifeEquip[1] and knifeBuy[0].
				knifeEquip [1].SetActive (true);
				knifeRate[0].SetActive (false);
				PlayerPrefs.SetInt ("knife2", 1);

				break;

			// Worked example: Knife3Buy with 850 gold stores code 2, and this case leaves 850 -
			// 800 = 50 gold and sets "knife3".
			case 2:
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 800);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				knifeBuy [1].SetActive (false);
				knifeUpgrade [1].SetActive (true);
				knifeEquip [2].SetActive(true);
			knifeRate[1].SetActive (false);
				PlayerPrefs.SetInt ("knife3", 1);

				break;

			case 3:
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") - 1200);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				knifeBuy [2].SetActive (false);
				knifeUpgrade [2].SetActive (true);
				knifeEquip[3].SetActive(true);
			knifeRate[2].SetActive (false);
				PlayerPrefs.SetInt ("knife4", 1);

				break;

			case 4:
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 1000);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				knifeBuy [3].SetActive (false);
				knifeUpgrade [3].SetActive (true);
				knifeEquip [4].SetActive(true);
			knifeRate[3].SetActive (false);
				PlayerPrefs.SetInt ("knife5", 1);

				break;



			// Pistol cases 5 to 8 alternate silver and gold exactly as the knife cases do: even
			// tiers cost silver, odd tiers cost gold.
			case 5:
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") - 1100);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				pistolBuy [0].SetActive (false);
				pistolUpgrade [0].SetActive (true);
				pistolEquip [1].SetActive(true);
			pistolRate[0].SetActive (false);
				PlayerPrefs.SetInt ("pistol2", 1);

				break;

			case 6:
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 900);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				pistolBuy [1].SetActive (false);
				pistolUpgrade [1].SetActive (true);
				pistolEquip [2].SetActive(true);
			pistolRate[1].SetActive (false);
				PlayerPrefs.SetInt ("pistol3", 1);

				break;

			case 7:
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") - 1300);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				pistolBuy [2].SetActive (false);
				pistolUpgrade [2].SetActive (true);
				pistolEquip [3].SetActive(true);
			pistolRate[2].SetActive (false);
				PlayerPrefs.SetInt ("pistol4", 1);

				break;

			case 8:
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 1200);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				pistolBuy [3].SetActive (false);
				pistolUpgrade [3].SetActive (true);
				pistolEquip [4].SetActive(true);
			pistolRate[3].SetActive (false);
				PlayerPrefs.SetInt ("pistol5", 1);

				break;




			// Rifle cases 9 to 12. Each price here must match the threshold in the matching Buy
			// method, because the balance is compared only there.
			case 9:
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") - 1200);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				rifleBuy [0].SetActive (false);
				rifleUpgrade [0].SetActive (true);
				rifleEquip[1].SetActive(true);
			rifleRate[0].SetActive (false);
				PlayerPrefs.SetInt ("rifle2", 1);

				break;

			case 10:
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 1000);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				rifleBuy [1].SetActive (false);
				rifleUpgrade [1].SetActive (true);
				rifleEquip[2].SetActive(true);
			rifleRate[1].SetActive (false);
				PlayerPrefs.SetInt ("rifle3", 1);

				break;

			case 11:
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") - 1400);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				rifleBuy [2].SetActive (false);
				rifleUpgrade [2].SetActive (true);
				rifleEquip[3].SetActive(true);
			rifleRate[2].SetActive (false);
				PlayerPrefs.SetInt ("rifle4", 1);

				break;

			case 12:
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 1500);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				rifleBuy [3].SetActive (false);
				rifleUpgrade [3].SetActive (true);
				rifleEquip [4].SetActive(true);
			rifleRate[3].SetActive (false);
				PlayerPrefs.SetInt ("rifle5", 1);

				break;



			// Sniper cases 13 to 16, the last of the purchase codes.
			case 13:
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") - 1500);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				sniperBuy [0].SetActive (false);
				sniperUpgrade [0].SetActive (true);
				sniperEquip [1].SetActive(true);
			sniperRate[0].SetActive (false);
				PlayerPrefs.SetInt ("sniper2", 1);

				break;

			case 14:
				PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 1200);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				sniperBuy [1].SetActive (false);
				sniperUpgrade [1].SetActive (true);
				sniperEquip [2].SetActive(true);
			sniperRate[1].SetActive (false);
				PlayerPrefs.SetInt ("sniper3", 1);

				break;

			case 15:
			PlayerPrefs.SetInt ("silver", PlayerPrefs.GetInt ("silver") - 1800);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				sniperBuy [2].SetActive (false);
				sniperUpgrade [2].SetActive (true);
				sniperEquip [3].SetActive(true);
			sniperRate[2].SetActive (false);
				PlayerPrefs.SetInt ("sniper4", 1);

				break;

			case 16:
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 1500);
				cam.GetComponent<AudioSource> ().PlayOneShot (bonusSound);
				sniperBuy [3].SetActive (false);
				sniperUpgrade [3].SetActive (true);
				sniperEquip [4].SetActive(true);
			sniperRate[3].SetActive (false);
				PlayerPrefs.SetInt ("sniper5", 1);

				break;


		 }
		 // Clearing the code after the switch means a second confirmation with no new Buy charges
		 // nothing.
		 PlayerPrefs.SetInt ("Weapon", 0);

	// Package confirmation only charges gold and shows the package display; the items are granted
	// by OnCollectPackage, which reads this same key.
	switch (PlayerPrefs.GetInt ("Package")) {

		// The fresher package costs 100 gold, matching the threshold in FresherPackage.
		case 1:
		PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 100);
		fresher.SetActive (true);
		packageDis.SetActive (true);
			break;
		        
		// The elite package costs 200 gold, matching the threshold in LuxuryPackage.
		case 2:
		PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 200);
		elite.SetActive (true);
		packageDis.SetActive (true);
			break;


	}



        // The dialog closes whether a weapon, a package, or nothing was pending.
        permissionPanel.SetActive(false);
    }

  



    /// <summary>
    /// Each Buy method checks the balance against its price, then either opens the confirmation
    /// dialog and records its purchase code, or opens the panel for the missing currency. Nothing
    /// is charged until OnYesPer.
    /// </summary>
    public void Knife2Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        // The comparison is >=, so an exact balance passes: 1000 silver buys this tier and leaves
        // 0.
        if (PlayerPrefs.GetInt("silver") >= 1000)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 1);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Gold-priced tier; a shortfall opens goldPanel rather than silverPanel.
    /// </summary>
    public void Knife3Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("gold") >= 800)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 2);
        }
        else
        {

            goldPanel.SetActive(true);
        }
    }

    public void Knife4Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("silver") >= 1200)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 3);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Knife5Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("gold") >= 1000)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 4);
        }
        else
        {

            goldPanel.SetActive(true);
        }
    }





     /// <summary>
     /// Pistol Buy methods use codes 5 to 8, in the same tier order as the knife codes.
     /// </summary>
     public void Pistol2Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("silver") >= 1100)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 5);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Pistol3Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("gold") >= 900)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 6);
        }
        else
        {

            goldPanel.SetActive(true);
        }
    }

    public void Pistol4Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("silver") >= 1300)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 7);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Pistol5Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("gold") >= 1200)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 8);
        }
        else
        {

            goldPanel.SetActive(true);
        }
    }





     /// <summary>
     /// Rifle Buy methods use codes 9 to 12.
     /// </summary>
     public void Rifle2Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("silver") >= 1200)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 9);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Rifle3Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("gold") >= 1000)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 10);
        }
        else
        {

            goldPanel.SetActive(true);
        }
    }

    public void Rifle4Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("silver") >= 1400)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 11);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Rifle5Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("gold") >= 1500)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 12);
        }
        else
        {

            goldPanel.SetActive(true);
        }
    }




     /// <summary>
     /// Sniper Buy methods use codes 13 to 16.
     /// </summary>
     public void Sniper2Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("silver") >= 1500)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 13);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    public void Sniper3Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("gold") >= 1200)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 14);
        }
        else
        {

            goldPanel.SetActive(true);
        }
    }

    public void Sniper4Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("silver") >= 1800)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 15);
        }
        else
        {
            silverPanel.SetActive(true);
        }
    }

    /// <summary>
    /// The highest purchase code; a new tier needs a code here, a case in OnYesPer and blocks in
    /// Start and Update.
    /// </summary>
    public void Sniper5Buy()
    {
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
        if (PlayerPrefs.GetInt("gold") >= 1500)
        {
            permissionPanel.SetActive(true);
            PlayerPrefs.SetInt("Weapon", 16);
        }
        else
        {

            goldPanel.SetActive(true);
        }
    }




	/// <summary>
	/// Pattern for every Equip method. Read the previous tier, store the new one, clear the old
	/// marker, then set the new one. An unset key reads as tier 1, which is always owned, because
	/// previousTier - 1 indexes the arrays directly. When the old and new tiers are the same, the
	/// last two lines win, so the weapon stays marked.
	/// </summary>
	public void Knife1Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("1stOne", 1);
		PlayerPrefs.SetInt ("1stOne", 1);
		knifeEquiped [previousTier - 1].SetActive (false);
		knifeEquip [previousTier - 1].SetActive (true);

		knifeEquiped[0].SetActive (true);
		knifeEquip [0].SetActive (false);


	}
	/// <summary>
	/// Worked example: with knife tier 4 equipped, previousTier is 4, so knifeEquiped[3] is hidden
	/// and knifeEquip[3] shown before knifeEquiped[1] is marked and "1stOne" becomes 2.
	/// </summary>
	public void Knife2Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("1stOne", 1);
		PlayerPrefs.SetInt ("1stOne", 2);
		knifeEquiped [previousTier - 1].SetActive (false);
		knifeEquip [previousTier - 1].SetActive (true);
		knifeEquiped[1].SetActive (true);
		knifeEquip [1].SetActive (false);


	}
	public void Knife3Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("1stOne", 1);
		PlayerPrefs.SetInt ("1stOne", 3);
		knifeEquiped [previousTier - 1].SetActive (false);
		knifeEquip [previousTier - 1].SetActive (true);
		knifeEquiped[2].SetActive (true);
		knifeEquip [2].SetActive (false);


	}
	public void Knife4Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("1stOne", 1);
		PlayerPrefs.SetInt ("1stOne", 4);
		knifeEquiped [previousTier - 1].SetActive (false);
		knifeEquip [previousTier - 1].SetActive (true);
		knifeEquiped[3].SetActive (true);
		knifeEquip [3].SetActive (false);


	}
	public void Knife5Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("1stOne", 1);
		PlayerPrefs.SetInt ("1stOne", 5);
		knifeEquiped [previousTier - 1].SetActive (false);
		knifeEquip [previousTier - 1].SetActive (true);
		knifeEquiped[4].SetActive (true);
		knifeEquip [4].SetActive (false);


	}





	/// <summary>
	/// The pistol Equip methods apply the same steps to "2ndOne" and the pistol equip arrays.
	/// </summary>
	public void Pistol1Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("2ndOne", 1);
		PlayerPrefs.SetInt ("2ndOne", 1);
		pistolEquiped [previousTier - 1].SetActive (false);
		pistolEquip [previousTier - 1].SetActive (true);

		pistolEquiped[0].SetActive (true);
		pistolEquip [0].SetActive (false);


	}
	public void Pistol2Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("2ndOne", 1);
		PlayerPrefs.SetInt ("2ndOne", 2);
		pistolEquiped [previousTier - 1].SetActive (false);
		pistolEquip [previousTier - 1].SetActive (true);
		pistolEquiped[1].SetActive (true);
		pistolEquip [1].SetActive (false);


	}
	public void Pistol3Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("2ndOne", 1);
		PlayerPrefs.SetInt ("2ndOne", 3);
		pistolEquiped [previousTier - 1].SetActive (false);
		pistolEquip [previousTier - 1].SetActive (true);
		pistolEquiped[2].SetActive (true);
		pistolEquip [2].SetActive (false);


	}
	public void Pistol4Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("2ndOne", 1);
		PlayerPrefs.SetInt ("2ndOne", 4);
		pistolEquiped [previousTier - 1].SetActive (false);
		pistolEquip [previousTier - 1].SetActive (true);
		pistolEquiped[3].SetActive (true);
		pistolEquip [3].SetActive (false);


	}
	public void Pistol5Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("2ndOne", 1);
		PlayerPrefs.SetInt ("2ndOne", 5);
		pistolEquiped [previousTier - 1].SetActive (false);
		pistolEquip [previousTier - 1].SetActive (true);
		pistolEquiped[4].SetActive (true);
		pistolEquip [4].SetActive (false);


	}






	/// <summary>
	/// The rifle Equip methods work on "3rdOne".
	/// </summary>
	public void Rifle1Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("3rdOne", 1);
		PlayerPrefs.SetInt ("3rdOne", 1);
		rifleEquiped [previousTier - 1].SetActive (false);
		rifleEquip [previousTier - 1].SetActive (true);

		rifleEquiped[0].SetActive (true);
		rifleEquip [0].SetActive (false);


	}
	public void Rifle2Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("3rdOne", 1);
		PlayerPrefs.SetInt ("3rdOne", 2);
		rifleEquiped [previousTier - 1].SetActive (false);
		rifleEquip [previousTier - 1].SetActive (true);
		rifleEquiped[1].SetActive (true);
		rifleEquip [1].SetActive (false);


	}
	public void Rifle3Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("3rdOne", 1);
		PlayerPrefs.SetInt ("3rdOne", 3);
		rifleEquiped [previousTier - 1].SetActive (false);
		rifleEquip [previousTier - 1].SetActive (true);
		rifleEquiped[2].SetActive (true);
		rifleEquip [2].SetActive (false);


	}
	public void Rifle4Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("3rdOne", 1);
		PlayerPrefs.SetInt ("3rdOne", 4);
		rifleEquiped [previousTier - 1].SetActive (false);
		rifleEquip [previousTier - 1].SetActive (true);
		rifleEquiped[3].SetActive (true);
		rifleEquip [3].SetActive (false);


	}
	public void Rifle5Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("3rdOne", 1);
		PlayerPrefs.SetInt ("3rdOne", 5);
		rifleEquiped [previousTier - 1].SetActive (false);
		rifleEquip [previousTier - 1].SetActive (true);
		rifleEquiped[4].SetActive (true);
		rifleEquip [4].SetActive (false);


	}




	/// <summary>
	/// The sniper Equip methods work on "4thOne".
	/// </summary>
	public void Sniper1Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("4thOne", 1);
		PlayerPrefs.SetInt ("4thOne", 1);
		sniperEquiped [previousTier - 1].SetActive (false);
		sniperEquip [previousTier - 1].SetActive (true);

		sniperEquiped[0].SetActive (true);
		sniperEquip [0].SetActive (false);


	}
	public void Sniper2Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("4thOne", 1);
		PlayerPrefs.SetInt ("4thOne", 2);
		sniperEquiped [previousTier - 1].SetActive (false);
		sniperEquip [previousTier - 1].SetActive (true);
		sniperEquiped[1].SetActive (true);
		sniperEquip [1].SetActive (false);


	}
	public void Sniper3Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("4thOne", 1);
		PlayerPrefs.SetInt ("4thOne", 3);
		sniperEquiped [previousTier - 1].SetActive (false);
		sniperEquip [previousTier - 1].SetActive (true);
		sniperEquiped[2].SetActive (true);
		sniperEquip [2].SetActive (false);


	}
	public void Sniper4Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("4thOne", 1);
		PlayerPrefs.SetInt ("4thOne", 4);
		sniperEquiped [previousTier - 1].SetActive (false);
		sniperEquip [previousTier - 1].SetActive (true);
		sniperEquiped[3].SetActive (true);
		sniperEquip [3].SetActive (false);


	}
	/// <summary>
	/// A stored tier outside 1 to 5 would make previousTier - 1 fall outside the five-slot arrays
	/// and throw before the new tier is marked.
	/// </summary>
	public void Sniper5Equip()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		previousTier = PlayerPrefs.GetInt ("4thOne", 1);
		PlayerPrefs.SetInt ("4thOne", 5);
		sniperEquiped [previousTier - 1].SetActive (false);
		sniperEquip [previousTier - 1].SetActive (true);
		sniperEquiped[4].SetActive (true);
		sniperEquip [4].SetActive (false);


	}


	/// <summary>
	/// Grants the contents of the package confirmed in OnYesPer. With "Package" at 0 no case
	/// matches and only the bonus sound plays.
	/// </summary>
	public void OnCollectPackage()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (bonusSound);
		
		// Each case resets the key first, so a repeated call cannot grant the same package twice.
		switch (PlayerPrefs.GetInt ("Package")) {


		case 1:

			PlayerPrefs.SetInt ("Package", 0);
			// Consumable counts are added to their stored totals rather than set, so they pile up
			// across purchases.
			PlayerPrefs.SetInt ("gernade", PlayerPrefs.GetInt ("gernade") + 50);
			PlayerPrefs.SetInt ("health", PlayerPrefs.GetInt ("health") + 50);
			PlayerPrefs.SetInt ("injection", PlayerPrefs.GetInt ("injection") + 30);
			// Sets owned flags only; the Buy to Upgrade swap for these tiers appears when Update
			// next runs.
			PlayerPrefs.SetInt ("rifle2", 1);
			PlayerPrefs.SetInt ("knife2", 1);
			PlayerPrefs.SetInt ("pistol2", 1);
			PlayerPrefs.SetInt ("sniper2", 1);

			particles.SetActive (true);
			// Particles are turned on here and off by BigBuy after its delay, together with the
			// package display OnYesPer showed.
			StartCoroutine (BigBuy ());
				break;

		case 2:

			PlayerPrefs.SetInt ("Package", 0);
			PlayerPrefs.SetInt ("gernade", PlayerPrefs.GetInt ("gernade") + 100);
			PlayerPrefs.SetInt ("health", PlayerPrefs.GetInt ("health") + 100);
			PlayerPrefs.SetInt ("injection", PlayerPrefs.GetInt ("injection") + 60);
			// The elite package grants tier 4 of the knife, pistol and rifle but tier 3 of the
			// sniper, and it does not set flags for the tiers below them.
			PlayerPrefs.SetInt ("rifle4", 1);
			PlayerPrefs.SetInt ("knife4", 1);
			PlayerPrefs.SetInt ("pistol4", 1);
			PlayerPrefs.SetInt ("sniper3", 1);
			particles.SetActive (true);
			StartCoroutine (BigBuy ());
				break;


		}
	}

	/// <summary>
	/// Stores package code 1 and opens the confirmation dialog when at least 100 gold is held;
	/// otherwise it opens goldPanel.
	/// </summary>
	public void FresherPackage()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("gold") >= 100) {


			PlayerPrefs.SetInt ("Package", 1);
			permissionPanel.SetActive (true);

		} else {
			goldPanel.SetActive (true);
		}
	}
	/// <summary>
	/// Coroutine that clears the package display after a delay, hiding both package panels
	/// whichever one was shown.
	/// </summary>
	IEnumerator BigBuy()
	{
		// This is scaled time, so with Time.timeScale at 0 the display stays up until time
		// resumes.
		yield return new WaitForSeconds (1.5f);
		fresher.SetActive (false);
		elite.SetActive (false);
		packageDis.SetActive (false);
		particles.SetActive (false);

	}


	/// <summary>
	/// Stores package code 2 when at least 200 gold is held; the dialog and the later steps are
	/// shared with the fresher package.
	/// </summary>
	public void LuxuryPackage()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		if (PlayerPrefs.GetInt ("gold") >= 200) {


			PlayerPrefs.SetInt ("Package", 2);
			permissionPanel.SetActive (true);

		} else {
			goldPanel.SetActive (true);
		}
	}

	/// <summary>
	/// Returns to the buy panel by hiding weaponUpgrade; the Upgrade methods above open
	/// RupgradePanel.
	/// </summary>
	public void OnBackUpgrade()
	{
					cam.GetComponent<AudioSource>().PlayOneShot (clickSound);
		weaponBuyPanel.SetActive (true);
		weaponUpgrade.SetActive (false);
	}

}
