// Stand-in for the Unity engine (namespace UnityEngine): the members the game's scripts call, doing
// what Unity does for them, and Runtime, the few members the host program needs to run frames.
// No rendering, physics, editor or asset loading.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Num = System.Numerics;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>
		/// Only a GameObject can be copied here; Unity's Instantiate also takes a component and
		/// clones its object.
		/// </summary>
		public static T Instantiate<T>(T original) where T : Object
		{
			GameObject go = original as GameObject;
			return (T)(Object)go.Clone(go.transform.position, go.transform.rotation);
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			return (T)(Object)(original as GameObject).Clone(position, rotation);
		}

		/// <summary>
		/// The object leaves the scene at once, while Unity's Destroy takes effect only after the
		/// current Update loop.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject go) {
				Runtime.Remove(go);
			} else if (obj is Component c) {
				c.gameObject.components.Remove(c);
			}
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		bool active = true;
		internal bool inScene = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = Attach(new Transform());
			Runtime.Objects.Add(this);
		}

		public Transform transform { get; }
		public bool activeSelf => active;
		/// <summary>
		/// Without parents, this is the object's own flag; in Unity it is false whenever a parent
		/// is inactive.
		/// </summary>
		public bool activeInHierarchy => active;

		public void SetActive(bool value)
		{
			if (!value) {
				Runtime.StopCoroutines(this);
			}
			active = value;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();

		public T AddComponent<T>() where T : Component, new() => Attach(new T());

		public Component AddComponent(Type componentType) => Attach((Component)Activator.CreateInstance(componentType));

		T Attach<T>(T c) where T : Component
		{
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();

		public static GameObject[] FindGameObjectsWithTag(string tag) => Runtime.Objects.Where(o => o.active && o.tag == tag).ToArray();

		internal GameObject Clone(Vector3 position, Quaternion rotation)
		{
			GameObject copy = new GameObject(name + "(Clone)") { tag = tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component c in components.Where(c => !(c is Transform))) {
				copy.Attach((Component)c.Copy());
			}
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		internal object Copy() => MemberwiseClone();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>
		/// Returns nothing, unlike Unity, which returns a Coroutine. As in Unity, the routine runs
		/// up to its first yield at once.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) => Runtime.Step(new Runtime.Routine { owner = this, body = routine });

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Runtime.repeats.Add(new Runtime.Repeat { owner = this, method = methodName, at = Runtime.time + time, rate = repeatRate });
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 forward => rotation * new Vector3(0, 0, 1);

		public void Translate(float x, float y, float z)
		{
			position = position + rotation * new Vector3(x, y, z);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		internal Num.Vector3 N => new Num.Vector3(x, y, z);
		internal static Vector3 From(Num.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
		public float magnitude => N.Length();
		public static Vector3 operator +(Vector3 a, Vector3 b) => From(a.N + b.N);
		public static Vector3 operator -(Vector3 a, Vector3 b) => From(a.N - b.N);
		public static float Distance(Vector3 a, Vector3 b) => Num.Vector3.Distance(a.N, b.N);

		public static float Angle(Vector3 from, Vector3 to)
		{
			if (from.magnitude < 1e-15f || to.magnitude < 1e-15f) {
				return 0;
			}
			float cos = Num.Vector3.Dot(Num.Vector3.Normalize(from.N), Num.Vector3.Normalize(to.N));
			return (float)(Math.Acos(Math.Clamp(cos, -1f, 1f)) * 180 / Math.PI);
		}

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		internal Num.Quaternion N => new Num.Quaternion(x, y, z, w);
		internal static Quaternion From(Num.Quaternion q) => new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W };
		public static Quaternion identity => From(Num.Quaternion.Identity);
		public static Vector3 operator *(Quaternion q, Vector3 v) => Vector3.From(Num.Vector3.Transform(v.N, q.N));
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => From(Num.Quaternion.Slerp(a.N, b.N, Math.Clamp(t, 0f, 1f)));

		/// <summary>The rotation whose forward (+z) is the given direction, with +y kept up.</summary>
		public static Quaternion LookRotation(Vector3 forward)
		{
			if (forward.magnitude < 1e-6f) {
				return identity;
			}
			Num.Vector3 f = Num.Vector3.Normalize(forward.N);
			Num.Vector3 r = Num.Vector3.Cross(Num.Vector3.UnitY, f);
			r = r.Length() < 1e-6f ? Num.Vector3.UnitX : Num.Vector3.Normalize(r);
			Num.Vector3 u = Num.Vector3.Cross(f, r);
			return From(Num.Quaternion.CreateFromRotationMatrix(new Num.Matrix4x4(r.X, r.Y, r.Z, 0, u.X, u.Y, u.Z, 0, f.X, f.Y, f.Z, 0, 0, 0, 0, 1)));
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public class WaitForEndOfFrame
	{
	}

	/// <summary>Keys kept in a plain text file, one key=value a line, written on each change.</summary>
	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, string> keys = new SortedDictionary<string, string>(StringComparer.Ordinal);
		static string file;

		internal static void Open(string path)
		{
			file = path;
			keys.Clear();
			if (File.Exists(path)) {
				foreach (string line in File.ReadAllLines(path).Where(l => l.Contains('='))) {
					keys[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
				}
			}
		}

		public static int GetInt(string key, int defaultValue = 0) => keys.TryGetValue(key, out string v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : defaultValue;
		public static void SetInt(string key, int value) => SetString(key, value.ToString(CultureInfo.InvariantCulture));
		public static string GetString(string key) => keys.TryGetValue(key, out string v) ? v : "";
		public static bool HasKey(string key) => keys.ContainsKey(key);

		public static void SetString(string key, string value)
		{
			keys[key] = value;
			File.WriteAllLines(file, keys.Select(k => k.Key + "=" + k.Value));
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) => Runtime.pressed == key;
	}

	public static class Application
	{
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);

		public static void Quit()
		{
			Console.WriteLine("Application.Quit");
			Runtime.quit = true;
		}

		public static void LoadLevel(int index) => SceneManagement.SceneManager.LoadScene(index);
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip) => Console.WriteLine("PlayOneShot " + clip?.name);
	}

	public class Animator : Behaviour
	{
		internal readonly SortedDictionary<string, bool> flags = new SortedDictionary<string, bool>(StringComparer.Ordinal);
		internal string state = "";

		public void SetBool(string name, bool value) => flags[name] = value;
		public void Play(string stateName) => state = stateName;
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
	}

	public class Rigidbody : Component
	{
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	/// <summary>
	/// Not Unity's: the scene, the frame loop and the scaled clock that Unity keeps, for the host.
	/// A frame runs pending Starts, then Updates, then the Starts of what those made or switched on,
	/// then the coroutines and repeats that are due, then those waiting for the end of the frame.
	/// </summary>
	public static class Runtime
	{
		internal class Routine
		{
			internal MonoBehaviour owner;
			internal IEnumerator body;
			internal double at;
			internal bool endOfFrame;
		}

		internal class Repeat
		{
			internal MonoBehaviour owner;
			internal string method;
			internal double at;
			internal float rate;
		}

		internal static readonly List<GameObject> Objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		internal static readonly List<Repeat> repeats = new List<Repeat>();
		internal static double time;
		internal static KeyCode? pressed;
		internal static int? pendingScene;
		internal static bool quit;
		const double Slack = 1e-4;

		/// <summary>Empties the scene, for a scene load.</summary>
		internal static void Clear()
		{
			Objects.Clear();
			routines.Clear();
			repeats.Clear();
			pendingScene = null;
		}

		/// <summary>Takes an object out of the scene, as a prefab is.</summary>
		internal static GameObject Prefab(GameObject go)
		{
			Remove(go);
			return go;
		}

		internal static void Remove(GameObject go)
		{
			go.inScene = false;
			Objects.Remove(go);
			StopCoroutines(go);
			repeats.RemoveAll(r => r.owner.gameObject == go);
		}

		internal static void StopCoroutines(GameObject go) => routines.RemoveAll(r => r.owner.gameObject == go);

		static IEnumerable<MonoBehaviour> Live() =>
			Objects.ToArray().SelectMany(o => o.components.OfType<MonoBehaviour>().ToArray().Select(b => (o, b)))
				.Where(p => p.o.inScene && p.o.activeSelf && p.b.enabled && p.o.components.Contains(p.b)).Select(p => p.b);

		internal static void Starts()
		{
			foreach (MonoBehaviour b in Live().Where(b => !b.started)) {
				b.started = true;
				Call(b, "Start");
			}
		}

		internal static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			Starts();
			foreach (MonoBehaviour b in Live().Where(b => b.started)) {
				Call(b, "Update");
			}
			Starts();
			foreach (Routine r in routines.Where(r => !r.endOfFrame && time + Slack >= r.at).ToArray()) {
				Resume(r);
			}
			foreach (Repeat r in repeats.ToArray()) {
				while (r.owner.gameObject.inScene && time + Slack >= r.at) {
					r.at += r.rate;
					Call(r.owner, r.method);
				}
			}
			foreach (Routine r in routines.Where(r => r.endOfFrame).ToArray()) {
				Resume(r);
			}
			pressed = null;
		}

		static void Resume(Routine r)
		{
			if (routines.Contains(r)) {
				Step(r);
			}
		}

		internal static void Step(Routine r)
		{
			routines.Remove(r);
			try {
				if (!r.body.MoveNext()) {
					return;
				}
			} catch (Exception e) {
				Print(e);
				return;
			}
			if (!r.owner.gameObject.inScene || !r.owner.gameObject.activeSelf) {
				return;
			}
			r.endOfFrame = r.body.Current is WaitForEndOfFrame;
			r.at = time + (r.body.Current is WaitForSeconds w ? w.seconds : 0);
			routines.Add(r);
		}

		/// <summary>Calls a script's method by name, as Unity's messages do; a throw is printed.</summary>
		internal static bool Call(object target, string method, params object[] args)
		{
			MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault(f => f.Name == method && f.GetParameters().Length == args.Length);
			try {
				m?.Invoke(target, args);
			} catch (TargetInvocationException e) {
				Print(e.InnerException);
			}
			return m != null;
		}

		internal static void Print(Exception e)
		{
			Console.WriteLine(e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n')[0].Trim());
		}
	}
}
