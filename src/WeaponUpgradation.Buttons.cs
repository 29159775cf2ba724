/*
 * Click handlers for the weapon upgrade panel: each one plays the click sound, then either leaves
 * the panel or shows a silver, gold or energy purchase object.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class WeaponUpgradation : MonoBehaviour {

			public void OnBack(){
			cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
			// A MissionUp value of 1 sends Back to the mission object. Resetting it to -1 makes
			// the next Back take the buy-panel branch.
			if (PlayerPrefs.GetInt ("MissionUp") == 1) {
							PlayerPrefs.SetInt ("MissionUp", -1);
							mission.SetActive (true);
							weaponUpPanel.SetActive (false);
			} else {
			weaponUpPanel.SetActive (false);
			weaponBuyPanel.SetActive (true);
				}
				}

			public void SilverBuy(){
					cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
			silverBuy.SetActive (true);
				}
			public void GoldBuy(){
					cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
			goldBuy.SetActive (true);
				}
			public void EnergyBuy(){
					cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);
			energyBuy.SetActive (true);
				}

}
