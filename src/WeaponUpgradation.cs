/*
 * Keeps the shop screen's balance labels and weapon price label in step with values stored in
 * PlayerPrefs. Start resets the panels, fills the gold, silver and energy labels, then calls
 * Update once. Update re-reads the three balances every frame and calls WeaponRate. WeaponRate
 * reads the "Rifle" key and shows either the silver or the gold price object with a fixed price
 * text. PlayerPrefs is the only state these methods share with the rest of the game, so changes
 * written there appear on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;


/*
 * This file Handles the UI of the store. 
 * It has methods to update the UI as well as process button clicks.
 */
public partial class WeaponUpgradation : MonoBehaviour {
    public Text goldCount;
    public Text silverCount;
    public Text energyCount;
    public Text GunName;
    public Text goldRate;
    public Text silverRate;
    public Text goldWR;
    public Text silverWR;
    public GameObject silverBuy;
    public GameObject goldBuy;
    public GameObject energyBuy;
    public GameObject damageB;
    public GameObject damageP;
    public GameObject bulletsB;
    public GameObject bulletsP;
    public GameObject accuracyB;
    public GameObject accuracyP;
    public GameObject rangeB;
    public GameObject rangeP;
    public GameObject left;
    public GameObject right;
    public GameObject gold;
    public GameObject silver;
    public GameObject goldW;
    public GameObject silverW;
    public GameObject equip;
    public GameObject equiped;
    public Image damageBar;
    public Image bulletsBar;
    public Image accuracyBar;
    public Image rangeBar;
    public GameObject fullyUpgraded;
    public GameObject buyUpgrade;
    public GameObject buyWeapon;
    public GameObject weaponUpPanel;
    public GameObject weaponBuyPanel;
    public GameObject main2;
    public GameObject mainS;
    public GameObject mission;
    public GameObject permissionPanel;
    public AudioClip clickSound;
    public AudioClip upSound;
    public GameObject[] weapons;
    private bool bought;
    public GameObject particleI;
    private GameObject cam;
    public GameObject knifeBar;
    private int gunNumber;

    void Start() {
        // FindGameObjectWithTag returns the first active object tagged MainCamera, or null if
        // there is none.
        cam = GameObject.FindGameObjectWithTag("MainCamera");
        bought = false;
        // The buy, upgrade and fully-upgraded panels start hidden, so only the right arrow is
        // active until another action enables them.
        buyUpgrade.SetActive(false);
        fullyUpgraded.SetActive(false);
        buyWeapon.SetActive(false);
        right.SetActive(true);
        silverCount.text = PlayerPrefs.GetInt("silver").ToString();
        goldCount.text = PlayerPrefs.GetInt("gold").ToString();
        energyCount.text = PlayerPrefs.GetInt("energy").ToString();
        knifeBar.SetActive(false);
        // Calling Update directly runs WeaponRate during Start, so the price label is set before
        // the first frame is drawn rather than one Update later.
        Update();

    }
    /// <summary>
    /// Refreshes the three balances and the price of the weapon chosen in the shop, every frame
    /// while the screen is open.
    /// </summary>
    void Update() {
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a fresh install shows 0
        // for all three balances.
        silverCount.text = PlayerPrefs.GetInt("silver").ToString();
        goldCount.text = PlayerPrefs.GetInt("gold").ToString();
        energyCount.text = PlayerPrefs.GetInt("energy").ToString();
        WeaponRate();
    }
    /// <summary>
    /// Each matching case enables one price object and disables the other, so at most one price is
    /// visible. For example, with "Rifle" at 3 the gold object shows "800" and the silver object is
    /// hidden. Values 1, 6, 11 and 16, and anything below 2 or above 20, match no case, so both
    /// objects keep whatever state and text they last had.
    /// </summary>
    public void WeaponRate() {
        // Within each run of cases (2–5, 7–10, 12–15, 17–20), silver and gold alternate, starting
        // with silver.
        switch (PlayerPrefs.GetInt("Rifle")) {
            case 2:
                silverW.SetActive(true);
                silverWR.text = "1000";
                goldW.SetActive(false);
                break;
            case 3:
                goldW.SetActive(true);
                goldWR.text = "800";
                silverW.SetActive(false);
                break;
            case 4:
                silverW.SetActive(true);
                silverWR.text = "1200";
                goldW.SetActive(false);
                break;
            case 5:
                goldW.SetActive(true);
                goldWR.text = "1000";
                silverW.SetActive(false);
                break;
            case 7:
                silverW.SetActive(true);
                silverWR.text = "1100";
                goldW.SetActive(false);
                break;
            case 8:
                goldW.SetActive(true);
                goldWR.text = "900";
                silverW.SetActive(false);
                break;
            case 9:
                silverW.SetActive(true);
                silverWR.text = "1300";
                goldW.SetActive(false);
                break;
            case 10:
                goldW.SetActive(true);
                goldWR.text = "1200";
                silverW.SetActive(false);
                break;
            case 12:
                silverW.SetActive(true);
                silverWR.text = "1200";
                goldW.SetActive(false);
                break;
            case 13:
                goldW.SetActive(true);
                goldWR.text = "1000";
                silverW.SetActive(false);
                break;
            case 14:
                silverW.SetActive(true);
                silverWR.text = "1400";
                goldW.SetActive(false);
                break;
            case 15:
                goldW.SetActive(true);
                goldWR.text = "1500";
                silverW.SetActive(false);
                break;
            case 17:
                silverW.SetActive(true);
                silverWR.text = "1500";
                goldW.SetActive(false);
                break;
            case 18:
                goldW.SetActive(true);
                goldWR.text = "1200";
                silverW.SetActive(false);
                break;
            case 19:
                silverW.SetActive(true);
                silverWR.text = "1800";
                goldW.SetActive(false);
                break;
            case 20:
                goldW.SetActive(true);
                goldWR.text = "1500";
                silverW.SetActive(false);
                break;
        }
    }
}
