using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The game started by the host on a fresh prefs file, holding the given keys; commands go through
/// the host as typed, and what they print is kept. A script exception fails the test.
/// </summary>
sealed class Game : IDisposable
{
	readonly string prefs = Path.GetTempFileName();
	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;

	public Game(params string[] keys)
	{
		File.WriteAllLines(prefs, keys);
		Console.SetOut(output);
		Restart();
	}

	/// <summary>Starts the game again on the same saved data.</summary>
	public void Restart()
	{
		output.GetStringBuilder().Clear();
		Host = new Host(prefs);
	}

	public Host Host { get; private set; }

	/// <summary>Runs the commands; Printed then holds what they printed.</summary>
	public Game Do(params string[] commands)
	{
		output.GetStringBuilder().Clear();
		foreach (string command in commands) {
			Host.Do(command);
		}
		Assert.DoesNotContain("Exception", Printed);
		Assert.DoesNotContain("cannot:", Printed);
		return this;
	}

	public string Printed => output.ToString();

	public static bool On(string name) => Host.Find(name).activeSelf;
	public static int Pref(string key) => PlayerPrefs.GetInt(key);
	public static string Text(string name) => Host.Find(name).GetComponent<Text>().text;
	public static Animator Anim(string name) => Host.Find(name).GetComponent<Animator>();
	public static int Zombies => GameObject.FindGameObjectsWithTag("Finish").Length;
	public static Transform Car => GameObject.FindGameObjectWithTag("Player").transform;

	/// <summary>Runs over level 1's opening set and its one wave, twelve kills, with the commands given before the last.</summary>
	public Game WinLevel1(params string[] beforeLast) => Do("InGameUI.TapClick")
		.Do(new[] { "surface[0]", "surface[12]", "walking[0]", "walking[11]", "running[1]", "running[12]", "monsters[0]", "monsters[1]" }.Select(z => "touch " + z + "(Clone)").ToArray())
		.Do("wait 6", "touch surface[3](Clone)", "touch walking[0](Clone)", "touch running[4](Clone)").Do(beforeLast).Do("touch monsters[1](Clone)");

	public void Dispose()
	{
		Console.SetOut(console);
		File.Delete(prefs);
	}
}
