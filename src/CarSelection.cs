/*
 * Drives the car selection menu, where the active entry of cars marks the shown car and carsModel
 * is kept in step with it. Cars 2 to 5 unlock through saved flags Car2 to Car5, each hiding the
 * locks and carBuy entries at index car number minus 2. A purchase takes two calls: an OnCarNBuy
 * handler checks gold and saves the pending car under "Car", then OnYesBuy takes the price and
 * sets the flag. OnStart saves the chosen car and opens loading only for an owned car.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Heyzap;

public class CarSelection : MonoBehaviour {

	public GameObject missionPanel;
	public GameObject loadingPanel;
	public GameObject LoadingCont;
	public GameObject levelPanel;
	public Text gold;
	int levelNumber;

	public AudioClip clickSound;
	public GameObject particleI;

	GameObject cam;
	public GameObject left;
	public GameObject right;
	public GameObject[] cars;
	public GameObject[] carsModel;

	public GameObject insufficientPanel;
	public GameObject PermissionPanel;
	public GameObject[] locks;
	public GameObject[] carBuy;

	/// <summary>
	/// Zero-based index of the car picked by OnStart.
	/// </summary>
	int chosenCar;
	int activeCar;

	// Use this for initialization
	void Start () 
	{
		// The menu starts on the first car, so its model is shown and the left button hidden
		// below.
		carsModel [0].SetActive (true);

		if (PlayerPrefs.GetInt ("Car2") == 1) 
		{
			carBuy[0].SetActive (false);
			locks [0].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Car3") == 1) 
		{
			carBuy[1].SetActive (false);
			locks [1].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Car4") == 1) 
		{
			carBuy[2].SetActive (false);
			locks [2].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Car5") == 1) 
		{
			carBuy[3].SetActive (false);
			locks [3].SetActive (false);
		}

		left.SetActive (false);
		// Restores normal time scale so the menu and coroutine waits run at normal speed.
		Time.timeScale = 1;
		cam = GameObject.FindGameObjectWithTag ("MainCamera");
		gold.text = PlayerPrefs.GetInt ("gold").ToString();
	}
	
	// Update is called once per frame
	void Update () 
	{

		// Repeated every frame so a purchase made through OnYesBuy hides that car's lock and buy
		// button and refreshes gold without reloading.
		if (PlayerPrefs.GetInt ("Car2") == 1) 
		{
			carBuy[0].SetActive (false);
			locks [0].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Car3") == 1) 
		{
			carBuy[1].SetActive (false);
			locks [1].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Car4") == 1) 
		{
			carBuy[2].SetActive (false);
			locks [2].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Car5") == 1) 
		{
			carBuy[3].SetActive (false);
			locks [3].SetActive (false);
		}

		gold.text = PlayerPrefs.GetInt ("gold").ToString();

	}

	public void OnStart()
	{
		// If several entries were active, the highest index wins; the loop expects at least five
		// cars.
		for (int i = 0; i < 5; i++) 
		{
			if (cars [i].activeInHierarchy) 
			{
				chosenCar = i;
			}
		}

		// Stored one-based, e.g. index 2 saves 3.
		PlayerPrefs.SetInt ("CarNumber", chosenCar + 1);

		// Car 1 always proceeds; for a locked car no panel changes, though CarNumber was already
		// saved.
		switch (chosenCar + 1) 
		{
		case 1:
 			missionPanel.SetActive (false);
			loadingPanel.SetActive (true);
			LoadingCont.SetActive (true);

			break;

		case 2:
			if (PlayerPrefs.GetInt ("Car2") == 1) 
			{
				
				missionPanel.SetActive (false);
				loadingPanel.SetActive (true);
				LoadingCont.SetActive (true);
			}
			break;
		case 3:
			if (PlayerPrefs.GetInt ("Car3") == 1) 
			{
				
				missionPanel.SetActive (false);
				loadingPanel.SetActive (true);
				LoadingCont.SetActive (true);
			}
			break;
		case 4:
			if (PlayerPrefs.GetInt ("Car4") == 1) 
			{
				
				missionPanel.SetActive (false);
				loadingPanel.SetActive (true);
				LoadingCont.SetActive (true);
			}
			break;

		case 5:
			if (PlayerPrefs.GetInt ("Car5") == 1) 
			{
				
			missionPanel.SetActive (false);
			loadingPanel.SetActive (true);
			LoadingCont.SetActive (true);
			}
			break;
		}


	
	}

	public void OnBack()
	{
		cam.GetComponent<AudioSource> ().PlayOneShot (clickSound);

		// All models are hidden before returning to the level panel.
		for (int i = 0; i < 5; i++) 
		{
			carsModel[i].SetActive (false);
		}

		levelPanel.SetActive (true);
		missionPanel.SetActive (false);

	}

	public void OnRight()
	{
		for (int i = 0; i < 5; i++) 
		{
			if (cars [i].activeInHierarchy) 
			{
				activeCar = i;
			}
		}

		// Index 3 steps to index 4, the last car, so the right button is hidden there to keep
		// activeCar + 1 within the arrays.
		if (activeCar == 3) 
		{
			right.SetActive (false);
		}

		left.SetActive (true);


		cars [activeCar].SetActive (false);
		cars [activeCar + 1].SetActive (true);

		carsModel[activeCar].SetActive (false);
		carsModel [activeCar + 1].SetActive (true);


	}

	public void OnLeft()
	{
		for (int i = 0; i < 5; i++) 
		{
			if (cars [i].activeInHierarchy) 
			{
				activeCar = i;
			}
		}

		// Index 1 steps to index 0, so left is hidden to keep activeCar - 1 from going below zero.
		if (activeCar == 1) 
		{
			left.SetActive (false);
		}

		right.SetActive (true);


		cars [activeCar].SetActive (false);
		cars [activeCar - 1].SetActive (true);

		carsModel[activeCar].SetActive (false);
		carsModel [activeCar - 1].SetActive (true);


	}

	public void OnCar2Buy()
	{
		// The price is 1000 times the car number; gold is only checked here, and is deducted in
		// OnYesBuy.
		if (PlayerPrefs.GetInt ("gold") >= 2000) 
		{
			// The pending car number is read back by OnYesBuy after confirmation.
			PlayerPrefs.SetInt ("Car", 2);
			PermissionPanel.SetActive (true);
		} 
		else 
		{
			insufficientPanel.SetActive (true);
		}
	}

	public void OnCar3Buy()
	{
		if (PlayerPrefs.GetInt ("gold") >= 3000) 
		{
			PlayerPrefs.SetInt ("Car", 3);
			PermissionPanel.SetActive (true);
		} 
		else 
		{
			insufficientPanel.SetActive (true);
		}
	}

	public void OnCar4Buy()
	{
		if (PlayerPrefs.GetInt ("gold") >= 4000) 
		{
			PlayerPrefs.SetInt ("Car", 4);
			PermissionPanel.SetActive (true);
		} 
		else 
		{
			insufficientPanel.SetActive (true);
		}
	}

	public void OnCar5Buy()
	{
		if (PlayerPrefs.GetInt ("gold") >= 5000) 
		{
			PlayerPrefs.SetInt ("Car", 5);
			PermissionPanel.SetActive (true);
		} 
		else 
		{
			insufficientPanel.SetActive (true);
		}
	}

	public void OnOk()
	{
		insufficientPanel.SetActive (false);
	}

	public void OnNoBuy()
	{
		PermissionPanel.SetActive (false);
	}

	public void OnYesBuy()
	{
		// Gold is not checked again here, e.g. 2500 gold buying car 2 leaves 500. Any other value
		// skips the deduction but still closes the panel and plays the effect.
		switch (PlayerPrefs.GetInt ("Car")) 
		{
		case 2:
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 2000);
			PlayerPrefs.SetInt ("Car2", 1);
			break;
		case 3:
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 3000);
			PlayerPrefs.SetInt ("Car3", 1);
			break;
		case 4:
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 4000);
			PlayerPrefs.SetInt ("Car4", 1);
			break;
		case 5:
			PlayerPrefs.SetInt ("gold", PlayerPrefs.GetInt ("gold") - 5000);
			PlayerPrefs.SetInt ("Car5", 1);
			break;
		}
		PermissionPanel.SetActive (false);
		particleI.SetActive (true);
	

		// Hides the purchase effect after one second.
		StartCoroutine (waitParticle ());
	}

	/// <summary>
	/// WaitForSeconds uses scaled time, which is why Start sets timeScale to 1.
	/// </summary>
	IEnumerator waitParticle()
	{
		yield return new WaitForSeconds (1.0F);

		particleI.SetActive (false);
	
	}
}
