/*
 * Chooses which panel appears when the menu scene loads, based on one-shot PlayerPrefs flags, and
 * sells a friend for 20 gold.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainUIController : MonoBehaviour {

	public GameObject MissionPanel;
	public GameObject Main1;
	public GameObject MainS;
	public GameObject LoadingPanel;
	public GameObject playerFriend;
	public GameObject goldBuy;
	public GameObject friendbuy;
	// Use this for initialization
	void Start () {
		// Each flag is cleared as it is read, so its panel shows only once. FriendNeed works on
		// its own, InGame takes priority over InGameL, and either one skips the main panels.
		if (PlayerPrefs.GetInt ("FriendNeed") == 1) {
			PlayerPrefs.SetInt ("FriendNeed", 0);
			playerFriend.SetActive (true);
		}if (PlayerPrefs.GetInt ("InGame") == 1) {
			PlayerPrefs.SetInt ("InGame",0);
			MissionPanel.SetActive (true);
		}else if(PlayerPrefs.GetInt ("InGameL") == 1){
			PlayerPrefs.SetInt ("InGameL",0);
			LoadingPanel.SetActive (true);
		}else{
			Main1.SetActive (true);
			MainS.SetActive (true);
		}
	}
	public void OnCross()
	{
		playerFriend.SetActive (false);
	}
	public void OnBuyFriend()
	{
		// With less than 20 gold nothing is charged and the gold purchase panel opens instead.
		if (PlayerPrefs.GetInt ("gold") >= 20) {
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt("gold") - 20);
			PlayerPrefs.SetInt ("Friend", 1);
			playerFriend.SetActive (false);
			friendbuy.SetActive (true);
		} else {
			goldBuy.SetActive (true);
		}
	}
	public void OnCrossFriend()
	{
		friendbuy.SetActive (false);
	}
}
