/*
 * Checks the scene-0 shop: car browsing, buying and starting, the weapon shop's tabs, purchases,
 * equipping and bundles, and the upgrade screen. A purchase first opens a confirm panel that
 * charges on OnYesPer or OnYesBuy, while a short balance opens a currency panel instead. Ownership
 * is a preference set to 1, such as Car3 or knife2, and the checks compare those, the balances and
 * which buttons show.
 */
using Xunit;
using static Game;

/// <summary>Scene 0: car selection, the weapon shop and the upgrade screen.</summary>
public class ShopTests
{
	/// <summary>
	/// Weapon classes in shop order; the capitalized names build button commands and the lower-case
	/// ones build preference keys and object names.
	/// </summary>
	static readonly string[] Classes = { "Knife", "Pistol", "Rifle", "Sniper" };

	[Fact]
	public void BrowsingMovesTheCarAndHidesTheArrowAtEachEnd()
	{
		using (Game g = new Game()) {
			// Five cards, indexes 0 to 4: the left arrow hides at 0, the right arrow at 4, and
			// only the selected card and model show.
			g.Do("open missionPanel");
			Assert.False(On("CarSelection.left"));
			for (int car = 1; car < 5; car++) {
				g.Do("CarSelection.OnRight");
				Assert.True(On("CarSelection.cars[" + car + "]") && On("CarSelection.carsModel[" + car + "]"));
				Assert.False(On("CarSelection.cars[" + (car - 1) + "]") || On("CarSelection.carsModel[" + (car - 1) + "]"));
				Assert.Equal(car < 4, On("CarSelection.right"));
			}
			for (int car = 3; car >= 0; car--) {
				g.Do("CarSelection.OnLeft");
				Assert.True(On("CarSelection.cars[" + car + "]") && On("CarSelection.carsModel[" + car + "]"));
				Assert.Equal(car > 0, On("CarSelection.left"));
			}
		}
	}

	[Fact]
	public void BuyingACarTakesItsPriceAndUnlocksIt()
	{
		// Car 3 costs 3000, the whole balance, and OnNoBuy charges nothing.
		using (Game g = new Game("gold=3000")) {
			g.Do("open missionPanel", "CarSelection.OnCar3Buy");
			Assert.True(On("CarSelection.PermissionPanel"));
			g.Do("CarSelection.OnNoBuy");
			Assert.False(On("CarSelection.PermissionPanel"));
			Assert.Equal(3000, Pref("gold"));
			g.Do("CarSelection.OnCar3Buy", "CarSelection.OnYesBuy");
			Assert.Equal((0, 1), (Pref("gold"), Pref("Car3")));
			// Buying hides locks[1] and carBuy[1], leaves locks[0] up and shows a particle for
			// under a second.
			Assert.False(On("CarSelection.locks[1]") || On("CarSelection.carBuy[1]") || On("CarSelection.PermissionPanel"));
			Assert.True(On("CarSelection.locks[0]") && On("CarSelection.particleI"));
			Assert.Equal("0", Text("CarSelection.gold"));
			g.Do("wait 1");
			Assert.False(On("CarSelection.particleI"));
			g.Do("CarSelection.OnCar2Buy");
			Assert.True(On("CarSelection.insufficientPanel"));
			g.Do("CarSelection.OnOk");
			Assert.False(On("CarSelection.insufficientPanel"));
		}
	}

	[Fact]
	public void StartSavesTheCarAndLoadsOnlyAnOwnedOne()
	{
		using (Game g = new Game("Car3=1")) {
			// CarNumber is the browsed index plus one; index 1 saves 2, but with only Car3 owned
			// play does not start, while index 2 saves the owned 3 and loading begins.
			g.Do("open missionPanel", "CarSelection.OnRight", "CarSelection.OnStart");
			Assert.Equal(2, Pref("CarNumber"));
			Assert.True(On("MainUIController.MissionPanel"));
			Assert.False(On("MainUIController.LoadingPanel"));
			g.Do("CarSelection.OnRight", "CarSelection.OnStart");
			Assert.Equal(3, Pref("CarNumber"));
			Assert.False(On("MainUIController.MissionPanel"));
			Assert.True(On("MainUIController.LoadingPanel") && On("CarSelection.LoadingCont"));
			// OnBack returns to the level panel and hides the car model left on screen.
			g.Do("open missionPanel", "CarSelection.OnBack");
			Assert.True(On("MainMenuUI.LevelPanel"));
			Assert.False(On("MainUIController.MissionPanel") || On("CarSelection.carsModel[2]"));
		}
	}

	[Fact]
	public void TabsShowOneClassAtATime()
	{
		using (Game g = new Game()) {
			// Each row names a tab's button, panel and item group; a tab must show just its own
			// two.
			string[][] tabs = { new[] { "OnKnife", "knifeP", "Knifes" }, new[] { "OnPistol", "pistolP", "Pistols" }, new[] { "OnRifle", "rifleP", "Rifles" }, new[] { "OnSniper", "sniperP", "Snipers" }, new[] { "OnPackages", "packagesP", "Packages" } };
			g.Do("open weaponBuyPanel");
			foreach (string[] tab in tabs) {
				g.Do("WeaponController." + tab[0]);
				foreach (string[] other in tabs) {
					Assert.Equal(other == tab, On("WeaponController." + other[1]));
					Assert.Equal(other == tab, On("WeaponController." + other[2]));
				}
			}
		}
	}

	[Fact]
	public void EachWeaponCostsItsPriceInItsCurrencyAndIsOwned()
	{
		// Prices of the 16 buyable weapons, tiers 2 to 5 of each class; even indexes are paid in
		// silver and odd ones in gold.
		int[] prices = { 1000, 800, 1200, 1000, 1100, 900, 1300, 1200, 1200, 1000, 1400, 1500, 1500, 1200, 1800, 1500 };
		using (Game g = new Game("silver=20000", "gold=20000")) {
			g.Do("open weaponBuyPanel", "WeaponController.Knife2Buy", "WeaponController.OnNoPer");
			Assert.False(On("WeaponController.permissionPanel"));
			for (int i = 0; i < 16; i++) {
				// For i = 5, Classes[1] and 5 % 4 + 2 give Pistol3, paid in gold at 900.
				string weapon = Classes[i / 4] + (i % 4 + 2), currency = i % 2 == 0 ? "silver" : "gold";
				int before = Pref(currency), other = Pref(i % 2 == 0 ? "gold" : "silver");
				g.Do("WeaponController." + weapon + "Buy");
				Assert.True(On("WeaponController.permissionPanel"));
				g.Do("WeaponController.OnYesPer");
				Assert.Equal(before - prices[i], Pref(currency));
				Assert.Equal(other, Pref(i % 2 == 0 ? "gold" : "silver"));
				Assert.Equal(1, Pref(weapon.ToLower()));
				// The bought tier's upgrade button replaces its buy button at index i % 4, which
				// is the tier minus 2.
				Assert.True(On("WeaponController." + Classes[i / 4].ToLower() + "Upgrade[" + i % 4 + "]"));
				Assert.False(On("WeaponController." + Classes[i / 4].ToLower() + "Buy[" + i % 4 + "]"));
			}
		}
	}

	[Fact]
	public void EquipKeepsTheTierPerClassFromAFreshStart()
	{
		// Every paid tier is owned, so each Equip works; each class keeps its tier under its own
		// key (1stOne for knives to 4thOne for snipers), and its slot arrays are indexed by tier
		// minus 1.
		using (Game g = new Game("knife2=1", "knife3=1", "knife4=1", "knife5=1", "pistol2=1", "pistol3=1", "pistol4=1", "pistol5=1", "rifle2=1", "rifle3=1", "rifle4=1", "rifle5=1", "sniper2=1", "sniper3=1", "sniper4=1", "sniper5=1")) {
			string[] keys = { "1stOne", "2ndOne", "3rdOne", "4thOne" };
			g.Do("open weaponBuyPanel");
			for (int c = 0; c < 4; c++) {
				string arrays = "WeaponController." + Classes[c].ToLower();
				// The order 2, 5, 1, 3 moves the choice up, down to tier 1 and back, checking that
				// exactly one slot shows as equipped each time.
				foreach (int tier in new[] { 2, 5, 1, 3 }) {
					g.Do("WeaponController." + Classes[c] + tier + "Equip");
					Assert.Equal(tier, Pref(keys[c]));
					for (int t = 1; t <= 5; t++) {
						Assert.Equal(t == tier, On(arrays + "Equiped[" + (t - 1) + "]"));
						Assert.Equal(t != tier, On(arrays + "Equip[" + (t - 1) + "]"));
					}
				}
			}
		}
	}

	[Fact]
	public void BundlesChargeOnConfirmAndGrantOnCollect()
	{
		// The fresher package costs 100 gold, taken on confirm; collecting twice grants it once,
		// as 20 grenades become 70, not 120.
		using (Game g = new Game("gold=300", "gernade=20")) {
			g.Do("open weaponBuyPanel", "WeaponController.FresherPackage");
			Assert.True(On("WeaponController.permissionPanel"));
			Assert.Equal(300, Pref("gold"));
			g.Do("WeaponController.OnYesPer");
			Assert.Equal(200, Pref("gold"));
			Assert.True(On("WeaponController.fresher") && On("WeaponController.packageDis"));
			g.Do("WeaponController.OnCollectPackage", "WeaponController.OnCollectPackage");
			Assert.Equal((70, 50, 30, 0), (Pref("gernade"), Pref("health"), Pref("injection"), Pref("Package")));
			Assert.Equal((1, 1, 1, 1), (Pref("knife2"), Pref("pistol2"), Pref("rifle2"), Pref("sniper2")));
			Assert.True(On("WeaponController.particles"));
			// The package display is still up at 1.4 seconds and gone by 1.5.
			g.Do("wait 1.4");
			Assert.True(On("WeaponController.fresher"));
			g.Do("wait 0.1");
			Assert.False(On("WeaponController.fresher") || On("WeaponController.packageDis") || On("WeaponController.particles"));
			// Luxury takes the other 200 gold and adds 100 grenades, 100 health and 60 injections
			// (170, 150, 90); with 0 gold left, the fresher package opens the gold panel.
			g.Do("WeaponController.LuxuryPackage", "WeaponController.OnYesPer", "WeaponController.OnCollectPackage");
			Assert.Equal((0, 170, 150, 90), (Pref("gold"), Pref("gernade"), Pref("health"), Pref("injection")));
			Assert.Equal((1, 1, 1, 1), (Pref("knife4"), Pref("pistol4"), Pref("rifle4"), Pref("sniper3")));
			g.Do("WeaponController.FresherPackage");
			Assert.True(On("MainUIController.goldBuy"));
		}
	}

	[Fact]
	public void ShopMovesOpenTheirPanelsAndUpgradeStoresTheWeaponCode()
	{
		using (Game g = new Game()) {
			g.Do("open weaponBuyPanel", "WeaponController.OnGoldBuy", "WeaponController.OnEnergy", "WeaponController.OnCashBuy");
			Assert.True(On("MainUIController.goldBuy") && On("MainMenuUI.energyPanel"));
			// Upgrade codes run 1 to 20, five tiers per class, and are stored under Rifle:
			// Pistol3Upgrade is 1 * 5 + 3 = 8.
			for (int code = 1; code <= 20; code++) {
				g.Do("WeaponController." + Classes[(code - 1) / 5] + ((code - 1) % 5 + 1) + "Upgrade");
				Assert.Equal(code, Pref("Rifle"));
				Assert.True(On("WeaponController.RupgradePanel"));
				Assert.False(On("WeaponController.weaponBuyPanel"));
				g.Do("WeaponController.OnBackUpgrade");
				Assert.True(On("WeaponController.weaponBuyPanel"));
				Assert.False(On("WeaponController.RupgradePanel"));
			}
			// With the main panel closed first, OnBackBuy must reopen it together with MainS.
			g.Do("close MainPanel1", "WeaponController.OnBackBuy");
			Assert.False(On("WeaponController.weaponBuyPanel"));
			Assert.True(On("MainMenuUI.MainPanel1") && On("MainUIController.MainS"));
		}
	}

	[Fact]
	public void UpgradeScreenShowsBalancesAndPriceAndGoesBack()
	{
		// Rifle 3's upgrade is priced 1000 gold, shown beside the 700, 300 and 5 balances; knife
		// 2's upgrade is 1000 silver.
		using (Game g = new Game("gold=700", "silver=300", "energy=5", "MissionUp=1")) {
			g.Do("open weaponBuyPanel", "WeaponController.Rifle3Upgrade");
			Assert.Equal(("700", "300", "5"), (Text("WeaponUpgradation.goldCount"), Text("WeaponUpgradation.silverCount"), Text("WeaponUpgradation.energyCount")));
			Assert.True(On("WeaponUpgradation.goldW"));
			Assert.False(On("WeaponUpgradation.silverW"));
			Assert.Equal("1000", Text("WeaponUpgradation.goldWR"));
			// With MissionUp at 1, OnBack returns to the mission panel and sets MissionUp to -1;
			// afterwards it returns to the weapon shop.
			g.Do("WeaponUpgradation.OnBack");
			Assert.True(On("MainUIController.MissionPanel"));
			Assert.False(On("WeaponController.RupgradePanel") || On("WeaponController.weaponBuyPanel"));
			Assert.Equal(-1, Pref("MissionUp"));
			g.Do("open weaponBuyPanel", "WeaponController.Knife2Upgrade");
			Assert.True(On("WeaponUpgradation.silverW"));
			Assert.False(On("WeaponUpgradation.goldW"));
			Assert.Equal("1000", Text("WeaponUpgradation.silverWR"));
			g.Do("WeaponUpgradation.SilverBuy", "WeaponUpgradation.GoldBuy", "WeaponUpgradation.EnergyBuy");
			Assert.True(On("WeaponController.silverPanel") && On("MainUIController.goldBuy") && On("MainMenuUI.energyPanel"));
			g.Do("WeaponUpgradation.OnBack");
			Assert.True(On("WeaponController.weaponBuyPanel"));
		}
	}
}
