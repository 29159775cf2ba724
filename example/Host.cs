// The host: does Unity's part for the game's scripts and no more. It builds scene 0 (the menu) and
// scene 1 (a play session) in code, wiring every public field as the Inspector would, runs frames
// of 1/30 s, reads one command a line and prints what each command changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
	/// <summary>
	/// A simulated second is thirty frames: "wait 6" runs Math.Round(6 / (1/30)) = 180 frames.
	/// </summary>
	const float FrameTime = 1f / 30;

	/// <summary>Fields that share one object, mapped to the field that names it.</summary>
	static readonly Dictionary<string, string> Shared = new Dictionary<string, string> {
		["MainUIController.Main1"] = "MainMenuUI.MainPanel1",
		["WeaponController.main1"] = "MainMenuUI.MainPanel1",
		["WeaponController.mainS"] = "MainUIController.MainS",
		["WeaponUpgradation.mainS"] = "MainUIController.MainS",
		["CarSelection.levelPanel"] = "MainMenuUI.LevelPanel",
		["CarSelection.missionPanel"] = "MainUIController.MissionPanel",
		["WeaponUpgradation.mission"] = "MainUIController.MissionPanel",
		["CarSelection.loadingPanel"] = "MainUIController.LoadingPanel",
		["WeaponUpgradation.weaponBuyPanel"] = "WeaponController.weaponBuyPanel",
		["WeaponController.weaponUpgrade"] = "WeaponController.RupgradePanel",
		["WeaponUpgradation.weaponUpPanel"] = "WeaponController.RupgradePanel",
		["WeaponController.goldPanel"] = "MainUIController.goldBuy",
		["WeaponUpgradation.goldBuy"] = "MainUIController.goldBuy",
		["WeaponUpgradation.silverBuy"] = "WeaponController.silverPanel",
		["WeaponController.energyPanel"] = "MainMenuUI.energyPanel",
		["WeaponUpgradation.energyBuy"] = "MainMenuUI.energyPanel",
		["CarHealth.losePanel"] = "InGameUI.losePanel",
		["MainMenuUI.cam"] = "Camera",
		["WeaponController.cam"] = "Camera",
	};

	/// <summary>Objects that start on; the others, panels first, start off.</summary>
	static readonly string[] On = { "Camera", "MainMenu", "MainMenuUI.MainScript", "MainMenuUI.backGroundMusic", "CarSelection.cars[0]", "CarSelection.right", "CarSelection.locks", "CarSelection.carBuy", "InGameUI", "InGameUI.InGameU", "InGameUI.InGameU1", "CarHealth", "Chase", "CarReset" };

	/// <summary>Array lengths: as many entries as the scripts index.</summary>
	static readonly Dictionary<string, int> Sizes = new Dictionary<string, int> {
		["receiveButton"] = 7, ["awardedButton"] = 7, ["locks"] = 4, ["carBuy"] = 4, ["weapons"] = 0, ["zombies"] = 0,
		["surface"] = 13, ["surfacePoints"] = 13, ["walking"] = 12, ["walkingPoitns"] = 12,
		["running"] = 13, ["runningPoints"] = 13, ["monsters"] = 5, ["monstersPoints"] = 5,
	};

	static readonly string[] Zombies = { "ZombiesSpawn.surface", "ZombiesSpawn.walking", "ZombiesSpawn.running", "ZombiesSpawn.monsters" };

	/// <summary>
	/// Counts Transform fields placed so far. Load resets it, so each scene lays its points out on
	/// the same grid.
	/// </summary>
	int points;
	/// <summary>
	/// Holds the snapshot taken before a command. Load replaces it after building a scene, so the
	/// new scene's own objects are diffed against their starting state rather than listed as
	/// created.
	/// </summary>
	Dictionary<GameObject, Dictionary<string, string>> baseline;

	public Host(string prefsFile)
	{
		PlayerPrefs.Open(prefsFile);
		// Time.timeScale, AudioListener.volume and Runtime.quit are static, so each new Host
		// resets them before loading, as when a test restarts the game on the same prefs file.
		Time.timeScale = 1;
		AudioListener.volume = 1;
		Runtime.quit = false;
		// Startup goes through Do, so building the menu is echoed and its changes are printed like
		// any other command.
		Do("load 0");
	}

	public static bool Quit => Runtime.quit;

	public static void Main(string[] args)
	{
		Host host = new Host(args.Length > 0 ? args[0] : "playerprefs.txt");
		string line;
		// Reading stops at end of input or once Application.Quit has set Runtime.quit. Blank lines
		// are skipped, so w[0] always exists in Do.
		while (!Quit && (line = Console.ReadLine()) != null) {
			if (line.Trim().Length > 0) {
				host.Do(line.Trim());
			}
		}
	}

	/// <summary>Runs one command, then prints what it changed.</summary>
	public void Do(string line)
	{
		Console.WriteLine("> " + line);
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		baseline = Snap();
		Dictionary<string, string> prefs = new Dictionary<string, string>(PlayerPrefs.keys);
		Dictionary<string, string> globals = Globals();
		// No Player-tagged object exists in scene 0, so car is null there and drive or touch
		// throws, which is reported as "cannot".
		GameObject car = GameObject.FindGameObjectWithTag("Player");
		// Every command except wait advances exactly one frame, so Update and any due coroutines
		// run once after it.
		int frames = 1;
		try {
			switch (w[0]) {
			case "wait":
				// "wait 0.5" gives 15 frames, and a wait under 1/60 s rounds to none.
				frames = (int)Math.Round(float.Parse(w[1], CultureInfo.InvariantCulture) / FrameTime);
				break;
			case "open":
			case "close":
				// "open main1" matches the Shared key "WeaponController.main1" and so reaches the
				// object "MainMenuUI.MainPanel1".
				Find(w[1]).SetActive(w[0] == "open");
				break;
			case "key":
				// The key counts as pressed only during the next frame, because Frame clears it at
				// its end.
				Runtime.pressed = Enum.Parse<KeyCode>(w[1]);
				break;
			case "drive":
				// Moves the car on the ground plane, with x then z, and keeps its height.
				car.transform.position = new Vector3(float.Parse(w[1], CultureInfo.InvariantCulture), car.transform.position.y, float.Parse(w[2], CultureInfo.InvariantCulture));
				break;
			case "touch":
				// Every script on the touched object gets OnTriggerEnter with the car's collider.
				// Call skips scripts that have no such method.
				foreach (MonoBehaviour b in Find(w[1]).GetComponents<MonoBehaviour>()) {
					Runtime.Call(b, "OnTriggerEnter", car.GetComponent<Collider>());
				}
				break;
			case "load":
				Load(int.Parse(w[1]));
				break;
			case "set":
				MonoBehaviour owner = Script(w[1]);
				FieldInfo f = owner.GetType().GetField(w[1].Split('.')[1]);
				// The text is converted with the invariant culture to the field's type, so "set
				// X.f 3" stores 3 in an int field.
				f.SetValue(owner, Convert.ChangeType(w[2], f.FieldType, CultureInfo.InvariantCulture));
				break;
			default:
				// Call returns false only when the script has no method of that name with no
				// parameters. A throw inside the method is printed by Call instead.
				if (!Runtime.Call(Script(w[0]), w[0].Split('.')[1])) {
					Console.WriteLine("no handler " + w[0]);
				}
				break;
			}
		} catch (Exception e) {
			Console.WriteLine("cannot: " + e.Message);
			// Any failure, from a missing word to an unknown object, is printed and no frame runs,
			// so the diff shows only what the command changed before it threw.
			frames = 0;
		}
		for (int i = 0; i < frames && !Quit; i++) {
			Runtime.Frame(FrameTime);
			if (Runtime.pendingScene is int scene) {
				Load(scene);
				// A load requested during a frame is carried out at once. frames is raised so at
				// least one more frame runs in the new scene: with frames 1, a load at i=0 makes
				// frames 2, and i=1 runs.
				frames = Math.Max(frames, i + 2);
			}
		}
		Print(globals, Globals(), "");
		Print(prefs, new Dictionary<string, string>(PlayerPrefs.keys), "PlayerPrefs ");
		Dictionary<GameObject, Dictionary<string, string>> now = Snap();
		// After a scene load, baseline holds the new scene, so the old scene's objects are not
		// listed as destroyed.
		foreach (GameObject go in baseline.Keys.Where(o => !now.ContainsKey(o))) {
			Console.WriteLine(go.name + " destroyed");
		}
		foreach (KeyValuePair<GameObject, Dictionary<string, string>> o in now) {
			if (baseline.TryGetValue(o.Key, out Dictionary<string, string> old)) {
				Print(old, o.Value, o.Key.name + " ");
			} else {
				// Objects missing from baseline, such as Instantiate clones, are listed with their
				// state and position.
				Console.WriteLine(o.Key.name + " created" + (o.Key.activeSelf ? "" : ", off") + " at " + o.Key.transform.position);
			}
		}
	}

	static void Print(Dictionary<string, string> before, Dictionary<string, string> after, string prefix)
	{
		// Keys are taken from both sides, so a vanished key prints "-> (unset)" and a new one
		// prints "(unset) ->".
		foreach (string key in after.Keys.Union(before.Keys)) {
			string was = before.GetValueOrDefault(key, "(unset)"), now = after.GetValueOrDefault(key, "(unset)");
			if (was != now) {
				// The empty key holds on/off and prints bare, as in "CarHealth off".
				Console.WriteLine(prefix + (key == "" ? now : key + ": " + was + " -> " + now));
			}
		}
	}

	static Dictionary<string, string> Globals() => new Dictionary<string, string> {
		["Time.timeScale"] = Time.timeScale.ToString(CultureInfo.InvariantCulture),
		["AudioListener.volume"] = AudioListener.volume.ToString(CultureInfo.InvariantCulture),
		["RCC_Settings.useSteeringWheelForSteering"] = RCC_Settings.Instance.useSteeringWheelForSteering.ToString(),
		["RCC_Settings.useAccelerometerForSteering"] = RCC_Settings.Instance.useAccelerometerForSteering.ToString(),
	};

	/// <summary>What the host prints of each scene object: on or off, place, texts, fills, animators.</summary>
	static Dictionary<GameObject, Dictionary<string, string>> Snap()
	{
		Dictionary<GameObject, Dictionary<string, string>> all = new Dictionary<GameObject, Dictionary<string, string>>();
		foreach (GameObject go in Runtime.Objects) {
			// Each record starts with on/off under the empty key and the position under "at".
			Dictionary<string, string> s = all[go] = new Dictionary<string, string> { [""] = go.activeSelf ? "on" : "off", ["at"] = go.transform.position.ToString() };
			foreach (Component c in go.GetComponents<Component>()) {
				// Animator is tested before Behaviour, which would also match it. Other scripts
				// and audio sources fall to Behaviour and show as on or off under their type name.
				// Transforms and rigidbodies add nothing.
				switch (c) {
				case Text t:
					s["text"] = "\"" + t.text + "\"";
					break;
				case Image i:
					s["fill"] = i.fillAmount.ToString(CultureInfo.InvariantCulture);
					break;
				case Slider v:
					s["value"] = v.value.ToString(CultureInfo.InvariantCulture);
					break;
				case Animator a:
					s["state"] = a.state;
					foreach (KeyValuePair<string, bool> flag in a.flags) {
						s[flag.Key] = flag.Value.ToString();
					}
					break;
				case Behaviour b:
					s[b.GetType().Name] = b.enabled ? "on" : "off";
					break;
				case Collider col:
					s[col.GetType().Name] = col.enabled ? "on" : "off";
					break;
				}
			}
		}
		return all;
	}

	/// <summary>The scene object of that name, or whose name or shared field ends with .NAME; an active one first.</summary>
	public static GameObject Find(string name)
	{
		name = Shared.FirstOrDefault(s => s.Key == name || s.Key.EndsWith("." + name)).Value ?? name;
		// OrderBy is stable and puts active objects first, so a shown object wins over a hidden
		// one with the same suffix.
		return Runtime.Objects.Where(o => o.name == name || o.name.EndsWith("." + name)).OrderBy(o => !o.activeSelf).FirstOrDefault()
			?? throw new ArgumentException("no object " + name);
	}

	/// <summary>
	/// Takes the first script in the scene whose class name is the part before the dot.
	/// </summary>
	static MonoBehaviour Script(string handler) =>
		Runtime.Objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).FirstOrDefault(b => b.GetType().Name == handler.Split('.')[0])
			?? throw new ArgumentException("no script " + handler.Split('.')[0] + " in this scene");

	void Load(int scene)
	{
		// The scene empties, but the Runtime clock and PlayerPrefs carry over.
		Runtime.Clear();
		points = 0;
		Console.WriteLine("scene " + scene + " loaded");
		if (scene == 0) {
			Scene0();
		} else {
			Scene1();
		}
		// The snapshot is taken before Starts, so whatever Start changes appears in the load
		// command's diff.
		baseline = Snap();
		Runtime.Starts();
		if (scene == 1) {
			// The Player car in InGameUI.cars is a prefab kept out of the scene, so this finds
			// only a copy made during the Starts above; otherwise player is null.
			Find("Chase").GetComponent<Chase>().player = GameObject.FindGameObjectWithTag("Player")?.transform;
		}
	}

	void Scene0()
	{
		Get("Camera");
		GameObject menu = Get("MainMenu");
		Wire(menu.AddComponent<MainUIController>());
		Wire(menu.AddComponent<MainMenuUI>());
		// Each script sits on an object that other fields name; CarSelection lives on the mission
		// panel, so closing that panel stops its script, since Live skips inactive objects.
		Wire(Get("MainUIController.MissionPanel").AddComponent<CarSelection>());
		Wire(Get("WeaponController.weaponBuyPanel").AddComponent<WeaponController>());
		Wire(Get("WeaponController.RupgradePanel").AddComponent<WeaponUpgradation>());
		// Added after wiring, so Snap prints this object's animator state and flags.
		Get("MainMenuUI.dailyBonus").AddComponent<Animator>();
	}

	void Scene1()
	{
		Get("Camera");
		Wire(Get("InGameUI").AddComponent<InGameUI>());
		Wire(Get("InGameUI.spawning").AddComponent<ZombiesSpawn>());
		GameObject health = Get("CarHealth");
		health.tag = "Health";
		Wire(health.AddComponent<CarHealth>());
		// The tags "Health" and "health" differ only in case and mark different objects.
		Get("CarHealth.healthBar").tag = "health";
		GameObject chase = Get("Chase");
		chase.transform.position = new Vector3(0, 0, 25);
		// Chase starts 25 units along z at speed 3. Load sets its player after Starts.
		chase.AddComponent<Chase>().speed = 3;
		chase.AddComponent<Animator>();
		Wire(Get("CarReset").AddComponent<CarReset>());
	}

	/// <summary>The scene object of that name, made with its starting state if it is not there yet.</summary>
	GameObject Get(string name)
	{
		// Shared names resolve to one object, so two fields naming the same panel get the same
		// GameObject.
		name = Shared.GetValueOrDefault(name, name);
		GameObject go = Runtime.Objects.FirstOrDefault(o => o.name == name);
		if (go == null) {
			go = new GameObject(name);
			go.tag = name == "Camera" ? "MainCamera" : go.tag;
			// A name in On also switches on its array entries, so "CarSelection.locks" turns on
			// every "CarSelection.locks[i]".
			go.SetActive(On.Any(n => name == n || name.StartsWith(n + "[")));
			if (name == "Camera") {
				go.AddComponent<AudioSource>();
			}
		}
		return go;
	}

	/// <summary>Fills each public reference field that the script leaves empty, as the Inspector would.</summary>
	void Wire(MonoBehaviour script, string owner = null)
	{
		// Zombie prefabs pass their own key, so their EnemyKill fields are named under it, as in
		// "ZombiesSpawn.surface[0].x".
		owner ??= script.GetType().Name;
		foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
			Type type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
			// Skips value types and script references, which the scene builders add themselves,
			// and skips fields the script already holds.
			if (f.FieldType.IsValueType || typeof(MonoBehaviour).IsAssignableFrom(type) || f.GetValue(script) != null) {
				continue;
			}
			string key = owner + "." + f.Name;
			if (!f.FieldType.IsArray) {
				f.SetValue(script, Make(type, key));
				continue;
			}
			// A name in Sizes wins, so "weapons" gets an empty array. Otherwise names ending in
			// Buy, Upgrade or Rate get 4 entries and the rest get 5.
			int size = Sizes.GetValueOrDefault(f.Name, f.Name.EndsWith("Buy") || f.Name.EndsWith("Upgrade") || f.Name.EndsWith("Rate") ? 4 : 5);
			Array entries = Array.CreateInstance(type, size);
			for (int i = 0; i < size; i++) {
				entries.SetValue(Make(type, key + "[" + i + "]"), i);
			}
			f.SetValue(script, entries);
		}
	}

	object Make(Type type, string key)
	{
		// Strips the index, turning "ZombiesSpawn.surface[3]" into "ZombiesSpawn.surface".
		string field = key.EndsWith("]") ? key.Substring(0, key.LastIndexOf('[')) : key;
		if (type == typeof(AudioClip)) {
			// A clip is named by its key, so PlayOneShot prints which field played.
			return new AudioClip { name = key };
		}
		if (field == "InGameUI.cars") {
			// The car prefab is taken out of the scene with a collider for touch to pass on; only
			// copies of it ever appear in the scene.
			GameObject car = Runtime.Prefab(new GameObject(key) { tag = "Player" });
			car.AddComponent<BoxCollider>();
			return car;
		}
		if (Zombies.Contains(field)) {
			// The zombie prefab is tagged Finish and kept out of the scene, with its path follower
			// and collider starting off.
			GameObject zombie = Runtime.Prefab(new GameObject(key) { tag = "Finish" });
			EnemyKill kill = zombie.AddComponent<EnemyKill>();
			kill.bodyTime = 2;
			Wire(kill, key);
			zombie.AddComponent<Animator>();
			zombie.AddComponent<AIPath>().enabled = false;
			zombie.AddComponent<BoxCollider>().enabled = false;
			zombie.AddComponent<Rigidbody>();
			return zombie;
		}
		GameObject go = Get(key);
		if (type == typeof(GameObject)) {
			return go;
		}
		if (type == typeof(Transform)) {
			// Points fill a grid 13 wide: 0 to 12 lie at x = -60 to 60 in steps of 10 with z = 40,
			// and point 13 starts a new row at x = -60, z = 60.
			go.transform.position = new Vector3(10 * (points % 13) - 60, 0, 40 + 20 * (points / 13));
			points++;
			return go.transform;
		}
		go.SetActive(true);
		// Any other type switches its object on, then reuses a component of exactly that type or
		// adds one.
		return go.GetComponents<Component>().FirstOrDefault(c => c.GetType() == type) ?? go.AddComponent(type);
	}
}
